using System;
using System.Data;
using A;
using ZenleRex.TaxEngine2019;

namespace A
{
	/// <summary>The program (006, 008) knows the engine manager XAL by its base VIR.</summary>
	public partial class XAL : VIR
	{
	}
}

/// <summary>
/// The program's (006, 008) name for the engine manager of one return, XAL (Mac TaxEngineManager, 006's readable twin
/// TaxReturn): every member is a one-line forward to XAL, YAL or the return's calculator, except the few that only the
/// program keeps (S, C, WK, OU).
/// </summary>
public abstract partial class VIR
{
	private XAL X => (XAL)this;

	/// <summary>008: review mode, fields are marked instead of edited.</summary>
	public static bool S;
	/// <summary>The short code the program sets at start (a.ControlsAndEntry.cs:699), kept by the registry.</summary>
	public static string A { get => YAL.L; set => YAL.L = value; }
	/// <summary>Program side: a pending command (two-character prefix, then a value, a.ReturnSwitchAndStatus.cs:222, 390).</summary>
	public string C = "";
	/// <summary>Program side: the form set's state saved with the return (a.NewOpenClose.cs:190).</summary>
	public object WK;
	/// <summary>The return file's password (Mac TaxEngineManager.Password), kept for the next save.</summary>
	public string OU { get; set; } = "";

	// Values by table and column (first row), by row, or of the return in registry slot.
	public object MK(string table, string column) => X.YW(table, column) ?? DBNull.Value;
	public object MK(string table, string column, int row) => X.YW(table, column, row) ?? DBNull.Value;
	public object MK(int slot, string table, string column) => YAL.JC(slot).YW(table, column) ?? DBNull.Value;
	public string JK(string table, string column) => X.OV(table, column);
	public string JK(string table, string column, int row) => X.OV(table, column, row);
	public string JK(DataTable table, DataColumn column) => X.OV(table, column.ColumnName);
	public string JK(DataTable table, DataColumn column, int row) => X.OV(table, column.ColumnName, row);
	public string HK(DataTable table, DataColumn column, int row) => X.OV(table, column.ColumnName, row);
	public double UK(string table, string column) => X.JV(table, column);
	public double UK(string table, string column, int row) => X.JV(table, column, row);
	public double UK(DataTable table, DataColumn column) => X.JV(table, column.ColumnName);
	public double GK(DataTable table, DataColumn column, int row) => X.JV(table, column.ColumnName, row);
	public double ZK(string table, string column) => X.KW(table, column);
	public int IK(string table, string column) => X.TC(table, column);
	public int IK(string table, string column, int row) => X.DV(table, column, row);
	public int TK(string table, string column) => X.TC(table, column);
	public int TK(string table, string column, int row) => X.DV(table, column, row);
	public int TK(int slot, string table, string column) => YAL.JC(slot).TC(table, column);
	public int TK(DataTable table, DataColumn column, int row) => (int)X.JV(table, column.ColumnName, row);
	public bool FU(string table, string column) => X.HC(table, column);
	public void GA(string table, string column, object value) => X.AV(table, column, value);
	public void GA(string table, string column, int row, object value) => X.AV(table, column, row, value);
	public void GA(DataTable table, DataColumn column, object value) => X.AV(table, column.ColumnName, value);
	public void GA(int slot, string table, string column, object value) => YAL.JC(slot).AV(table, column, value);
	public void GA(int slot, string table, string column, int row, object value) => YAL.JC(slot).AV(table, column, row, value);
	public void TA(DataTable table, DataColumn column, int row, object value) => X.AV(table, column.ColumnName, row, value);
	public int NA(string table) => X.WV(table);
	public int NA(DataTable table) => table == null ? 0 : table.Rows.Count;
	public DataTable WR(string table) => X.BA(table);
	public DataTableCollection NR => X.PA.Tables;
	public TaxDataRep OR => X.PA;

	/// <summary>The row index of the ordinal-th row of the table that is not deleted (-1 when there is none).</summary>
	public int NK(DataTable table, int ordinal)
	{
		for (int i = 0; i < table.Rows.Count; i++)
			if (table.Rows[i].RowState != DataRowState.Deleted && ordinal-- == 0) return i;
		return -1;
	}

	/// <summary>008: whether the column takes negative amounts: its type is a signed number.</summary>
	public bool HA(string table, string column)
	{
		DataTable t = X.BA(table);
		if (t == null || !t.Columns.Contains(column)) return false;
		switch (Type.GetTypeCode(t.Columns[column].DataType))
		{
			case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Single: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
				return true;
		}
		return false;
	}

	// Recalculation: a table (RefreshTable), every table, the calculator's full pass, bulk updates.
	public void KA(string table) => X.YV(table);
	public void JA() => X.CV();
	public void YU() => X.UF();
	public void RS() => X.JY?.QXY(X);
	public void ER() => X.JA("");
	public void ER(bool C) => X.JA(C);
	public void FA() => X.TA();
	public bool MR { get => X.WA; set => X.WA = value; }
	public bool BR { get => X.DA; set => X.DA = value; }

	// The return: id, registry slot, province, calculator (the netfile/efile handler), saved state.
	public int DI { get => X.GY; set => X.GY = value; }
	public int BI => X.EY;
	public string HU => X.WF;
	public BFR EI => X.JY;
	public bool FS => !X.PA.HasChanges();
	public int GU() => X.JY.VAY();
	public string TU(string text) => X.KF(text);
	public int CR { get => X.ZA; set => X.ZA = value; }
	public string XR { get => X.RA; set => X.RA = value; }
	public string YR { get => X.XA; set => X.XA = value; }

	// The spouse's return: linked, its slot, its manager, link and unlink, married or common-law.
	public bool IU { get => X.OC; set { if (!value) X.UnlinkReturns(); } }
	public int SU => X.YF == null ? -1 : X.YF.EY;
	public VIR UU => X.YF;
	public void RU(int id) => X.LinkReturns(YAL.MC(id));
	public void AU() => X.UnlinkReturns();
	public bool LS => X.JY != null && X.JY.JVY;

	// The registry: make current, count, remove; form requests and messages to the program.
	public int JR(int id) => YAL.TC(id);
	public int KR() => YAL.EC();
	public void UR() => YAL.NC(X.GY);
	public void IJ(object source, string form) => X.RW(source, form);
	public void UJ(QAU severity, WAU code) => JIR.Report(X, XAU.O(code), severity);
	public void KJ(QAU severity, WAU code, string first) => JIR.Report(X, XAU.N(code, first), severity);
	public void JJ(QAU severity, WAU code, string first, string second) => JIR.Report(X, XAU.Q(code, first, second), severity);

	// The return file: the driver (store) it is saved to, save, save to another (kept, or a copy only), close.
	public BFL PI { get => X.DY; set => X.DY = value; }
	public void EU() => X.TF();
	public void PU(BFL driver) => X.SaveAsToDb(driver);
	public void VU(BFL driver) { BFL keep = X.DY; X.SaveAsToDb(driver); X.DY = keep; }
	public void ZU() => X.DY?.Close();
}
