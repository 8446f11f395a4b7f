using System.Collections.Specialized;
using A;

/// <summary>
/// The program's (006, 008) name for the registry of open returns, YAL (Mac TaxApplication, 006's readable twin
/// ReturnManager): one-line forwards. A registry slot (index) and a return id (XAL.GY) are told apart as YAL does.
/// </summary>
public static partial class JIR
{
	public delegate void PFL(object sender, string message, QAU kind);

	static JIR() { YAL.M += (sender, message, kind) => Report(sender, message, kind == KKW.V ? QAU.Error : QAU.Warning); }

	/// <summary>The language (YAL.K); Locale is the same.</summary>
	public static VFR O { get => (VFR)YAL.K; set => YAL.K = (XFL)value; }
	public static VFR Locale { get => O; set => O = value; }

	// Returns: the current one, by slot, by id; new (C: made current), open from a store, make current, free a slot.
	public static VIR QS => YAL.RC;
	public static VIR VS(int slot) => YAL.JC(slot);
	public static VIR ZS(int id) => YAL.MC(id);
	public static VIR OS(bool makeCurrent) => YAL.XC(makeCurrent);
	public static int ES(BFL driver, KFL user) => YAL.OC(driver, user);
	public static int BS(int id) => YAL.TC(id);
	public static void XS(int slot) => YAL.GC(slot);

	/// <summary>Builds the return's calculator for its province (a.FT's choice, done by the engine).</summary>
	public static CYA FU(VIR engine, int row) => YAL.IF((XAL)engine, row);

	/// <summary>Refills the dependants schedule of the current return and its spouse's, or of one return.</summary>
	public static void IU() => YAL.YF();
	public static void IU(VIR engine) => YAL.YF((XAL)engine);

	// Recent files; Windows NT 6.0 (TLS 1.0 only); a registered user; messages routed to T (batch filing); stamps.
	public static StringCollection GS => YAL.KC;
	public static StringCollection TS => YAL.SC;
	public static bool VI() => YAL.NY();
	public static bool TI => !YAL.BY;
	public static bool JI { get => YAL.D; set => YAL.D = value; }
	public static int EI { get => YAL.MY; set => YAL.MY = value; }
	public static string PI => YAL.JY;
	public static string HI => YAL.KY;
	public static string NI => YAL.SY;

	/// <summary>A command from a form (form name) to the program; a return's data changed for its spouse.</summary>
	public static event YAL.GFL D { add => YAL.E += value; remove => YAL.E -= value; }
	public static event YAL.JFL FI { add => YAL.O += value; remove => YAL.O -= value; }

	/// <summary>A message to show: the engine's (YAL.M) and the program's own (VIR.UJ, KJ, JJ).</summary>
	public static event PFL P;

	internal static void Report(object sender, string message, QAU kind) { if (P != null) P(sender, message, kind); }
}
