using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine;
using A;

namespace A
{
	// The Mac program's names for members of the form calculator YYA (its TaxFormProcessor), the federal calculator
	// CYA (TaxProcessor) and the Quebec calculator FYA (QuebecTaxProcessor): one-line forwards.
	public abstract partial class YYA
	{
		/// <summary>Set by the Mac program at start (MainWindow.AwakeFromNib).</summary>
		public static bool IsMAC;
		public static string CurrentVersion => JFY;
		/// <summary>The filer is married or common-law (DVY).</summary>
		public bool IsMaried => DVY;
		/// <summary>The form has data (it is printed, and its selected financial data records are filed): IH.</summary>
		public bool ShouldPrint => IH;
		public bool HasSFDRecords => IH;
		/// <summary>Records a filing message (category: T1 NETFILE, T1135) in the return's filing history.</summary>
		public void SaveFilingMessage(string message, string category) => JH(message, category);
		/// <summary>Saves the filing's snapshot in the return's history: confirmation code C, date A (OH).</summary>
		public void SaveSnapShot(string C, string A) => OH(C, A);
		// The filing (NetfileEfileHandlerInterface): netfile-only lines worked out and put back around the XML, the
		// NETFILE XML, and the filing's tabs and values.
		public void ProcessNetfileOnlyLines() => HT();
		public void PostProcessNetfile() => KH();
		public string GenNetFile(ZAL tracker) => NH(tracker);
		public ZenleRex.TaxEngine2019.TaxDataRep.FilingsTabDataTable FilingsTab => EH;
		public ZenleRex.TaxEngine2019.TaxDataRep.FilingsValuesDataTable FilingsValues => DH;

		/// <summary>The provincial NETFILE lines by table and field (columns Table, Field, Col, Type) that the condensed
		/// print lists. The engine's table is QWY's (columns NumA, NumD, NumE, NumE2, Adr2; types P4, 95, ...), which nothing
		/// maps to this layout, and the mapping resource is not in the given code, so the table has no lines.</summary>
		public System.Data.DataTable GetProvNetFileTable()
		{
			System.Data.DataTable table = new System.Data.DataTable("ProvNetFile");
			foreach (string column in new[] { "Table", "Field", "Col", "Type" }) table.Columns.Add(column);
			return table;
		}
	}

	public abstract partial class CYA
	{
		/// <summary>Schedule 8 is replaced by RC381 (the filer is exempt: the worksheets are cleared, BQY).</summary>
		public bool IsUsingRC381 => KQY;
		// The return manager's calls after it builds a return's calculator, as the program's a.FT and new-return steps
		// make them (WZ.AFI, IFI, FFI, LMI): the full pass, the credits claimed with the spouse's return, the provincial
		// credits of a single filer, and the return not yet saved.
		public void ClearInputFields() => QXY(YAL.RC);
		public void ClaimCredits(bool C) => AO(C);
		public void ClaimProvincialCredits(bool C) => PO(C);
		public bool NewReturn { get => LMI; set => LMI = value; }
	}

	public partial class FYA
	{
		// Which Revenu Québec schedules and forms the return needs (the TP-1D filing includes the same ones, DNY).
		public bool RequireSA => PJY;
		public bool RequireSB => SJY;
		public bool RequireSC => XJY;
		public bool RequireSE => NJY;
		public bool RequireSD => OZY;
		public bool RequireSF => TJY;
		public bool RequireSG => MGY;
		public bool RequireSH => CMY;
		public bool RequireSK => RMY;
		public bool RequireSL => MMY;
		public bool RequireSM => OMY;
		public bool RequireSN => YTY;
		public bool RequireSO => FTY;
		public bool RequireSJ => KMY;
		public bool RequireTPZ1029MD5(int index) => SMY(index);
		public bool RequireSP => PTY;
		public bool RequireSQ => BTY;
		public bool RequireSR => XTY;
		public bool RequireSS => NTY;
		public bool RequireST => DTY;
		public bool RequireLM53 => TMY;
		public bool RequireSV => YZY;
		public bool RequireTP232_1 => AZY;
		public bool RequireTP59(int index) => BNY(index);
		public bool RequireTP75_2 => BZY;
		public bool RequireTP752_HA => NXY;
		public bool RequireTP776_1_ND => MRY;
		public bool RequireTP78 => RZY;
		public bool RequireTP274 => DXY;
		public bool RequireTP78_4 => SZY;
		public bool RequireTP1029_9(int index) => HRY(index);
		public bool RequireTP1029_RV(int index) => XRY(index);
		public bool RequireTP1029_AE(int index) => WRY(index);
		public bool RequireTP1029_BF => HXY;
		public bool RequireTP776_42 => PZY;
		public bool RequireVD358 => SNY;
		public bool RequireSF_A => TJY;
		public bool RequiredLM => KEY;
		public bool RequireTP1029_8_66_2 => FRY;
		public bool RequireTP1029_AE1(int index) => LRY(index);
		public bool RequireTP1029_TM => MXY;
		public bool RequireTP348(int index) => WZY(index);
		public bool RequireTP772 => NZY;
		public bool RequireTP965_32 => EZY;
		public bool RequireTP752_0_0_6 => TZY;
		public bool RequireTP726_7 => ZNY;
		/// <summary>TP-350.1 has amounts.</summary>
		public bool RequireTP350_1 => Z.MV(BK.TP350_1) != 0.0;
		// The engine's Quebec data (TaxQCDataRep) holds no table for these forms and attachments, and no FYA member says
		// when they are needed, so no return needs them.
		public bool RequireSE_att => false;
		public bool RequireSOAtt => false;
		public bool RequireTP59S => false;
		public bool RequireTP59S_Part3 => false;
		public bool RequireTP752_PC => false;
		public bool TP1029_AN_A => false;
		/// <summary>Brings the return's values up to date before the filing's forms are chosen: the calculator's full pass.</summary>
		public void ProcessForNetfile() => QXY(Z);
	}
}

namespace ZenleRex.TaxEngine
{
	/// <summary>The Quebec business statement calculator (TP-80, J's IFL) under the Mac program's name, with its statics.</summary>
	public class TP80Processor : IFL
	{
		public TP80Processor(TaxEngineManager engine, int row) : base((XAL)engine, row) { }
		public static bool HasTP1086_23_12(int personIndex) => XOY(personIndex);
		public static bool HasTP1086_23_12A(int personIndex) => ROY(personIndex);
		public static bool HasTP80_1(int C) => IIC(C);
		public static void ClearKeyingSummaryData() => ZOY();
		public void SetKeyingSummaryData(int rowIndex) => NOY(rowIndex);
	}

	/// <summary>The Quebec rental statement calculator (TP-128, J's GMW) under the Mac program's name, with its statics.</summary>
	public class TP128Processor : GMW
	{
		public TP128Processor(TaxEngineManager engine, int row) : base((XAL)engine, row) { }
		public static bool HasTP1086_23_12(int personIndex) => XOY(personIndex);
		public static bool HasTP1086_23_12A(int personIndex) => ROY(personIndex);
		public static void ClearKeyingSummaryData() => ZOY();
		public void SetKeyingSummaryData(int rowIndex) => NOY(rowIndex);
	}

	/// <summary>The rental statements (T776; J's VVL): T776COUNT statements per return.</summary>
	public static class TaxFormT776Processor
	{
		public const int T776COUNT = VVL.WT;
	}
}
