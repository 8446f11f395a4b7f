using System;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2019;

namespace A
{
	/// <summary>
	/// The engine manager of one return (clear name TaxEngineManager): holds its data (the typed DataSet PA, and
	/// for Quebec VC), reads and writes values by table, column and row, tells the calculators of every change
	/// (E: a value, T: a table to recalculate, CY: the start and end of a bulk update), links the spouse's
	/// return and saves and opens through a DB driver (DY).
	/// </summary>
	public partial class XAL
	{
		public delegate void QAL(object sender, string table);
		public delegate void LAL(object sender, bool begin);

		/// <summary>What changed: C the table, A the column, V the row.</summary>
		public class VAL : EventArgs
		{
			public string C, A;
			public int V;

			public VAL(string table, string column, int row) { C = table; A = column; V = row; }
		}

		public event EventHandler<VAL> E;
		public event QAL T;
		public event LAL CY;

		public TaxDataRep PA;
		/// <summary>The Quebec data (TaxQCDataRep), registered by the Quebec calculator through KC.</summary>
		public DataSet VC;
		public BFL DY;
		public KFL User;
		/// <summary>The return's calculator (set by it), the spouse's return when linked.</summary>
		public CYA JY;
		public XAL YF;
		/// <summary>GY id (-1 for the empty placeholder), EY slot in the registry.</summary>
		public int GY, EY = -1;
		/// <summary>WA loading; DA notification off (the calculators' own writes); HA the in-memory store told of
		/// direct row writes (EnableInMemDbNotification; every table is written whole on save, so it asks nothing more).</summary>
		public bool WA, DA, HA;
		/// <summary>DC bankrupt (JC the date), NC deceased, GC the year of death or the year before.</summary>
		public bool DC, NC, GC;
		public DateTime JC = new DateTime(A, 12, 31);
		/// <summary>The province (form set) of the return; RA/XA/ZA the table, column and row being edited.</summary>
		public string WF = "", RA = "", XA = "";
		public int ZA;
		/// <summary>Tables left out of the current filing (WW adds, LW clears).</summary>
		public StringCollection UW = new StringCollection();
		private int bulk;
		private System.Collections.Generic.Dictionary<string, YYA> processors = new System.Collections.Generic.Dictionary<string, YYA>();

		/// <summary>placeholder true: the empty placeholder of the registry (id -1); false: a new return (its one-record tables get their row).</summary>
		public XAL(bool placeholder)
		{
			PA = new TaxDataRep();
			if (placeholder)
			{
				GY = -1;
				return;
			}
			GY = YAL.GY;
			PA.InitRows();
			DY = new SQLiteDbDriver(":memory:", "");
			Watch();
		}

		/// <summary>Opens the return that driver holds, for user.</summary>
		public XAL(BFL driver, KFL user)
		{
			PA = new TaxDataRep();
			GY = user != null ? user.SIN : YAL.GY;
			DY = driver;
			User = user;
			WA = true;
			try
			{
				PA.EnforceConstraints = false;
				(user?.DbDriver ?? driver).Fill(PA);
				PA.InitRows();
				PA.AcceptChanges();
			}
			finally
			{
				WA = false;
			}
			Watch();
		}

		public static XAL NY() { return new XAL(true); }

		private void Watch()
		{
			foreach (DataTable table in PA.Tables)
				table.ColumnChanged += Changed;
		}

		private void Changed(object sender, DataColumnChangeEventArgs e)
		{
			if (WA || DA || E == null) return;
			E(this, new VAL(e.Column.Table.TableName, e.Column.ColumnName, e.Row.Table.Rows.IndexOf(e.Row)));
		}

		public bool OC { get { return YF != null; } }
		public int IF { get { return YF == null ? -1 : YF.GY; } }

		/// <summary>Links this return with the spouse's (both ways).</summary>
		public void LinkReturns(XAL spouse)
		{
			UnlinkReturns();
			YF = spouse;
			spouse.YF = this;
		}

		public void UnlinkReturns()
		{
			if (YF != null && YF.YF == this) YF.YF = null;
			YF = null;
		}

		public DataTable BA(string table) { return PA.Tables[table]; }

		private DataRow Row(DataTable t, int r, bool add)
		{
			if (t == null) return null;
			while (add && t.Rows.Count <= r) t.Rows.Add(t.NewRow());
			return r >= 0 && r < t.Rows.Count ? t.Rows[r] : null;
		}

