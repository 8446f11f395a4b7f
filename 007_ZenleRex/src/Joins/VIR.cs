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

	// Values by table and column (first row), by row, or of the return in registry slot C.
	public object MK(string C, string A) => X.YW(C, A) ?? DBNull.Value;
	public object MK(string C, string A, int V) => X.YW(C, A, V) ?? DBNull.Value;
	public object MK(int C, string A, string V) => YAL.JC(C).YW(A, V) ?? DBNull.Value;
	public string JK(string C, string A) => X.OV(C, A);
	public string JK(string C, string A, int V) => X.OV(C, A, V);
	public string JK(DataTable C, DataColumn A) => X.OV(C, A.ColumnName);
	public string JK(DataTable C, DataColumn A, int V) => X.OV(C, A.ColumnName, V);
	public string HK(DataTable C, DataColumn A, int V) => X.OV(C, A.ColumnName, V);
	public double UK(string C, string A) => X.JV(C, A);
	public double UK(string C, string A, int V) => X.JV(C, A, V);
	public double UK(DataTable C, DataColumn A) => X.JV(C, A.ColumnName);
	public double GK(DataTable C, DataColumn A, int V) => X.JV(C, A.ColumnName, V);
	public double ZK(string C, string A) => X.KW(C, A);
	public int IK(string C, string A) => X.TC(C, A);
	public int IK(string C, string A, int V) => X.DV(C, A, V);
	public int TK(string C, string A) => X.TC(C, A);
	public int TK(string C, string A, int V) => X.DV(C, A, V);
	public int TK(int C, string A, string V) => YAL.JC(C).TC(A, V);
	public int TK(DataTable C, DataColumn A, int V) => (int)X.JV(C, A.ColumnName, V);
	public bool FU(string C, string A) => X.HC(C, A);
	public void GA(string C, string A, object V) => X.AV(C, A, V);
	public void GA(string C, string A, int V, object W) => X.AV(C, A, V, W);
	public void GA(DataTable C, DataColumn A, object V) => X.AV(C, A.ColumnName, V);
	public void GA(int C, string A, string V, object W) => YAL.JC(C).AV(A, V, W);
	public void GA(int C, string A, string V, int W, object R) => YAL.JC(C).AV(A, V, W, R);
	public void TA(DataTable C, DataColumn A, int V, object W) => X.AV(C, A.ColumnName, V, W);
	public int NA(string C) => X.WV(C);
	public int NA(DataTable C) => C == null ? 0 : C.Rows.Count;
	public DataTable WR(string C) => X.BA(C);
	public DataTableCollection NR => X.PA.Tables;
	public TaxDataRep OR => X.PA;

	/// <summary>The row index of the A-th row of table C that is not deleted (-1 when there is none).</summary>
	public int NK(DataTable C, int A)
	{
		for (int i = 0; i < C.Rows.Count; i++)
			if (C.Rows[i].RowState != DataRowState.Deleted && A-- == 0) return i;
		return -1;
	}

	/// <summary>008: whether the column takes negative amounts: its type is a signed number.</summary>
	public bool HA(string C, string A)
	{
		DataTable t = X.BA(C);
		if (t == null || !t.Columns.Contains(A)) return false;
		switch (Type.GetTypeCode(t.Columns[A].DataType))
		{
			case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Single: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
				return true;
		}
		return false;
	}

	// Recalculation: a table (RefreshTable), every table, the calculator's full pass, bulk updates.
	public void KA(string C) => X.YV(C);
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
	public string TU(string C) => X.KF(C);
	public int CR { get => X.ZA; set => X.ZA = value; }
	public string XR { get => X.RA; set => X.RA = value; }
	public string YR { get => X.XA; set => X.XA = value; }

	// The spouse's return: linked, its slot, its manager, link and unlink, married or common-law.
	public bool IU { get => X.OC; set { if (!value) X.UnlinkReturns(); } }
	public int SU => X.YF == null ? -1 : X.YF.EY;
	public VIR UU => X.YF;
	public void RU(int C) => X.LinkReturns(YAL.MC(C));
	public void AU() => X.UnlinkReturns();
	public bool LS => X.JY != null && X.JY.JVY;

	// The registry: make current, count, remove; form requests and messages to the program.
	public int JR(int C) => YAL.TC(C);
	public int KR() => YAL.EC();
	public void UR() => YAL.NC(X.GY);
	public void IJ(object C, string A) => X.RW(C, A);
	public void UJ(QAU C, WAU A) => JIR.Report(X, XAU.O(A), C);
	public void KJ(QAU C, WAU A, string V) => JIR.Report(X, XAU.N(A, V), C);
	public void JJ(QAU C, WAU A, string V, string W) => JIR.Report(X, XAU.Q(A, V, W), C);

	// The return file: the driver (store) it is saved to, save, save to another (kept, or a copy only), close.
	public BFL PI { get => X.DY; set => X.DY = value; }
	public void EU() => X.TF();
	public void PU(BFL C) => X.SaveAsToDb(C);
	public void VU(BFL C) { BFL keep = X.DY; X.SaveAsToDb(C); X.DY = keep; }
	public void ZU() => X.DY?.Close();
}
