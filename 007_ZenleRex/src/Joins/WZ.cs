using System.Collections.Specialized;
using System.Data;
using System.Xml;

namespace A
{
	/// <summary>
	/// The program's (006) name for the netfile/efile side of a return's calculator (clear NetfileEfileHandlerInterface,
	/// what VIR.EI gives): forwards to YYA. Base of QZ and WZ, which the engine's root NFL derives from.
	/// </summary>
	public abstract partial class BFR
	{
		private YYA Y => (YYA)this;

		/// <summary>The netfile-only lines are worked out before a filing file or check (ProcessNetfileOnlyLines) and
		/// put back after it (PostProcessNetfile), as YYA.TT does around its XML.</summary>
		public void VP() => Y.HT();
		public void UE() => Y.KH();
		/// <summary>Checks before filing (isQuebec: the provincial part goes to Revenu Québec); the final review's
		/// messages; blocking problems; eligible for NETFILE.</summary>
		public StringCollection TP(bool isQuebec) => Y.ZT(isQuebec);
		public StringCollection LP() => Y.JT();
		public StringCollection FE(bool skipDeceasedCheck, bool deceasedAllowed) => Y.VH(skipDeceasedCheck, deceasedAllowed);
		public bool WP() => Y.ZCY();
		/// <summary>The form groups with amounts (for the EFILE return) and the additional forms.</summary>
		public System.Collections.ArrayList NP() => Y.GT();
		public StringCollection SE => Y.PH;
		/// <summary>The Revenu Québec return as XML (for the 2-D barcode when barcode; provincialOnly: provincial part only).</summary>
		public XmlDocument YP(ZAL tracker, bool barcode, bool provincialOnly) => Y.TT(tracker, barcode, provincialOnly);
		/// <summary>A filing message kept in the return's filing history (SaveFilingMessage), and a snapshot (SaveSnapShot).</summary>
		public void XE(string message, string category) => Y.JH(message, category);
		public void ZE(string note, string title) => Y.OH(note, title);
	}

	/// <summary>006's name for the form calculator YYA (clear TaxFormProcessor): its version, build date and province.</summary>
	public abstract partial class QZ : BFR
	{
		public static string GKI => YYA.JFY;
		public static string M => YYA.K;
		/// <summary>The encoding of the filing files.</summary>
		public static string U => YYA.A;
		public static DataTable FGI(string tableName) => YYA.BWY(tableName);
		public string AE => ((YYA)this).QH;
		/// <summary>The printed return's 2-D barcode: how many copy records (1 or 2), each record (C: the first), the
		/// identity record.</summary>
		public int XUI => ((YYA)this).NCY;
		public string ZUI(bool first) => ((YYA)this).JCY(first);
		public string DUI() => ((YYA)this).MCY();
	}

	/// <summary>
	/// 006's name for a return's federal calculator CYA, which the 13 jurisdiction calculators derive from (006's
	/// readable twin ProvincialForms). LMI, QMI and WMI are the program's own save state of the return's form set.
	/// </summary>
	public abstract partial class WZ : QZ
	{
		public bool LMI, QMI;
		public int WMI = -1;
		/// <summary>Test build (CRA testing), and light mode (forms are not refreshed) while filing files are built.</summary>
		public static bool KMI { get => YYA.BFY; set => YYA.BFY = value; }
		public static bool JJ { get => CYA.EC; set => CYA.EC = value; }
		/// <summary>The age amount's income threshold, the income where the age amount is all gone, and the age amount
		/// (the cap of its reduction, for one or both of a couple: TH.cs:77-102).</summary>
		public static double CS => CYA.XA;
		public static double VS => CYA.XA + CYA.BA / 0.15;
		public static double BS => CYA.BA;
		public static double ZS => CYA.BA;
		/// <summary>Moves slip amounts to the province's rows (AXY).</summary>
		public static void PLI(VIR engine, string province) => CYA.AXY((XAL)engine, province);
		/// <summary>Detaches the calculator from its return (it no longer follows its changes).</summary>
		public void NMI() => ((CYA)this).OPY();
		/// <summary>Calculates the return (the step YAL.IF ends with); a.FT builds for the current return.</summary>
		public void AFI() => ((CYA)this).QXY(YAL.RC);
	}
}