		public void AV(string table, string column, object value) { AV(BA(table), column, 0, value); }
		public void AV(DataTable table, string column, object value) { AV(table, column, 0, value); }
		public void AV(string table, string column, int row, object value) { AV(BA(table), column, row, value); }

		/// <summary>Sets a value (adding rows up to the row when needed), converted to the column's type;
		/// the change event follows from the table.</summary>
		public void AV(DataTable table, string column, int index, object newValue)
		{
			DataRow row = table != null && table.Columns.Contains(column) ? Row(table, index, true) : null;
			if (row == null) return;
			Type type = table.Columns[column].DataType;
			object value = newValue == null || newValue is DBNull || (newValue is string && ((string)newValue).Length == 0 && type != typeof(string)) ? DBNull.Value : Convert.ChangeType(newValue, type);
			if (!row[column].Equals(value)) row[column] = value;
		}

		/// <summary>Sets a value and recalculates: the change is told even while notification is off.</summary>
		public void YV(string table, string column, int row, object value)
		{
			bool da = DA;
			DA = false;
			try { AV(table, column, row, value); }
			finally { DA = da; }
		}

		public object YW(string table, string column) { return YW(BA(table), column, 0); }
		public object YW(DataTable table, string column) { return YW(table, column, 0); }
		public object YW(string table, string column, int row) { return YW(BA(table), column, row); }

		/// <summary>The value, or null when the table, column or row is not there.</summary>
		public object YW(DataTable table, string column, int index)
		{
			DataRow row = table != null && table.Columns.Contains(column) ? Row(table, index, false) : null;
			return row == null || row.RowState == DataRowState.Deleted ? null : row[column];
		}

		public string OV(string table, string column) { return OV(BA(table), column, 0); }
		public string OV(DataTable table, string column) { return OV(table, column, 0); }
		public string OV(string table, string column, int row) { return OV(BA(table), column, row); }
		public string OV(DataTable table, string column, int row) { return Convert.ToString(YW(table, column, row) ?? ""); }

		public double JV(string table, string column) { return JV(BA(table), column, 0); }
		public double JV(DataTable table, string column) { return JV(table, column, 0); }
		public double JV(string table, string column, int row) { return JV(BA(table), column, row); }

		public double JV(DataTable table, string column, int row)
		{
			object value = YW(table, column, row);
			double d;
			return value == null || value is DBNull ? 0.0 : value is string ? (double.TryParse((string)value, out d) ? d : 0.0) : Convert.ToDouble(value);
		}

		public double JV(int returnId, string table, string column)
		{
			XAL other = returnId == GY ? this : YAL.MC(returnId);
			return other == null ? 0.0 : other.JV(table, column);
		}

		/// <summary>Values of the return with id returnId (the spouse's, through IF); nothing when there is none.</summary>
		public object YW(int returnId, string table, string column)
		{
			XAL other = returnId == GY ? this : YAL.MC(returnId);
			return other == null ? null : other.YW(table, column);
		}

		public string OV(int returnId, string table, string column) { return Convert.ToString(YW(returnId, table, column) ?? ""); }

		public int DV(string table, string column, int row) { return (int)JV(table, column, row); }
		public int TC(string table, string column) { return (int)JV(table, column); }

		/// <summary>A column's total over the table's rows.</summary>
		public double KW(string table, string column) { return KW(BA(table), column); }

		public double KW(DataTable table, string column)
		{
			double sum = 0.0;
			if (table != null)
				for (int i = 0; i < table.Rows.Count; i++) sum += JV(table, column, i);
			return sum;
		}

		/// <summary>A box's total over every table (slip) of the return that has it.</summary>
		public double XW(string column)
		{
			double sum = 0.0;
			foreach (DataTable table in PA.Tables)
				if (table.Columns.Contains(column)) sum += KW(table, column);
			return sum;
		}

		/// <summary>The total of the amount columns of an item list (e.g. medical expense items).</summary>
		public double MV(string table) { return MV(BA(table)); }

		public double MV(DataTable table)
		{
			double sum = 0.0;
			if (table != null)
				foreach (DataColumn column in table.Columns)
					if (column.DataType == typeof(double) || column.DataType == typeof(decimal)) sum += KW(table, column.ColumnName);
			return sum;
		}

