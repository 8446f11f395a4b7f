using A;

/// <summary>The interview wizard's (SG) names on a return: one-line forwards to XAL, YAL and the Mac names of the same engine.</summary>
public abstract partial class VIR
{
	/// <summary>Another open return already has a filer with this sin.</summary>
	public bool GR(int sin) => ZenleRex.TaxEngine.TaxApplication.BySin(sin) != null;
	/// <summary>A new return for the spouse, linked with this one; its registry slot.</summary>
	public int QS() { XAL s = YAL.XC(false); X.LinkReturns(s); return s.EY; }
	/// <summary>Every table recalculated (GS before the Quebec calculator is built, HR as the wizard leaves a page).</summary>
	public void GS() => X.CV();
	public void HR() => X.CV();
	/// <summary>Reads the return file at path (with its password) into this return.</summary>
	public void WU(string path, string password) { var d = new ZenleRex.TaxEngine2019.SQLiteDbDriver(path, password); X.WA = true; try { d.Fill(X.PA); X.PA.InitRows(); } finally { X.WA = false; d.Close(); } }
	/// <summary>A federal (XA) or provincial (YA) form opened in the form sets.</summary>
	public void XA(string form) => AddFedForm(form);
	public void YA(string form) => AddProvForm(form);
}
