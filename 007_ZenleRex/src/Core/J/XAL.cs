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

		/// <summary>C true: the empty placeholder of the registry (id -1); false: a new return (its one-record tables get their row).</summary>
		public XAL(bool C)
		{
			PA = new TaxDataRep();
			if (C)
			{
				GY = -1;
				return;
			}
			GY = YAL.GY;
			PA.InitRows();
			DY = new SQLiteDbDriver(":memory:", "");
			Watch();
		}

		/// <summary>Opens the return that driver C holds, for user A.</summary>
		public XAL(BFL C, KFL A)
		{
			PA = new TaxDataRep();
			GY = A != null ? A.SIN : YAL.GY;
			DY = C;
			User = A;
			WA = true;
			try
			{
				PA.EnforceConstraints = false;
				(A?.DbDriver ?? C).Fill(PA);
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

		public DataTable BA(string C) { return PA.Tables[C]; }

		private DataRow Row(DataTable t, int r, bool add)
		{
			if (t == null) return null;
			while (add && t.Rows.Count <= r) t.Rows.Add(t.NewRow());
			return r >= 0 && r < t.Rows.Count ? t.Rows[r] : null;
		}

		public void AV(string C, string A, object V) { AV(BA(C), A, 0, V); }
		public void AV(DataTable C, string A, object V) { AV(C, A, 0, V); }
		public void AV(string C, string A, int V, object W) { AV(BA(C), A, V, W); }

		/// <summary>Sets a value (adding rows up to the row when needed), converted to the column's type;
		/// the change event follows from the table.</summary>
		public void AV(DataTable C, string A, int V, object W)
		{
			DataRow row = C != null && C.Columns.Contains(A) ? Row(C, V, true) : null;
			if (row == null) return;
			Type type = C.Columns[A].DataType;
			object value = W == null || W is DBNull || (W is string && ((string)W).Length == 0 && type != typeof(string)) ? (object)DBNull.Value : Convert.ChangeType(W, type);
			if (!row[A].Equals(value)) row[A] = value;
		}

		/// <summary>Sets a value and recalculates: the change is told even while notification is off.</summary>
		public void YV(string C, string A, int V, object W)
		{
			bool da = DA;
			DA = false;
			try { AV(C, A, V, W); }
			finally { DA = da; }
		}

		public object YW(string C, string A) { return YW(BA(C), A, 0); }
		public object YW(DataTable C, string A) { return YW(C, A, 0); }
		public object YW(string C, string A, int V) { return YW(BA(C), A, V); }

		/// <summary>The value, or null when the table, column or row is not there.</summary>
		public object YW(DataTable C, string A, int V)
		{
			DataRow row = C != null && C.Columns.Contains(A) ? Row(C, V, false) : null;
			return row == null || row.RowState == DataRowState.Deleted ? null : row[A];
		}

		public string OV(string C, string A) { return OV(BA(C), A, 0); }
		public string OV(DataTable C, string A) { return OV(C, A, 0); }
		public string OV(string C, string A, int V) { return OV(BA(C), A, V); }
		public string OV(DataTable C, string A, int V) { return Convert.ToString(YW(C, A, V) ?? ""); }

		public double JV(string C, string A) { return JV(BA(C), A, 0); }
		public double JV(DataTable C, string A) { return JV(C, A, 0); }
		public double JV(string C, string A, int V) { return JV(BA(C), A, V); }

		public double JV(DataTable C, string A, int V)
		{
			object value = YW(C, A, V);
			double d;
			return value == null || value is DBNull ? 0.0 : value is string ? (double.TryParse((string)value, out d) ? d : 0.0) : Convert.ToDouble(value);
		}

		public double JV(int C, string A, string V)
		{
			XAL other = C == GY ? this : YAL.MC(C);
			return other == null ? 0.0 : other.JV(A, V);
		}

		/// <summary>Values of the return with id C (the spouse's, through IF); nothing when there is none.</summary>
		public object YW(int C, string A, string V)
		{
			XAL other = C == GY ? this : YAL.MC(C);
			return other == null ? null : other.YW(A, V);
		}

		public string OV(int C, string A, string V) { return Convert.ToString(YW(C, A, V) ?? ""); }

		public int DV(string C, string A, int V) { return (int)JV(C, A, V); }
		public int TC(string C, string A) { return (int)JV(C, A); }

		/// <summary>A column's total over the table's rows.</summary>
		public double KW(string C, string A) { return KW(BA(C), A); }

		public double KW(DataTable C, string A)
		{
			double sum = 0.0;
			if (C != null)
				for (int i = 0; i < C.Rows.Count; i++) sum += JV(C, A, i);
			return sum;
		}

		/// <summary>A box's total over every table (slip) of the return that has it.</summary>
		public double XW(string C)
		{
			double sum = 0.0;
			foreach (DataTable table in PA.Tables)
				if (table.Columns.Contains(C)) sum += KW(table, C);
			return sum;
		}

		/// <summary>The total of the amount columns of an item list (e.g. medical expense items).</summary>
		public double MV(string C) { return MV(BA(C)); }

		public double MV(DataTable C)
		{
			double sum = 0.0;
			if (C != null)
				foreach (DataColumn column in C.Columns)
					if (column.DataType == typeof(double) || column.DataType == typeof(decimal)) sum += KW(C, column.ColumnName);
			return sum;
		}

		/// <summary>True for a ticked box: true, a non-zero number, or text other than "", "0", "N" and "false".</summary>
		public bool HC(string C, string A)
		{
			object value = YW(C, A);
			if (value == null || value is DBNull) return false;
			if (value is bool) return (bool)value;
			string text = Convert.ToString(value).Trim();
			double d;
			if (double.TryParse(text, out d)) return d != 0.0;
			return text.Length > 0 && text != "N" && !text.Equals("false", StringComparison.OrdinalIgnoreCase);
		}

		public int WV(string C)
		{
			DataTable table = BA(C);
			return table == null ? 0 : table.Rows.Count;
		}

		/// <summary>The id (first key column) of a slip row, -1 when there is none.</summary>
		public int CW(DataTable C, int A)
		{
			DataRow row = Row(C, A, false);
			if (row == null || C.PrimaryKey.Length == 0 || row.IsNull(C.PrimaryKey[0])) return -1;
			return Convert.ToInt32(row[C.PrimaryKey[0]]);
		}

		/// <summary>A province as its two-letter symbol.</summary>
		public string KF(string C) { return (C ?? "").Trim().ToUpperInvariant(); }

		/// <summary>Recalculates table C (RefreshTable).</summary>
		public void YV(string C)
		{
			if (T != null) T(this, C);
		}

		/// <summary>A bulk update starts (JA) and ends (TA); the calculators defer their work to its end.</summary>
		public void JA(bool C) { JA(""); }
		public void JA(string C) { if (bulk++ == 0 && CY != null) CY(this, true); }
		public void TA() { TA(""); }
		public void TA(string C) { if (bulk > 0 && --bulk == 0 && CY != null) CY(this, false); }

		/// <summary>The calculator of form C at row (slot) A, made on first use.</summary>
		public YYA EW(string C, int A)
		{
			string key = C + "#" + A;
			YYA processor;
			if (!processors.TryGetValue(key, out processor))
			{
				processor = NewProcessor(C, A);
				if (processor != null) processors[key] = processor;
			}
			return processor;
		}

		private YYA NewProcessor(string C, int A)
		{
			if (C == JVL.V(146)) return JY is FYA ? new IFL(this, A) : new YVL(this, A);
			if (C == JVL.V(23627)) return new GMW(this, A);
			if (C == JVL.V(1423)) return new MAL(this);
			if (C == JVL.V(4894)) return new AVL(this);
			if (C == JVL.V(189)) return A < PA.T777.Rows.Count ? new WVL(this, A) : null;
			return null;
		}

		/// <summary>Registers the Quebec data of return A, read from the return's file when it has them; its one-record
		/// tables get their row.</summary>
		public void KC(DataSet C, int A, bool V)
		{
			if (A != GY) return;
			VC = C;
			if (DY != null) DY.Fill(C);
			TypedDataSet typed = C as TypedDataSet;
			if (typed != null) typed.InitRows();
		}

		public void NW(KKW C, SKW A) { YAL.VC(BKW.S(A), C); }
		public void DW(KKW C, SKW A, string V) { YAL.VC(BKW.Q(A, V), C); }
		public void JW(KKW C, SKW A, string V, string W) { YAL.VC(BKW.B(A, V, W), C); }

		/// <summary>Shows form A (GotoForm).</summary>
		public void RW(object C, string A) { YAL.FC(C ?? this, A); }

		public void WW(string C) { if (!UW.Contains(C)) UW.Add(C); }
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
		public void SaveAsToDb(BFL C)
		{
			DY = C;
			TF();
		}
	}
}