		/// <summary>True for a ticked box: true, a non-zero number, or text other than "", "0", "N" and "false".</summary>
		public bool HC(string table, string column)
		{
			object value = YW(table, column);
			if (value == null || value is DBNull) return false;
			if (value is bool) return (bool)value;
			string text = Convert.ToString(value).Trim();
			double d;
			if (double.TryParse(text, out d)) return d != 0.0;
			return text.Length > 0 && text != "N" && !text.Equals("false", StringComparison.OrdinalIgnoreCase);
		}

		public int WV(string name)
		{
			DataTable table = BA(name);
			return table == null ? 0 : table.Rows.Count;
		}

		/// <summary>The id (first key column) of a slip row, -1 when there is none.</summary>
		public int CW(DataTable table, int index)
		{
			DataRow row = Row(table, index, false);
			if (row == null || table.PrimaryKey.Length == 0 || row.IsNull(table.PrimaryKey[0])) return -1;
			return Convert.ToInt32(row[table.PrimaryKey[0]]);
		}

		/// <summary>A province as its two-letter symbol.</summary>
		public string KF(string province) { return (province ?? "").Trim().ToUpperInvariant(); }

		/// <summary>Recalculates a table (RefreshTable).</summary>
		public void YV(string table)
		{
			if (T != null) T(this, table);
		}

		/// <summary>A bulk update starts (JA) and ends (TA); the calculators defer their work to its end.</summary>
		public void JA(bool C) { JA(""); }
		public void JA(string C) { if (bulk++ == 0 && CY != null) CY(this, true); }
		public void TA() { TA(""); }
		public void TA(string C) { if (bulk > 0 && --bulk == 0 && CY != null) CY(this, false); }

		/// <summary>The calculator of a form at a row (slot), made on first use.</summary>
		public YYA EW(string form, int row)
		{
			string key = form + "#" + row;
			YYA processor;
			if (!processors.TryGetValue(key, out processor))
			{
				processor = NewProcessor(form, row);
				if (processor != null) processors[key] = processor;
			}
			return processor;
		}

		private YYA NewProcessor(string form, int row)
		{
			if (form == JVL.V(146)) return JY is FYA ? new IFL(this, row) : new YVL(this, row);
			if (form == JVL.V(23627)) return new GMW(this, row);
			if (form == JVL.V(1423)) return new MAL(this);
			if (form == JVL.V(4894)) return new AVL(this);
			if (form == JVL.V(189)) return row < PA.T777.Rows.Count ? new WVL(this, row) : null;
			return null;
		}

		/// <summary>Registers the Quebec data of return returnId, read from the return's file when it has them; its one-record
		/// tables get their row.</summary>
		public void KC(DataSet data, int returnId, bool V)
		{
			if (returnId != GY) return;
			VC = data;
			if (DY != null) DY.Fill(data);
			TypedDataSet typed = data as TypedDataSet;
			if (typed != null) typed.InitRows();
		}

		public void NW(KKW severity, SKW code) { YAL.VC(BKW.S(code), severity); }
		public void DW(KKW severity, SKW code, string first) { YAL.VC(BKW.Q(code, first), severity); }
		public void JW(KKW severity, SKW code, string first, string second) { YAL.VC(BKW.B(code, first, second), severity); }

		/// <summary>Shows a form (GotoForm).</summary>
		public void RW(object source, string form) { YAL.FC(source ?? this, form); }

		public void WW(string table) { if (!UW.Contains(table)) UW.Add(table); }
		public void LW() { UW.Clear(); }

		/// <summary>Every table recalculated (after the return is made or opened, CV; when it becomes the current one, UF).</summary>
		public void CV()
		{
			foreach (DataTable table in PA.Tables) YV(table.TableName);
		}

		public void UF() { CV(); }

		/// <summary>Writes the return to its driver (Save).</summary>
		public void TF()
		{
			if (DY == null) return;
			foreach (DataTable table in PA.Tables) DY.YY(table);
			if (VC != null)
				foreach (DataTable table in VC.Tables) DY.YY(table);
			PA.AcceptChanges();
		}

		/// <summary>Writes the return to another driver, which it keeps from then on (SaveAsToDb).</summary>
		public void SaveAsToDb(BFL driver)
		{
			DY = driver;
			TF();
		}
	}
}
