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
	public static VIR VS(int C) => YAL.JC(C);
	public static VIR ZS(int C) => YAL.MC(C);
	public static VIR OS(bool C) => YAL.XC(C);
	public static int ES(BFL C, KFL A) => YAL.OC(C, A);
	public static int BS(int C) => YAL.TC(C);
	public static void XS(int C) => YAL.GC(C);

	/// <summary>Builds the return's calculator for its province (a.FT's choice, done by the engine).</summary>
	public static CYA FU(VIR C, int A) => YAL.IF((XAL)C, A);

	/// <summary>Refills the dependants schedule of the current return and its spouse's, or of one return.</summary>
	public static void IU() => YAL.YF();
	public static void IU(VIR C) => YAL.YF((XAL)C);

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
