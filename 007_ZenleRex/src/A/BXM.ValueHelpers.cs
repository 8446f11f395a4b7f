/*
 * Validation, rounding and table-access helpers shared by the calculation logic in this partial
 * class. Most table helpers fetch a DataTable through this.A by name, then read, total or write
 * cells, and swallow conversion or lookup errors so that a bad cell counts as zero or false rather
 * than stopping a calculation. Writes go to row V unless a row is passed in. VOX and JOX only
 * report what NOX last computed, so NOX must run before either is read.
 */
using System;
using System.Data;
using System.Xml;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class BXM : CZH
	{
		/// <summary>
		/// Only the first letter is checked, after upper-casing, against the letters allowed for
		/// the province code; the length must be exactly 6, so a value with a space such as "K1A
		/// 0B1" fails. Unknown province codes return false.
		/// </summary>
		protected bool POX(string province, string postalCode)
		{
			if (postalCode.Length != 6)
			{
				return false;
			}
			char[] ret = postalCode.ToUpper().ToCharArray();
			if (province == KBH.Z(5292))
			{
				return ret[0] == 'K' || ret[0] == 'L' || ret[0] == 'M' || ret[0] == 'N' || ret[0] == 'P';
			}
			if (province == KBH.Z(984))
			{
				return ret[0] == 'A';
			}
			if (province == KBH.Z(6715))
			{
				return ret[0] == 'B';
			}
			if (province == KBH.Z(5282))
			{
				return ret[0] == 'C';
			}
			if (province == KBH.Z(5287))
			{
				return ret[0] == 'E';
			}
			if (province == KBH.Z(1256))
			{
				return ret[0] == 'G' || ret[0] == 'H' || ret[0] == 'J';
			}
			if (province == KBH.Z(692))
			{
				return ret[0] == 'R';
			}
			if (province == KBH.Z(5170))
			{
				return ret[0] == 'S';
			}
			if (province == KBH.Z(7431))
			{
				return ret[0] == 'T';
			}
			if (province == KBH.Z(922))
			{
				return ret[0] == 'V';
			}
			if (province == KBH.Z(7436) || province == KBH.Z(989))
			{
				return ret[0] == 'X';
			}
			if (province == KBH.Z(917))
			{
				return ret[0] == 'Y';
			}
			return false;
		}

		/// <summary>
		/// Day count of year VMH.P, cached in the static BXM.EX, where 0 means not yet computed; a
		/// leap year gives 366.
		/// </summary>
		public static int ZOX
		{
			get
			{
				if (BXM.EX == 0)
				{
					BXM.EX = (DateTime.IsLeapYear(VMH.P) ? 366 : 365);
				}
				return BXM.EX;
			}
		}

		protected bool MOX(int number)
		{
			return MOX(Convert.ToString(number));
		}

		/// <summary>
		/// The input must parse as Int32, and is padded on the left with KBH.Z(208) to at least 8
		/// characters. Weights run 1, 2, 1, 2… from the right, and the last digit's weight is then
		/// set to 0 because it is the check digit. The products are joined as text and their single
		/// digits summed, so 14 counts as 1+4. For "12345678" the products 2,2,6,4,10,6,14 give a
		/// digit sum of 26, so the expected check digit is 10-6=4 and the call returns false;
		/// "12345674" passes. A sum ending in 0 expects check digit 0.
		/// </summary>
		protected bool MOX(string number)
		{
			try
			{
				Convert.ToInt32(number);
			}
			catch (Exception)
			{
				return false;
			}
			while (number.Length < 8)
			{
				number = KBH.Z(208) + number;
			}
			int length = number.Length;
			int[] digits = new int[length];
			int[] weights = new int[length];
			int[] products = new int[length];
			for (int i = 0; i < length; i++)
			{
				digits[i] = Convert.ToInt32(number.Substring(i, 1));
			}
			int num = length - 1;
			int weightIndex = 0;
			while (num >= 0)
			{
				weights[num] = weightIndex++ % 2 + 1;
				num--;
			}
			weights[length - 1] = 0;
			for (int i = 0; i < length - 1; i++)
			{
				products[i] = digits[i] * weights[i];
			}
			string text = "";
			for (int i = 0; i < length - 1; i++)
			{
				text += Convert.ToString(products[i]);
			}
			int[] productDigits = new int[text.Length];
			int j = 0;
			while (j < text.Length)
			{
				productDigits[j] = Convert.ToInt32(text.Substring(j, 1));
				j++;
			}
			int sum = 0;
			for (j = 0; j < text.Length; j++)
			{
				sum += productDigits[j];
			}
			return 10 - ((sum % 10 != 0) ? (sum % 10) : 10) == digits[length - 1];
		}

		/// <summary>
		/// True when any of the five listed XX members passes IMX.
		/// </summary>
		public bool OOX
		{
			get
			{
				return IMX(XX.GX) || IMX(XX.JX) || IMX(XX.CX) || IMX(XX.EX) || IMX(XX.PP);
			}
		}

		public bool BOX
		{
			get
			{
				return IMX(XX.MX) || IMX(XX.LX) || IMX(XX.NX) || IMX(XX.DX) || IMX(XX.TX) || IMX(XX.ZP);
			}
		}

		public string HOX(string key)
		{
			return this.A.OZ(key);
		}

		protected bool UOX(string tableName, string columnName)
		{
			DataTable dataTable = this.A.OM(tableName);
			if (dataTable == null)
			{
				return false;
			}
			if (dataTable.Rows.Count <= 1)
			{
				return false;
			}
			int num = 0;
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (num > 1)
				{
					break;
				}
				try
				{
					if (dataTable.Rows[i].IsNull(columnName))
					{
						continue;
					}
					double value = (double)dataTable.Rows[i][columnName];
					if (IMX(value))
					{
						num++;
					}
				}
				catch (Exception)
				{
					try
					{
						double value = Convert.ToDouble(dataTable.Rows[i][columnName]);
						if (IMX(value))
						{
							num++;
						}
					}
					catch (Exception)
					{
						return false;
					}
				}
			}
			return num > 1;
		}

		protected double SOX(string tableName, string columnName)
		{
			return SOX(this.A.OM(tableName), columnName);
		}

		/// <summary>
		/// Totals the column, skipping nulls; unconvertible cells are ignored. If the column is
		/// missing, each row's access throws and is swallowed, so the total is 0.
		/// </summary>
		protected double SOX(DataTable table, string columnName)
		{
			if (table == null)
			{
				return 0.0;
			}
			double num = 0.0;
			DataColumn dataColumn = null;
			try
			{
				dataColumn = table.Columns[columnName];
			}
			catch (Exception)
			{
			}
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(dataColumn.Ordinal))
					{
						num += (double)table.Rows[i][dataColumn.Ordinal];
					}
				}
				catch (Exception)
				{
					try
					{
						num += Convert.ToDouble(table.Rows[i][dataColumn.Ordinal]);
					}
					catch (Exception)
					{
					}
				}
			}
			return num;
		}

		protected double SOX(DataTable table, DataColumn column)
		{
			if (table == null || column == null)
			{
				return 0.0;
			}
			double num = 0.0;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(column.Ordinal))
					{
						num += (double)table.Rows[i][column.Ordinal];
					}
				}
				catch (Exception)
				{
					try
					{
						num += Convert.ToDouble(table.Rows[i][column.Ordinal]);
					}
					catch (Exception)
					{
					}
				}
			}
			return num;
		}

		protected int ROX(string tableName, string columnName)
		{
			return ROX(this.A.OM(tableName), columnName);
		}

		/// <summary>
		/// Integer total of the column; nulls and unconvertible cells add nothing.
		/// </summary>
		protected int ROX(DataTable table, string columnName)
		{
			if (table == null)
			{
				return 0;
			}
			int num = 0;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(table.Columns[columnName]))
					{
						num += (int)table.Rows[i][columnName];
					}
				}
				catch (Exception)
				{
					try
					{
						num += Convert.ToInt32(table.Rows[i][columnName]);
					}
					catch (Exception)
					{
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Largest value in the column, starting from 0, so an empty table or one holding only
		/// negative values returns 0.
		/// </summary>
		protected int FOX(DataTable table, string columnName)
		{
			if (table == null)
			{
				return 0;
			}
			int num = 0;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(table.Columns[columnName]) && (int)table.Rows[i][columnName] > num)
					{
						num = (int)table.Rows[i][columnName];
					}
				}
				catch (Exception)
				{
					try
					{
						int value = Convert.ToInt32(table.Rows[i][columnName]);
						if (value > num)
						{
							num = value;
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Same totaling as the other SOX overloads, but reads the table from BMH.LP(index) instead
		/// of this.A.
		/// </summary>
		protected double SOX(int index, string tableName, string columnName)
		{
			double num = 0.0;
			DataTable dataTable = BMH.LP(index).OM(tableName);
			if (dataTable == null)
			{
				return 0.0;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				try
				{
					if (!dataTable.Rows[i].IsNull(dataTable.Columns[columnName]))
					{
						num += (double)dataTable.Rows[i][columnName];
					}
				}
				catch (Exception)
				{
					try
					{
						num += Convert.ToDouble(dataTable.Rows[i][columnName]);
					}
					catch (Exception)
					{
					}
				}
			}
			return num;
		}

		protected double QOX(string tableName)
		{
			return this.A.QO(tableName);
		}

		protected double QOX(DataTable table)
		{
			return this.A.QO(table);
		}

		protected DataRowCollection WOX(string tableName)
		{
			Convert.ToInt32(this.A.OM(KBH.Z(927)).Rows[V][KBH.Z(7441)]);
			DataTable dataTable = this.A.OM(tableName);
			if (dataTable == null)
			{
				return null;
			}
			return dataTable.Rows;
		}

		/// <summary>
		/// Writes into row V; a missing column, row or table is ignored without error, and the same
		/// holds for the other IOX overloads.
		/// </summary>
		protected void IOX(DataTable table, string columnName, double value)
		{
			try
			{
				table.Rows[V][columnName] = value;
			}
			catch (Exception)
			{
			}
		}

		protected void IOX(DataTable table, DataColumn column, double value)
		{
			try
			{
				table.Rows[V][column.Ordinal] = value;
			}
			catch (Exception)
			{
			}
		}

		protected void IOX(string tableName, string columnName, double value)
		{
			try
			{
				this.A.OM(tableName).Rows[V][columnName] = value;
			}
			catch (Exception)
			{
			}
		}

		protected void IOX(string tableName, string columnName, int row, double value)
		{
			try
			{
				this.A.OM(tableName).Rows[row][columnName] = value;
			}
			catch (Exception)
			{
			}
		}

		protected void IOX(DataTable table, string columnName, int row, double value)
		{
			try
			{
				table.Rows[row][columnName] = value;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Difference floored at zero, e.g. 5-8 gives 0.
		/// </summary>
		protected double GOX(double minuend, double subtrahend)
		{
			double num = minuend - subtrahend;
			if (!(num < 0.0))
			{
				return num;
			}
			return 0.0;
		}

		/// <summary>
		/// The amount is rounded to cents before the rate is applied and the product is rounded
		/// again, e.g. 19.999 at 0.13 becomes 20.00*0.13 = 2.60.
		/// </summary>
		protected double LOX(double amount, double rate)
		{
			return Math.Round(Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate, 2, MidpointRounding.AwayFromZero);
		}

		protected double AOX(double K)
		{
			return Math.Round(K, 2, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Adds 0.0005 before rounding whenever the product is outside ±0.001, so 2.3446 becomes
		/// 2.3451 and rounds to 2.35 rather than 2.34. The same positive nudge is added to negative
		/// products, and products within ±0.001 are not nudged.
		/// </summary>
		protected double YOX(double amount, double rate)
		{
			double num = Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate;
			if (num > 0.001 || num < -0.001)
			{
				num += 0.0005;
			}
			return Math.Round(num, 2, MidpointRounding.AwayFromZero);
		}

		public bool VOX
		{
			get
			{
				return this.TX;
			}
		}

		public bool JOX
		{
			get
			{
				return this.KP;
			}
		}

		/// <summary>
		/// KP is true only when KX.IO() is false and KX.WX equals one of two codes. TX is true when
		/// KP is true or when a field of LX equals KBH.Z(513). KP is computed first because TX
		/// depends on it.
		/// </summary>
		protected void NOX()
		{
			this.KP = (!KX.IO() ? KX.WX.Equals(KBH.Z(489)) || KX.WX.Equals(KBH.Z(492)) : false);
			this.TX = (this.KP || QMX(this.LX, KBH.Z(1195)).Equals(KBH.Z(513)));
		}

		/// <summary>
		/// Returns 0 when KP is set or LMX(C.NX) fails, and 1 when LMX(C.YX) fails. Otherwise it
		/// returns 1 only when the LX field matches and the two prefix tests on the KBH.Z(3979)
		/// table are not both true.
		/// </summary>
		protected int COX
		{
			get
			{
				if (this.KP)
				{
					return 0;
				}
				if (!this.LMX(this.C.NX))
				{
					return 0;
				}
				if (!this.LMX(this.C.YX))
				{
					return 1;
				}
				bool flag = this.QMX(KBH.Z(3979), KBH.Z(5386)).StartsWith(KBH.Z(3930)) && this.QMX(KBH.Z(3979), KBH.Z(5377)).StartsWith(KBH.Z(1009));
				if (this.QMX(this.LX, KBH.Z(1195)).Equals(KBH.Z(513)) && !flag)
				{
					return 1;
				}
				return 0;
			}
		}

		protected bool DOX
		{
			get
			{
				return !this.KP && this.QMX(this.LX, KBH.Z(1195)).Equals(KBH.Z(513)) && !this.A.VP(KBH.Z(7123), KBH.Z(7448));
			}
		}

		/// <summary>
		/// A null value throws inside the try and yields false; the comparison is made after
		/// upper-casing.
		/// </summary>
		protected bool EOX(string value)
		{
			try
			{
				if (value.ToUpper().Equals(KBH.Z(1009)) || value.ToUpper().Equals(KBH.Z(7463)))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Also true when the cell text equals the column name itself.
		/// </summary>
		protected bool EOX(DataRow row, string columnName)
		{
			try
			{
				if (row.IsNull(columnName))
				{
					return false;
				}
				string text = row[columnName].ToString();
				if (text.ToUpper().Equals(KBH.Z(1009)) || text.ToUpper().Equals(KBH.Z(7463)) || text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Unlike the string overload, this one compares without upper-casing and accepts
		/// KBH.Z(513) as its second value.
		/// </summary>
		protected bool EOX(string tableName, string columnName)
		{
			try
			{
				string text = QMX(tableName, columnName);
				if (text.Equals(KBH.Z(1009)) || text.Equals(KBH.Z(513)) || text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Checks the first row only; an empty or null table gives false.
		/// </summary>
		protected bool EOX(DataTable table, string columnName)
		{
			try
			{
				return EOX(table.Rows[0], columnName);
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Prefix test on the invariant upper-cased first-row value, rather than an exact match.
		/// </summary>
		protected bool EOX(DataTable table, DataColumn column)
		{
			try
			{
				DataRow dataRow = table.Rows[0];
				if (dataRow.IsNull(column.Ordinal))
				{
					return false;
				}
				return dataRow[column.Ordinal].ToString().ToUpperInvariant().StartsWith(KBH.Z(1009));
			}
			catch (Exception)
			{
			}
			return false;
		}

		protected bool EOX(string tableName, string columnName, int row)
		{
			try
			{
				string text = QMX(tableName, columnName, row);
				if (text.Equals(KBH.Z(1009)) || text.Equals(KBH.Z(513)) || text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		protected bool EOX(int index, string tableName, string columnName)
		{
			try
			{
				string text = this.A.GO(index, tableName, columnName);
				if (text.Equals(KBH.Z(1009)) || text.Equals(KBH.Z(513)) || text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Any value that cannot be converted returns 0.
		/// </summary>
		protected double TOX(object value)
		{
			try
			{
				return Convert.ToDouble(value);
			}
			catch (Exception)
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Resets LX.EX to 0, then sets it to 1 when KE matches KBH.Z(1256) and to 2 otherwise.
		/// Either value is set only when the KBH.Z(4091) amount is not positive and either MMX() is
		/// at least 70 or the KBH.Z(4669) test passes. The two branches swap which of the two
		/// KBH.Z(1223) columns must pass LMX and which must pass IMX. The first matching test
		/// returns early.
		/// </summary>
		protected void KBX()
		{
			bool flag = KE.Equals(KBH.Z(1256));
			LX.EX = 0;
			bool hasAmount = FMX(KBH.Z(4091), KBH.Z(1578)) > 0.0;
			if (flag)
			{
				if (!hasAmount && MMX() >= 70 && LMX(SOX(KBH.Z(1223), KBH.Z(4727))) && IMX(SOX(KBH.Z(1223), KBH.Z(3726))))
				{
					LX.EX = 1;
					return;
				}
				if (!hasAmount && LMX(SOX(KBH.Z(1223), KBH.Z(4727))) && IMX(SOX(KBH.Z(1223), KBH.Z(3726))) && IMX(SOX(KBH.Z(4669), KBH.Z(4182))))
				{
					LX.EX = 1;
					return;
				}
			}
			else
			{
				if (!hasAmount && MMX() >= 70 && IMX(SOX(KBH.Z(1223), KBH.Z(4727))) && LMX(SOX(KBH.Z(1223), KBH.Z(3726))))
				{
					LX.EX = 2;
					return;
				}
				if (!hasAmount && IMX(SOX(KBH.Z(1223), KBH.Z(4727))) && LMX(SOX(KBH.Z(1223), KBH.Z(3726))) && IMX(SOX(KBH.Z(4669), KBH.Z(4182))))
				{
					LX.EX = 2;
				}
			}
		}

		/// <summary>
		/// For KE equal to KBH.Z(922) the result is the EOX flag on BX. For two other codes, the
		/// LMX test on the FMX amount must fail and one of three BX fields must be non-empty. For
		/// every other code one non-empty field is enough, except that LX.IX equal to 1 with KE
		/// equal to KBH.Z(692) gives 0. Any exception gives 0.
		/// </summary>
		protected int XBX
		{
			get
			{
				try
				{
					if (KE.Equals(KBH.Z(922)))
					{
						if (this.EOX(this.BX, KBH.Z(7470)))
						{
							return 1;
						}
						return 0;
					}
					else
					{
						if (KE.Equals(KBH.Z(5292)) || KE.Equals(KBH.Z(5287)))
						{
							if (!this.LMX(this.FMX(KBH.Z(7483), KBH.Z(5260))) && (this.QMX(this.BX, KBH.Z(5297)).Length != 0 || this.QMX(this.BX, KBH.Z(5308)).Length != 0 || this.QMX(this.BX, KBH.Z(5319)).Length != 0))
							{
								return 1;
							}
							return 0;
						}
						else
						{
							if (this.QMX(this.BX, KBH.Z(5297)).Length != 0 || this.QMX(this.BX, KBH.Z(5308)).Length != 0 || this.QMX(this.BX, KBH.Z(5319)).Length != 0)
							{
								if (this.LX.IX != 1 || !KE.Equals(KBH.Z(692)))
								{
									return 1;
								}
								return 0;
							}
							else
							{
								return 0;
							}
						}
					}
				}
				catch (Exception)
				{
				}
				return 0;
			}
		}

		/// <summary>
		/// The base version always throws, so only a class that overrides it can produce a
		/// document.
		/// </summary>
		public virtual XmlDocument QD(NMH document, bool firstOption, bool secondOption)
		{
			throw new Exception(KBH.Z(7492));
		}
	}
}
