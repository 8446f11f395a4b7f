using A;

/// <summary>The interview wizard's (SG) names on a return: one-line forwards to XAL, YAL and the Mac names of the same engine.</summary>
public abstract partial class VIR
{
	/// <summary>Another open return already has filer SIN C.</summary>
	public bool GR(int C) => ZenleRex.TaxEngine.TaxApplication.BySin(C) != null;
	/// <summary>A new return for the spouse, linked with this one; its registry slot.</summary>
	public int QS() { XAL s = YAL.XC(false); X.LinkReturns(s); return s.EY; }
	/// <summary>Every table recalculated (GS before the Quebec calculator is built, HR as the wizard leaves a page).</summary>
	public void GS() => X.CV();
	public void HR() => X.CV();
	/// <summary>Reads return file C (password A) into this return.</summary>
	public void WU(string C, string A) { var d = new ZenleRex.TaxEngine2019.SQLiteDbDriver(C, A); X.WA = true; try { d.Fill(X.PA); X.PA.InitRows(); } finally { X.WA = false; d.Close(); } }
	/// <summary>A federal (XA) or provincial (YA) form opened in the form sets.</summary>
	public void XA(string C) => AddFedForm(C);
	public void YA(string C) => AddProvForm(C);
}
