// Typed DataSet TaxQCDataRep, in the style of a generated typed DataSet, holding only the tables, rows and columns
// the engine uses (copy J). Column names are the property names; see TypedDataSet.cs.
using System.Data;

namespace ZenleRex.TaxEngine2019
{
	public class TaxQCDataRep : TypedDataSet
	{
		protected override string SingleRowTables =>
			"LE35 LM53 LM_3_M MR69 QCIS QC_NETFILE TP1029_8_66_2 TP1029_9 TP1029_BF TP1029_SA TP1029_TM TP128 TP128T " +
			"TP232_1 TP350_1 TP726_7 TP752_0_0_6 TP752_HA TP75_2 TP772 TP776_1_ND TP776_42 TP78 TP78_4 TP80P1 TP80P2 TP965_32 " +
			"TP965_55 TP_1_R_2 TP_274 TP_A TP_B TP_C TP_D TP_D148 TP_D154 TP_D207 TP_D246 TP_D250 TP_D276 TP_D289 " +
			"TP_D297 TP_D462 TP_E TP_F TP_G TP_GR TP_H TP_J TP_K TP_L TP_M TP_N TP_O TP_P TP_P1 TP_Q TP_R TP_S " +
			"TP_SD TP_T TP_V VD358";
		public KEY128DataTable KEY128 => Table<KEY128DataTable>();
		public KEY80DataTable KEY80 => Table<KEY80DataTable>();
		public LE35DataTable LE35 => Table<LE35DataTable>();
		public LM53DataTable LM53 => Table<LM53DataTable>();
		public LM_3_MDataTable LM_3_M => Table<LM_3_MDataTable>();
		public MR69DataTable MR69 => Table<MR69DataTable>();
		public QCISDataTable QCIS => Table<QCISDataTable>();
		public QC_NETFILEDataTable QC_NETFILE => Table<QC_NETFILEDataTable>();
		public RL10DataTable RL10 => Table<RL10DataTable>();
		public RL15DataTable RL15 => Table<RL15DataTable>();
		public RL16DataTable RL16 => Table<RL16DataTable>();
		public RL19DataTable RL19 => Table<RL19DataTable>();
		public RL1ODataTable RL1O => Table<RL1ODataTable>();
		public RL2DataTable RL2 => Table<RL2DataTable>();
		public RL20DataTable RL20 => Table<RL20DataTable>();
		public RL22DataTable RL22 => Table<RL22DataTable>();
		public RL25DataTable RL25 => Table<RL25DataTable>();
		public RL26DataTable RL26 => Table<RL26DataTable>();
		public RL3DataTable RL3 => Table<RL3DataTable>();
		public RL5DataTable RL5 => Table<RL5DataTable>();
		public RL6DataTable RL6 => Table<RL6DataTable>();
		public RL7DataTable RL7 => Table<RL7DataTable>();
		public RL8DataTable RL8 => Table<RL8DataTable>();
		public TP1029_8_66_2DataTable TP1029_8_66_2 => Table<TP1029_8_66_2DataTable>();
		public TP1029_9DataTable TP1029_9 => Table<TP1029_9DataTable>();
		public TP1029_AEDataTable TP1029_AE => Table<TP1029_AEDataTable>();
		public TP1029_AE1DataTable TP1029_AE1 => Table<TP1029_AE1DataTable>();
		public TP1029_BFDataTable TP1029_BF => Table<TP1029_BFDataTable>();
		public TP1029_RVDataTable TP1029_RV => Table<TP1029_RVDataTable>();
		public TP1029_RV1DataTable TP1029_RV1 => Table<TP1029_RV1DataTable>();
		public TP1029_SADataTable TP1029_SA => Table<TP1029_SADataTable>();
		public TP1029_TMDataTable TP1029_TM => Table<TP1029_TMDataTable>();
		public TP1086_23_12DataTable TP1086_23_12 => Table<TP1086_23_12DataTable>();
		public TP1086_23_12ADataTable TP1086_23_12A => Table<TP1086_23_12ADataTable>();
		public TP1086_23_12A_pDataTable TP1086_23_12A_p => Table<TP1086_23_12A_pDataTable>();
		public TP1086_23_12_pDataTable TP1086_23_12_p => Table<TP1086_23_12_pDataTable>();
		public TP128DataTable TP128 => Table<TP128DataTable>();
		public TP128TDataTable TP128T => Table<TP128TDataTable>();
		public TP232_1DataTable TP232_1 => Table<TP232_1DataTable>();
		public TP348DataTable TP348 => Table<TP348DataTable>();
		public TP350_1DataTable TP350_1 => Table<TP350_1DataTable>();
		public TP59DataTable TP59 => Table<TP59DataTable>();
		public TP64_3DataTable TP64_3 => Table<TP64_3DataTable>();
		public TP726_7DataTable TP726_7 => Table<TP726_7DataTable>();
		public TP752_0_0_6DataTable TP752_0_0_6 => Table<TP752_0_0_6DataTable>();
		public TP752_HADataTable TP752_HA => Table<TP752_HADataTable>();
		public TP75_2DataTable TP75_2 => Table<TP75_2DataTable>();
		public TP772DataTable TP772 => Table<TP772DataTable>();
		public TP776_1_NDDataTable TP776_1_ND => Table<TP776_1_NDDataTable>();
		public TP776_42DataTable TP776_42 => Table<TP776_42DataTable>();
		public TP78DataTable TP78 => Table<TP78DataTable>();
		public TP78_4DataTable TP78_4 => Table<TP78_4DataTable>();
		public TP80P1DataTable TP80P1 => Table<TP80P1DataTable>();
		public TP80P2DataTable TP80P2 => Table<TP80P2DataTable>();
		public TP80P3DataTable TP80P3 => Table<TP80P3DataTable>();
		public TP80P4DataTable TP80P4 => Table<TP80P4DataTable>();
		public TP80_1DataTable TP80_1 => Table<TP80_1DataTable>();
		public TP965_32DataTable TP965_32 => Table<TP965_32DataTable>();
		public TP965_55DataTable TP965_55 => Table<TP965_55DataTable>();
		public TPZ1029MD5DataTable TPZ1029MD5 => Table<TPZ1029MD5DataTable>();
		public TP_1_R_2DataTable TP_1_R_2 => Table<TP_1_R_2DataTable>();
		public TP_274DataTable TP_274 => Table<TP_274DataTable>();
		public TP_ADataTable TP_A => Table<TP_ADataTable>();
		public TP_A_ADataTable TP_A_A => Table<TP_A_ADataTable>();
		public TP_A_BDataTable TP_A_B => Table<TP_A_BDataTable>();
		public TP_A_CDataTable TP_A_C => Table<TP_A_CDataTable>();
		public TP_A_DDataTable TP_A_D => Table<TP_A_DDataTable>();
		public TP_BDataTable TP_B => Table<TP_BDataTable>();
		public TP_CDataTable TP_C => Table<TP_CDataTable>();
		public TP_DDataTable TP_D => Table<TP_DDataTable>();
		public TP_D148DataTable TP_D148 => Table<TP_D148DataTable>();
		public TP_D154DataTable TP_D154 => Table<TP_D154DataTable>();
		public TP_D207DataTable TP_D207 => Table<TP_D207DataTable>();
		public TP_D246DataTable TP_D246 => Table<TP_D246DataTable>();
		public TP_D250DataTable TP_D250 => Table<TP_D250DataTable>();
		public TP_D276DataTable TP_D276 => Table<TP_D276DataTable>();
		public TP_D289DataTable TP_D289 => Table<TP_D289DataTable>();
		public TP_D297DataTable TP_D297 => Table<TP_D297DataTable>();
		public TP_D462DataTable TP_D462 => Table<TP_D462DataTable>();
		public TP_EDataTable TP_E => Table<TP_EDataTable>();
		public TP_FDataTable TP_F => Table<TP_FDataTable>();
		public TP_GDataTable TP_G => Table<TP_GDataTable>();
		public TP_GRDataTable TP_GR => Table<TP_GRDataTable>();
		public TP_HDataTable TP_H => Table<TP_HDataTable>();
		public TP_JDataTable TP_J => Table<TP_JDataTable>();
		public TP_KDataTable TP_K => Table<TP_KDataTable>();
		public TP_LDataTable TP_L => Table<TP_LDataTable>();
		public TP_MDataTable TP_M => Table<TP_MDataTable>();
		public TP_NDataTable TP_N => Table<TP_NDataTable>();
		public TP_ODataTable TP_O => Table<TP_ODataTable>();
		public TP_PDataTable TP_P => Table<TP_PDataTable>();
		public TP_P1DataTable TP_P1 => Table<TP_P1DataTable>();
		public TP_QDataTable TP_Q => Table<TP_QDataTable>();
		public TP_RDataTable TP_R => Table<TP_RDataTable>();
		public TP_SDataTable TP_S => Table<TP_SDataTable>();
		public TP_SDDataTable TP_SD => Table<TP_SDDataTable>();
		public TP_TDataTable TP_T => Table<TP_TDataTable>();
		public TP_VDataTable TP_V => Table<TP_VDataTable>();
		public VD358DataTable VD358 => Table<VD358DataTable>();
		public class KEY128DataTable : TypedTable<PXW> { }
		public class KEY80DataTable : TypedTable<KXW> { }
		public class LE35DataTable : TypedTable<SXW> { }
		public class LM53DataTable : TypedTable<BXW> { }
		public class LM_3_MDataTable : TypedTable<QXW> { }
		public class MR69DataTable : TypedTable<UXW> { }
		public class QCISDataTable : TypedTable<RXW> { }
		public class QC_NETFILEDataTable : TypedTable<XXW> { }
		public class RL10DataTable : TypedTable<NXW> { }
		public class RL15DataTable : TypedTable<TypedRow> { }
		public class RL16DataTable : TypedTable<TypedRow> { }
		public class RL19DataTable : TypedTable<TypedRow> { }
		public class RL1ODataTable : TypedTable<TypedRow> { }
		public class RL2DataTable : TypedTable<TXW> { }
		public class RL20DataTable : TypedTable<TypedRow> { }
		public class RL22DataTable : TypedTable<TypedRow> { }
		public class RL25DataTable : TypedTable<TypedRow> { }
		public class RL26DataTable : TypedTable<TypedRow> { }
		public class RL3DataTable : TypedTable<TypedRow> { }
		public class RL5DataTable : TypedTable<TypedRow> { }
		public class RL6DataTable : TypedTable<TypedRow> { }
		public class RL7DataTable : TypedTable<TypedRow> { }
		public class RL8DataTable : TypedTable<TypedRow> { }
		public class TP1029_8_66_2DataTable : TypedTable<INW> { }
		public class TP1029_9DataTable : TypedTable<YNW> { }
		public class TP1029_AEDataTable : TypedTable<CNW> { }
		public class TP1029_AE1DataTable : TypedTable<FNW> { }
		public class TP1029_BFDataTable : TypedTable<ANW> { }
		public class TP1029_RVDataTable : TypedTable<VNW> { }
		public class TP1029_RV1DataTable : TypedTable<WNW> { }
		public class TP1029_SADataTable : TypedTable<LNW> { }
		public class TP1029_TMDataTable : TypedTable<PNW> { }
		public class TP1086_23_12DataTable : TypedTable<KNW> { }
		public class TP1086_23_12ADataTable : TypedTable<QNW> { }
		public class TP1086_23_12A_pDataTable : TypedTable<BNW> { }
		public class TP1086_23_12_pDataTable : TypedTable<SNW> { }
		public class TP128DataTable : TypedTable<UNW> { }
		public class TP128TDataTable : TypedTable<XNW> { }
		public class TP232_1DataTable : TypedTable<RNW> { }
		public class TP348DataTable : TypedTable<ZNW> { }
		public class TP350_1DataTable : TypedTable<NNW> { }
		public class TP59DataTable : TypedTable<GNW> { }
		public class TP64_3DataTable : TypedTable<ENW> { }
		public class TP726_7DataTable : TypedTable<DNW> { }
		public class TP752_0_0_6DataTable : TypedTable<MNW> { }
		public class TP752_HADataTable : TypedTable<TNW> { }
		public class TP75_2DataTable : TypedTable<JNW> { }
		public class TP772DataTable : TypedTable<HNW> { }
		public class TP776_1_NDDataTable : TypedTable<ONW> { }
		public class TP776_42DataTable : TypedTable<IGW> { }
		public class TP78DataTable : TypedTable<YGW> { }
		public class TP78_4DataTable : TypedTable<CGW> { }
		public class TP80P1DataTable : TypedTable<AGW> { }
		public class TP80P2DataTable : TypedTable<VGW> { }
		public class TP80P3DataTable : TypedTable<WGW> { }
		public class TP80P4DataTable : TypedTable<LGW> { }
		public class TP80_1DataTable : TypedTable<FGW> { }
		public class TP965_32DataTable : TypedTable<PGW> { }
		public class TP965_55DataTable : TypedTable<KGW> { }
		public class TPZ1029MD5DataTable : TypedTable<QGW> { }
		public class TP_1_R_2DataTable : TypedTable<SRW> { }
		public class TP_274DataTable : TypedTable<QRW> { }
		public class TP_ADataTable : TypedTable<BRW> { }
		public class TP_A_ADataTable : TypedTable<URW> { }
		public class TP_A_BDataTable : TypedTable<XRW> { }
		public class TP_A_CDataTable : TypedTable<RRW> { }
		public class TP_A_DDataTable : TypedTable<ZRW> { }
		public class TP_BDataTable : TypedTable<NRW> { }
		public class TP_CDataTable : TypedTable<GRW> { }
		public class TP_DDataTable : TypedTable<ERW> { }
		public class TP_D148DataTable : TypedTable<JRW> { }
		public class TP_D154DataTable : TypedTable<MRW> { }
		public class TP_D207DataTable : TypedTable<TRW> { }
		public class TP_D246DataTable : TypedTable<HRW> { }
		public class TP_D250DataTable : TypedTable<ORW> { }
		public class TP_D276DataTable : TypedTable<IZW> { }
		public class TP_D289DataTable : TypedTable<YZW> { }
		public class TP_D297DataTable : TypedTable<FZW> { }
		public class TP_D462DataTable : TypedTable<AZW> { }
		public class TP_EDataTable : TypedTable<VZW> { }
		public class TP_FDataTable : TypedTable<WZW> { }
		public class TP_GDataTable : TypedTable<LZW> { }
		public class TP_GRDataTable : TypedTable<PZW> { }
		public class TP_HDataTable : TypedTable<KZW> { }
		public class TP_JDataTable : TypedTable<SZW> { }
		public class TP_KDataTable : TypedTable<QZW> { }
		public class TP_LDataTable : TypedTable<BZW> { }
		public class TP_MDataTable : TypedTable<UZW> { }
		public class TP_NDataTable : TypedTable<XZW> { }
		public class TP_ODataTable : TypedTable<RZW> { }
		public class TP_PDataTable : TypedTable<ZZW> { }
		public class TP_P1DataTable : TypedTable<NZW> { }
		public class TP_QDataTable : TypedTable<GZW> { }
		public class TP_RDataTable : TypedTable<EZW> { }
		public class TP_SDataTable : TypedTable<DZW> { }
		public class TP_SDDataTable : TypedTable<JZW> { }
		public class TP_TDataTable : TypedTable<MZW> { }
		public class TP_VDataTable : TypedTable<TZW> { }
		public class VD358DataTable : TypedTable<BGW> { }
		public class AGW : TypedRow
		{
			internal AGW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double A { get => Get<double>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public bool MC() => IsNull("L");
			public bool HC() => IsNull("P");
			public bool IF() => IsNull("K");
			public bool CF() => IsNull("S");
			public bool TF() => IsNull("M");
			public bool OF() => IsNull("M");
			public bool YA() => IsNull("O");
			public bool FA() => IsNull("O");
			public bool GA() => IsNull("WY");
			public bool DA() => IsNull("LY");
			public bool TA() => IsNull("PY");
		}
		public class ANW : TypedRow
		{
			internal ANW(DataRowBuilder b) : base(b) { }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public string GF { get => Get<string>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public string AF { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public string RF { get => Get<string>(); set => Set(value); }
			public bool CQ() => IsNull("GF");
			public bool YS() => IsNull("AF");
			public bool QA() => IsNull("V");
			public bool HS() => IsNull("RF");
			public bool SV() => IsNull("N");
		}
		public class AZW : TypedRow
		{
			internal AZW(DataRowBuilder b) : base(b) { }
			public double MY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
		}
		public class BGW : TypedRow
		{
			internal BGW(DataRowBuilder b) : base(b) { }
			public string Q { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public bool FA() => IsNull("Q");
			public bool JF() => IsNull("L");
			public bool VA() => IsNull("B");
			public bool OF() => IsNull("Q");
			public bool YA() => IsNull("Q");
		}
		public class BNW : TypedRow
		{
			internal BNW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public string VC { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public string WC { get => Get<string>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public string KC { get => Get<string>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public string SC { get => Get<string>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public string UC { get => Get<string>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public bool AF() => IsNull("VC");
			public bool WF() => IsNull("VC");
			public bool OF() => IsNull("WC");
			public bool YA() => IsNull("WC");
			public bool DA() => IsNull("KC");
			public bool TA() => IsNull("KC");
			public bool XV() => IsNull("SC");
			public bool ZV() => IsNull("SC");
			public bool WW() => IsNull("UC");
			public bool PW() => IsNull("UC");
		}
		public class BRW : TypedRow
		{
			internal BRW(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class BXW : TypedRow
		{
			internal BXW(DataRowBuilder b) : base(b) { }
			public double Z { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
		}
		public class BZW : TypedRow
		{
			internal BZW(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public bool HF() => IsNull("KY");
			public bool CA() => IsNull("QY");
		}
		public class CGW : TypedRow
		{
			internal CGW(DataRowBuilder b) : base(b) { }
			public double Z { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
		}
		public class CNW : TypedRow
		{
			internal CNW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public bool OV() => IsNull("YY");
			public bool YW() => IsNull("CY");
			public bool TV() => IsNull("IY");
			public bool RA() => IsNull("W");
			public bool WV() => IsNull("R");
			public bool KV() => IsNull("Z");
			public bool UV() => IsNull("E");
			public bool RV() => IsNull("D");
			public bool QV() => IsNull("N");
			public bool NV() => IsNull("M");
		}
		public class DNW : TypedRow
		{
			internal DNW(DataRowBuilder b) : base(b) { }
			public double PY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public string PA { get => Get<string>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public bool GU() => IsNull("PA");
		}
		public class DZW : TypedRow
		{
			internal DZW(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public string SY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public bool AF() => IsNull("IY");
			public bool CF() => IsNull("O");
			public bool WF() => IsNull("YY");
			public bool QF() => IsNull("FY");
			public bool KF() => IsNull("CY");
			public bool UF() => IsNull("AY");
			public bool OF() => IsNull("KY");
			public bool TF() => IsNull("PY");
			public bool YA() => IsNull("SY");
			public bool VA() => IsNull("BY");
			public bool FA() => IsNull("QY");
			public bool PA() => IsNull("UY");
		}
		public class ENW : TypedRow
		{
			internal ENW(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public bool OC() => IsNull("W");
			public bool YF() => IsNull("L");
			public bool BF() => IsNull("B");
			public bool VF() => IsNull("Q");
			public bool PF() => IsNull("Q");
		}
		public class ERW : TypedRow
		{
			internal ERW(DataRowBuilder b) : base(b) { }
			public double GF { get => Get<double>(); set => Set(value); }
			public double GK { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public string NP { get => Get<string>(); set => Set(value); }
			public string GP { get => Get<string>(); set => Set(value); }
			public double PS { get => Get<double>(); set => Set(value); }
			public double SS { get => Get<double>(); set => Set(value); }
			public string JS { get => Get<string>(); set => Set(value); }
			public double MS { get => Get<double>(); set => Set(value); }
			public double TS { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public string SC { get => Get<string>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double EP { get => Get<double>(); set => Set(value); }
			public int QK { get => Get<int>(); set => Set(value); }
			public double FS { get => Get<double>(); set => Set(value); }
			public double KS { get => Get<double>(); set => Set(value); }
			public double ZS { get => Get<double>(); set => Set(value); }
			public double RS { get => Get<double>(); set => Set(value); }
			public double JK { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public double YS { get => Get<double>(); set => Set(value); }
			public double SL { get => Get<double>(); set => Set(value); }
			public double PL { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public string DL { get => Get<string>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double DK { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public string ZY { get => Get<string>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public double UP { get => Get<double>(); set => Set(value); }
			public double XP { get => Get<double>(); set => Set(value); }
			public double NK { get => Get<double>(); set => Set(value); }
			public double TK { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public string RY { get => Get<string>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public int HV { get => Get<int>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double WL { get => Get<double>(); set => Set(value); }
			public string KL { get => Get<string>(); set => Set(value); }
			public double EL { get => Get<double>(); set => Set(value); }
			public double GL { get => Get<double>(); set => Set(value); }
			public double JL { get => Get<double>(); set => Set(value); }
			public double HL { get => Get<double>(); set => Set(value); }
			public double QL { get => Get<double>(); set => Set(value); }
			public double RL { get => Get<double>(); set => Set(value); }
			public double ZL { get => Get<double>(); set => Set(value); }
			public double ML { get => Get<double>(); set => Set(value); }
			public double TL { get => Get<double>(); set => Set(value); }
			public double VP { get => Get<double>(); set => Set(value); }
			public double WP { get => Get<double>(); set => Set(value); }
			public double OL { get => Get<double>(); set => Set(value); }
			public double PP { get => Get<double>(); set => Set(value); }
			public double KP { get => Get<double>(); set => Set(value); }
			public double BP { get => Get<double>(); set => Set(value); }
			public double LP { get => Get<double>(); set => Set(value); }
			public double QP { get => Get<double>(); set => Set(value); }
			public double JP { get => Get<double>(); set => Set(value); }
			public double MP { get => Get<double>(); set => Set(value); }
			public double HP { get => Get<double>(); set => Set(value); }
			public double OP { get => Get<double>(); set => Set(value); }
			public double IK { get => Get<double>(); set => Set(value); }
			public double YK { get => Get<double>(); set => Set(value); }
			public double CK { get => Get<double>(); set => Set(value); }
			public double FK { get => Get<double>(); set => Set(value); }
			public double AK { get => Get<double>(); set => Set(value); }
			public int TP { get => Get<int>(); set => Set(value); }
			public double WK { get => Get<double>(); set => Set(value); }
			public double KK { get => Get<double>(); set => Set(value); }
			public double UK { get => Get<double>(); set => Set(value); }
			public double RP { get => Get<double>(); set => Set(value); }
			public double PK { get => Get<double>(); set => Set(value); }
			public double XK { get => Get<double>(); set => Set(value); }
			public double ZK { get => Get<double>(); set => Set(value); }
			public double RK { get => Get<double>(); set => Set(value); }
			public double MK { get => Get<double>(); set => Set(value); }
			public double CS { get => Get<double>(); set => Set(value); }
			public double VS { get => Get<double>(); set => Set(value); }
			public double EK { get => Get<double>(); set => Set(value); }
			public double HK { get => Get<double>(); set => Set(value); }
			public double IS { get => Get<double>(); set => Set(value); }
			public double AS { get => Get<double>(); set => Set(value); }
			public double LS { get => Get<double>(); set => Set(value); }
			public double WS { get => Get<double>(); set => Set(value); }
			public double GS { get => Get<double>(); set => Set(value); }
			public double ES { get => Get<double>(); set => Set(value); }
			public double QS { get => Get<double>(); set => Set(value); }
			public double XS { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public string IP { get => Get<string>(); set => Set(value); }
			public string VK { get => Get<string>(); set => Set(value); }
			public int BK { get => Get<int>(); set => Set(value); }
			public double BL { get => Get<double>(); set => Set(value); }
			public double XL { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double IQ { get => Get<double>(); set => Set(value); }
			public double CQ { get => Get<double>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public bool EYY() => IsNull("NP");
			public bool RVY() => IsNull("JS");
			public bool NVY() => IsNull("MS");
			public bool EVY() => IsNull("TS");
			public bool DQ() => IsNull("B");
			public bool XQ() => IsNull("K");
			public bool WR() => IsNull("SC");
			public bool PU() => IsNull("PY");
			public bool FIY() => IsNull("DL");
			public bool GQ() => IsNull("Q");
			public bool IB() => IsNull("Z");
			public bool VB() => IsNull("E");
			public bool CB() => IsNull("N");
			public bool PB() => IsNull("D");
			public bool WU() => IsNull("LY");
		}
		public class EZW : TypedRow
		{
			internal EZW(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
		}
		public class FGW : TypedRow
		{
			internal FGW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double A { get => Get<double>(); set => Set(value); }
			public bool MF() => IsNull("PY");
		}
		public class FNW : TypedRow
		{
			internal FNW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public bool DY() => IsNull("W");
			public bool MY() => IsNull("L");
			public bool YC() => IsNull("K");
			public bool UF() => IsNull("FY");
			public bool HY() => IsNull("P");
			public bool SC() => IsNull("B");
			public bool XC() => IsNull("U");
			public bool ZC() => IsNull("R");
			public bool GC() => IsNull("Z");
			public bool DC() => IsNull("N");
			public bool JF() => IsNull("WY");
			public bool TF() => IsNull("LY");
		}
		public class FZW : TypedRow
		{
			internal FZW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
		}
		public class GNW : TypedRow
		{
			internal GNW(DataRowBuilder b) : base(b) { }
			public double VY { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
		}
		public class GRW : TypedRow
		{
			internal GRW(DataRowBuilder b) : base(b) { }
			public double PY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public int M { get => Get<int>(); set => Set(value); }
			public int O { get => Get<int>(); set => Set(value); }
			public int YY { get => Get<int>(); set => Set(value); }
			public int D { get => Get<int>(); set => Set(value); }
			public int T { get => Get<int>(); set => Set(value); }
			public int IY { get => Get<int>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
		}
		public class GZW : TypedRow
		{
			internal GZW(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
		}
		public class HNW : TypedRow
		{
			internal HNW(DataRowBuilder b) : base(b) { }
			public double YF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
		}
		public class HRW : TypedRow
		{
			internal HRW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
		}
		public class IGW : TypedRow
		{
			internal IGW(DataRowBuilder b) : base(b) { }
			public double B { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
		}
		public class INW : TypedRow
		{
			internal INW(DataRowBuilder b) : base(b) { }
			public double PY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public bool BF() => IsNull("WY");
		}
		public class IZW : TypedRow
		{
			internal IZW(DataRowBuilder b) : base(b) { }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
		}
		public class JNW : TypedRow
		{
			internal JNW(DataRowBuilder b) : base(b) { }
			public string UY { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public string RY { get => Get<string>(); set => Set(value); }
			public string NY { get => Get<string>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public string KC { get => Get<string>(); set => Set(value); }
			public string SC { get => Get<string>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public string OY { get => Get<string>(); set => Set(value); }
			public string CC { get => Get<string>(); set => Set(value); }
			public string YC { get => Get<string>(); set => Set(value); }
			public bool AV() => IsNull("UY");
			public bool WV() => IsNull("UY");
			public bool QV() => IsNull("NY");
			public bool RV() => IsNull("GY");
			public bool RW() => IsNull("KC");
			public bool FW() => IsNull("OY");
			public bool LW() => IsNull("CC");
			public bool VW() => IsNull("YC");
		}
		public class JRW : TypedRow
		{
			internal JRW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
		}
		public class JZW : TypedRow
		{
			internal JZW(DataRowBuilder b) : base(b) { }
			public string FY { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public string SY { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public bool PF() => IsNull("FY");
			public bool YF() => IsNull("IY");
			public bool VF() => IsNull("CY");
			public bool DF() => IsNull("PY");
			public bool HF() => IsNull("SY");
			public bool TY() => IsNull("S");
			public bool JC() => IsNull("M");
			public bool FF() => IsNull("YY");
			public bool BF() => IsNull("VY");
			public bool MF() => IsNull("KY");
			public bool RY() => IsNull("W");
			public bool OY() => IsNull("Q");
			public bool TC() => IsNull("T");
			public bool OC() => IsNull("O");
			public bool XF() => IsNull("WY");
			public bool ZF() => IsNull("LY");
			public bool NC() => IsNull("E");
			public bool VC() => IsNull("U");
			public bool KC() => IsNull("R");
			public bool UC() => IsNull("Z");
			public bool RC() => IsNull("N");
		}
		public class KGW : TypedRow
		{
			internal KGW(DataRowBuilder b) : base(b) { }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
		}
		public class KNW : TypedRow
		{
			internal KNW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string XA { get => Get<string>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public string RA { get => Get<string>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public string ZA { get => Get<string>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public string NA { get => Get<string>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public string GA { get => Get<string>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public string EA { get => Get<string>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public string DA { get => Get<string>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public string JA { get => Get<string>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public bool KV() => IsNull("K");
			public bool UV() => IsNull("Q");
			public bool BL() => IsNull("XA");
			public bool XL() => IsNull("XA");
			public bool WP() => IsNull("RA");
			public bool PP() => IsNull("RA");
			public bool OP() => IsNull("ZA");
			public bool YK() => IsNull("ZA");
			public bool EK() => IsNull("NA");
			public bool JK() => IsNull("NA");
			public bool BS() => IsNull("GA");
			public bool RS() => IsNull("GA");
			public bool LQ() => IsNull("EA");
			public bool SQ() => IsNull("EA");
			public bool IB() => IsNull("DA");
			public bool CB() => IsNull("DA");
			public bool JB() => IsNull("JA");
			public bool HB() => IsNull("JA");
		}
		public class KXW : TypedRow
		{
			internal KXW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
		}
		public class KZW : TypedRow
		{
			internal KZW(DataRowBuilder b) : base(b) { }
			public string SY { get => Get<string>(); set => Set(value); }
			public string KC { get => Get<string>(); set => Set(value); }
			public string DA { get => Get<string>(); set => Set(value); }
			public string NV { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string NY { get => Get<string>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public string XC { get => Get<string>(); set => Set(value); }
			public string WC { get => Get<string>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public string GC { get => Get<string>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public string HA { get => Get<string>(); set => Set(value); }
			public string EA { get => Get<string>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public string CV { get => Get<string>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public string DV { get => Get<string>(); set => Set(value); }
			public string ZV { get => Get<string>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public string HV { get => Get<string>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double KL { get => Get<double>(); set => Set(value); }
			public double QL { get => Get<double>(); set => Set(value); }
			public double BL { get => Get<double>(); set => Set(value); }
			public double UL { get => Get<double>(); set => Set(value); }
			public double XL { get => Get<double>(); set => Set(value); }
			public double RL { get => Get<double>(); set => Set(value); }
			public double ZL { get => Get<double>(); set => Set(value); }
			public double GL { get => Get<double>(); set => Set(value); }
			public double EL { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double JL { get => Get<double>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public string RY { get => Get<string>(); set => Set(value); }
			public string SC { get => Get<string>(); set => Set(value); }
			public string UC { get => Get<string>(); set => Set(value); }
			public string RC { get => Get<string>(); set => Set(value); }
			public string ZC { get => Get<string>(); set => Set(value); }
			public string JA { get => Get<string>(); set => Set(value); }
			public string TA { get => Get<string>(); set => Set(value); }
			public string OA { get => Get<string>(); set => Set(value); }
			public string IV { get => Get<string>(); set => Set(value); }
			public string GV { get => Get<string>(); set => Set(value); }
			public string EV { get => Get<string>(); set => Set(value); }
			public string JV { get => Get<string>(); set => Set(value); }
			public string MV { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public int U { get => Get<int>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public int E { get => Get<int>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public int O { get => Get<int>(); set => Set(value); }
			public int JY { get => Get<int>(); set => Set(value); }
			public int OY { get => Get<int>(); set => Set(value); }
			public int VC { get => Get<int>(); set => Set(value); }
			public int MC { get => Get<int>(); set => Set(value); }
			public int IF { get => Get<int>(); set => Set(value); }
			public int AF { get => Get<int>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string VF { get => Get<string>(); set => Set(value); }
			public string WF { get => Get<string>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public string PF { get => Get<string>(); set => Set(value); }
			public string SF { get => Get<string>(); set => Set(value); }
			public string QF { get => Get<string>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public string BF { get => Get<string>(); set => Set(value); }
			public int WV { get => Get<int>(); set => Set(value); }
			public int QV { get => Get<int>(); set => Set(value); }
			public int RV { get => Get<int>(); set => Set(value); }
			public int CW { get => Get<int>(); set => Set(value); }
			public int WW { get => Get<int>(); set => Set(value); }
			public int SW { get => Get<int>(); set => Set(value); }
			public string QW { get => Get<string>(); set => Set(value); }
			public string BW { get => Get<string>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public string UW { get => Get<string>(); set => Set(value); }
			public string RW { get => Get<string>(); set => Set(value); }
			public string ZW { get => Get<string>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public string NW { get => Get<string>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double PL { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double SL { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string YA { get => Get<string>(); set => Set(value); }
			public string ZA { get => Get<string>(); set => Set(value); }
			public string WL { get => Get<string>(); set => Set(value); }
			public string DL { get => Get<string>(); set => Set(value); }
			public bool VS() => IsNull("SY");
			public bool OQ() => IsNull("KC");
			public bool NZ() => IsNull("DA");
			public bool XG() => IsNull("NV");
			public bool QS() => IsNull("UY");
			public bool FS() => IsNull("KY");
			public bool MS() => IsNull("NY");
			public bool WB() => IsNull("XC");
			public bool TQ() => IsNull("WC");
			public bool RB() => IsNull("GC");
			public bool TZ() => IsNull("HA");
			public bool XZ() => IsNull("EA");
			public bool VN() => IsNull("CV");
			public bool JG() => IsNull("DV");
			public bool QG() => IsNull("ZV");
			public bool FE() => IsNull("HV");
			public bool KP() => IsNull("S");
			public bool BP() => IsNull("Q");
			public bool GP() => IsNull("R");
			public bool DP() => IsNull("Z");
			public bool IK() => IsNull("D");
			public bool CK() => IsNull("M");
			public bool ZK() => IsNull("FY");
			public bool IQ() => IsNull("EY");
			public bool WQ() => IsNull("MY");
			public bool KQ() => IsNull("TY");
			public bool RQ() => IsNull("YC");
			public bool DB() => IsNull("DC");
			public bool YU() => IsNull("TC");
			public bool FU() => IsNull("HC");
			public bool KU() => IsNull("YF");
			public bool QN() => IsNull("AV");
			public bool EN() => IsNull("PV");
			public bool JN() => IsNull("KV");
			public bool CG() => IsNull("BV");
			public bool KE() => IsNull("IW");
			public bool RE() => IsNull("FW");
			public bool NE() => IsNull("AW");
			public bool TE() => IsNull("LW");
			public bool VR() => IsNull("YA");
			public bool PZ() => IsNull("ZA");
			public bool JJ() => IsNull("WL");
			public bool EM() => IsNull("DL");
			public bool KK() => IsNull("IY");
			public bool BK() => IsNull("YY");
			public bool XK() => IsNull("CY");
		}
		public class LGW : TypedRow
		{
			internal LGW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
		}
		public class LNW : TypedRow
		{
			internal LNW(DataRowBuilder b) : base(b) { }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public bool XY() => IsNull("V");
			public bool ZY() => IsNull("W");
		}
		public class LZW : TypedRow
		{
			internal LZW(DataRowBuilder b) : base(b) { }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public bool PA() => IsNull("VY");
			public bool VA() => IsNull("AY");
		}
		public class MNW : TypedRow
		{
			internal MNW(DataRowBuilder b) : base(b) { }
			public double UY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
		}
		public class MRW : TypedRow
		{
			internal MRW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public bool DC() => IsNull("YY");
		}
		public class MZW : TypedRow
		{
			internal MZW(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public string EY { get => Get<string>(); set => Set(value); }
			public string GY { get => Get<string>(); set => Set(value); }
			public string DY { get => Get<string>(); set => Set(value); }
			public bool VV() => IsNull("EY");
			public bool FV() => IsNull("EY");
			public bool PV() => IsNull("EY");
		}
		public class NNW : TypedRow
		{
			internal NNW(DataRowBuilder b) : base(b) { }
			public double UF { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string RC { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string ZC { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public string NC { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public string GC { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public bool HF() => IsNull("P");
			public bool IA() => IsNull("P");
		}
		public class NRW : TypedRow
		{
			internal NRW(DataRowBuilder b) : base(b) { }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
		}
		public class NXW : TypedRow
		{
			internal NXW(DataRowBuilder b) : base(b) { }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public bool JY() => IsNull("R");
			public bool TY() => IsNull("Z");
			public bool LY() => IsNull("L");
			public bool KY() => IsNull("P");
		}
		public class NZW : TypedRow
		{
			internal NZW(DataRowBuilder b) : base(b) { }
			public double LY { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public string ZY { get => Get<string>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public string FC { get => Get<string>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
		}
		public class ONW : TypedRow
		{
			internal ONW(DataRowBuilder b) : base(b) { }
			public double DY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public string JY { get => Get<string>(); set => Set(value); }
			public bool SV() => IsNull("JY");
		}
		public class ORW : TypedRow
		{
			internal ORW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
		}
		public class PGW : TypedRow
		{
			internal PGW(DataRowBuilder b) : base(b) { }
			public double M { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
		}
		public class PNW : TypedRow
		{
			internal PNW(DataRowBuilder b) : base(b) { }
			public string Z { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public bool GC() => IsNull("Z");
			public bool GF() => IsNull("VY");
			public bool JF() => IsNull("WY");
			public bool TF() => IsNull("LY");
			public bool XC() => IsNull("U");
			public bool ZC() => IsNull("R");
		}
		public class PXW : TypedRow
		{
			internal PXW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
		}
		public class PZW : TypedRow
		{
			internal PZW(DataRowBuilder b) : base(b) { }
			public double WA { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double ML { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double WP { get => Get<double>(); set => Set(value); }
			public double TL { get => Get<double>(); set => Set(value); }
			public double OL { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public double WL { get => Get<double>(); set => Set(value); }
			public double PL { get => Get<double>(); set => Set(value); }
			public double RL { get => Get<double>(); set => Set(value); }
			public double ZL { get => Get<double>(); set => Set(value); }
			public double GL { get => Get<double>(); set => Set(value); }
			public double EL { get => Get<double>(); set => Set(value); }
			public double DL { get => Get<double>(); set => Set(value); }
			public double JL { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double HL { get => Get<double>(); set => Set(value); }
			public double IP { get => Get<double>(); set => Set(value); }
			public double YP { get => Get<double>(); set => Set(value); }
			public double FP { get => Get<double>(); set => Set(value); }
			public double AP { get => Get<double>(); set => Set(value); }
			public double VP { get => Get<double>(); set => Set(value); }
			public double LP { get => Get<double>(); set => Set(value); }
			public double KP { get => Get<double>(); set => Set(value); }
			public double PP { get => Get<double>(); set => Set(value); }
			public double QP { get => Get<double>(); set => Set(value); }
			public double BP { get => Get<double>(); set => Set(value); }
			public double UP { get => Get<double>(); set => Set(value); }
			public double XP { get => Get<double>(); set => Set(value); }
			public double RP { get => Get<double>(); set => Set(value); }
			public double ZP { get => Get<double>(); set => Set(value); }
			public double GP { get => Get<double>(); set => Set(value); }
			public double NP { get => Get<double>(); set => Set(value); }
			public double EP { get => Get<double>(); set => Set(value); }
			public double JP { get => Get<double>(); set => Set(value); }
			public double DP { get => Get<double>(); set => Set(value); }
			public double MP { get => Get<double>(); set => Set(value); }
			public double TP { get => Get<double>(); set => Set(value); }
			public double HP { get => Get<double>(); set => Set(value); }
			public double IK { get => Get<double>(); set => Set(value); }
			public double OP { get => Get<double>(); set => Set(value); }
			public double YK { get => Get<double>(); set => Set(value); }
			public double CK { get => Get<double>(); set => Set(value); }
			public double FK { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
		}
		public class QGW : TypedRow
		{
			internal QGW(DataRowBuilder b) : base(b) { }
			public double O { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public bool SY() => IsNull("K");
			public bool BY() => IsNull("S");
			public bool XY() => IsNull("Q");
			public bool GY() => IsNull("U");
			public bool DY() => IsNull("R");
		}
		public class QNW : TypedRow
		{
			internal QNW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public string VC { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public string WC { get => Get<string>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public string KC { get => Get<string>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public string SC { get => Get<string>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public string UC { get => Get<string>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public bool AF() => IsNull("VC");
			public bool WF() => IsNull("VC");
			public bool OF() => IsNull("WC");
			public bool YA() => IsNull("WC");
			public bool DA() => IsNull("KC");
			public bool TA() => IsNull("KC");
			public bool XV() => IsNull("SC");
			public bool ZV() => IsNull("SC");
			public bool WW() => IsNull("UC");
			public bool PW() => IsNull("UC");
		}
		public class QRW : TypedRow
		{
			internal QRW(DataRowBuilder b) : base(b) { }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public bool VA() => IsNull("QY");
			public bool PA() => IsNull("BY");
			public bool QA() => IsNull("UY");
			public bool XA() => IsNull("XY");
		}
		public class QXW : TypedRow
		{
			internal QXW(DataRowBuilder b) : base(b) { }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public bool FY() => IsNull("S");
			public bool VY() => IsNull("Q");
			public bool LY() => IsNull("B");
		}
		public class QZW : TypedRow
		{
			internal QZW(DataRowBuilder b) : base(b) { }
			public double XV { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public bool NV() => IsNull("V");
			public bool VW() => IsNull("B");
		}
		public class RNW : TypedRow
		{
			internal RNW(DataRowBuilder b) : base(b) { }
			public double KY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
		}
		public class RRW : TypedRow
		{
			internal RRW(DataRowBuilder b) : base(b) { }
			public string U { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public bool JY() => IsNull("U");
			public bool LY() => IsNull("W");
			public bool KY() => IsNull("L");
		}
		public class RXW : TypedRow
		{
			internal RXW(DataRowBuilder b) : base(b) { }
			public double TY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string ZY { get => Get<string>(); set => Set(value); }
			public string NY { get => Get<string>(); set => Set(value); }
			public string GY { get => Get<string>(); set => Set(value); }
			public string EY { get => Get<string>(); set => Set(value); }
			public bool WF() => IsNull("L");
			public bool GF() => IsNull("B");
			public bool OA() => IsNull("AY");
			public bool YV() => IsNull("VY");
			public bool HV() => IsNull("ZY");
			public bool IW() => IsNull("NY");
			public bool CW() => IsNull("GY");
			public bool AW() => IsNull("EY");
		}
		public class RZW : TypedRow
		{
			internal RZW(DataRowBuilder b) : base(b) { }
			public double YY { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public string ZY { get => Get<string>(); set => Set(value); }
			public bool TY() => IsNull("L");
			public bool VC() => IsNull("S");
			public bool ZF() => IsNull("AY");
			public bool CA() => IsNull("KY");
			public bool RA() => IsNull("XY");
			public bool JY() => IsNull("W");
			public bool NC() => IsNull("R");
			public bool BF() => IsNull("CY");
			public bool XF() => IsNull("FY");
			public bool MF() => IsNull("WY");
			public bool HF() => IsNull("LY");
			public bool IA() => IsNull("PY");
			public bool WA() => IsNull("QY");
			public bool KA() => IsNull("BY");
			public bool BA() => IsNull("UY");
			public bool EA() => IsNull("ZY");
		}
		public class SNW : TypedRow
		{
			internal SNW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public string XA { get => Get<string>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public string RA { get => Get<string>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public string ZA { get => Get<string>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public string NA { get => Get<string>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public string GA { get => Get<string>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public string EA { get => Get<string>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public string DA { get => Get<string>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public string JA { get => Get<string>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public bool BL() => IsNull("XA");
			public bool XL() => IsNull("XA");
			public bool WP() => IsNull("RA");
			public bool PP() => IsNull("RA");
			public bool OP() => IsNull("ZA");
			public bool YK() => IsNull("ZA");
			public bool EK() => IsNull("NA");
			public bool JK() => IsNull("NA");
			public bool BS() => IsNull("GA");
			public bool RS() => IsNull("GA");
			public bool LQ() => IsNull("EA");
			public bool SQ() => IsNull("EA");
			public bool IB() => IsNull("DA");
			public bool CB() => IsNull("DA");
			public bool JB() => IsNull("JA");
			public bool HB() => IsNull("JA");
		}
		public class SRW : TypedRow
		{
			internal SRW(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public bool IY() => IsNull("K");
		}
		public class SXW : TypedRow
		{
			internal SXW(DataRowBuilder b) : base(b) { }
			public double PA { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
		}
		public class SZW : TypedRow
		{
			internal SZW(DataRowBuilder b) : base(b) { }
			public double JW { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public bool GL() => IsNull("B");
			public bool KL() => IsNull("P");
			public bool QL() => IsNull("K");
			public bool IL() => IsNull("V");
			public bool FL() => IsNull("W");
			public bool WL() => IsNull("L");
			public bool IP() => IsNull("N");
			public bool UL() => IsNull("S");
			public bool RL() => IsNull("Q");
			public bool HL() => IsNull("Z");
			public bool FP() => IsNull("E");
		}
		public class TNW : TypedRow
		{
			internal TNW(DataRowBuilder b) : base(b) { }
			public string Q { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public bool NY() => IsNull("V");
			public bool EY() => IsNull("W");
		}
		public class TRW : TypedRow
		{
			internal TRW(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
		}
		public class TXW : TypedRow
		{
			internal TXW(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public bool ZY() => IsNull("K");
			public bool GY() => IsNull("S");
			public bool DY() => IsNull("Q");
			public bool DC() => IsNull("O");
		}
		public class TZW : TypedRow
		{
			internal TZW(DataRowBuilder b) : base(b) { }
			public double JF { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
		}
		public class UNW : TypedRow
		{
			internal UNW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double A { get => Get<double>(); set => Set(value); }
			public bool WL() => IsNull("W");
			public bool KL() => IsNull("L");
			public bool KP() => IsNull("M");
			public bool UL() => IsNull("K");
			public bool QL() => IsNull("P");
			public bool RL() => IsNull("S");
			public bool GL() => IsNull("Q");
			public bool DP() => IsNull("CY");
			public bool AK() => IsNull("LY");
			public bool ZK() => IsNull("BY");
			public bool ES() => IsNull("VC");
		}
		public class URW : TypedRow
		{
			internal URW(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public bool YY() => IsNull("W");
			public bool FY() => IsNull("L");
			public bool LY() => IsNull("K");
		}
		public class UXW : TypedRow
		{
			internal UXW(DataRowBuilder b) : base(b) { }
			public string V { get => Get<string>(); set => Set(value); }
		}
		public class UZW : TypedRow
		{
			internal UZW(DataRowBuilder b) : base(b) { }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class VGW : TypedRow
		{
			internal VGW(DataRowBuilder b) : base(b) { }
			public double Q { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
		}
		public class VNW : TypedRow
		{
			internal VNW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public bool BF() => IsNull("O");
			public bool XF() => IsNull("IY");
			public bool DF() => IsNull("CY");
			public bool MF() => IsNull("FY");
			public bool ZF() => IsNull("YY");
			public bool HF() => IsNull("AY");
			public bool CC() => IsNull("W");
			public bool KC() => IsNull("P");
			public bool UC() => IsNull("K");
			public bool RC() => IsNull("S");
			public bool EC() => IsNull("B");
			public bool JC() => IsNull("U");
			public bool TC() => IsNull("R");
			public bool OC() => IsNull("Z");
			public bool YF() => IsNull("N");
			public bool FF() => IsNull("E");
			public bool VF() => IsNull("D");
		}
		public class VZW : TypedRow
		{
			internal VZW(DataRowBuilder b) : base(b) { }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
		}
		public class WGW : TypedRow
		{
			internal WGW(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double KL { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public double PL { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public int UW { get => Get<int>(); set => Set(value); }
			public int NW { get => Get<int>(); set => Set(value); }
			public int JW { get => Get<int>(); set => Set(value); }
			public int OW { get => Get<int>(); set => Set(value); }
			public bool VK() => IsNull("AY");
			public bool PK() => IsNull("VY");
			public bool HE() => IsNull("UW");
			public bool KD() => IsNull("NW");
			public bool ND() => IsNull("JW");
			public bool OD() => IsNull("OW");
		}
		public class WNW : TypedRow
		{
			internal WNW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string SY { get => Get<string>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public string RY { get => Get<string>(); set => Set(value); }
			public bool DY() => IsNull("W");
			public bool MY() => IsNull("L");
			public bool HY() => IsNull("P");
			public bool YC() => IsNull("K");
			public bool SC() => IsNull("B");
			public bool XC() => IsNull("U");
			public bool ZC() => IsNull("R");
			public bool GC() => IsNull("Z");
			public bool DC() => IsNull("N");
			public bool IF() => IsNull("M");
			public bool CF() => IsNull("T");
			public bool AF() => IsNull("O");
			public bool WF() => IsNull("IY");
			public bool KF() => IsNull("YY");
			public bool QF() => IsNull("CY");
			public bool UF() => IsNull("FY");
			public bool JF() => IsNull("WY");
			public bool TF() => IsNull("LY");
			public bool FA() => IsNull("SY");
			public bool VA() => IsNull("QY");
			public bool PA() => IsNull("BY");
			public bool QA() => IsNull("UY");
			public bool XA() => IsNull("XY");
			public bool ZA() => IsNull("RY");
			public bool MC() => IsNull("E");
			public bool HC() => IsNull("D");
		}
		public class WZW : TypedRow
		{
			internal WZW(DataRowBuilder b) : base(b) { }
			public double O { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
		}
		public class XNW : TypedRow
		{
			internal XNW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class XRW : TypedRow
		{
			internal XRW(DataRowBuilder b) : base(b) { }
			public string K { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public bool IY() => IsNull("K");
			public bool N() => IsNull("W");
			public bool D() => IsNull("L");
		}
		public class XXW : TypedRow
		{
			internal XXW(DataRowBuilder b) : base(b) { }
			public string L { get => Get<string>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
		}
		public class XZW : TypedRow
		{
			internal XZW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
		}
		public class YGW : TypedRow
		{
			internal YGW(DataRowBuilder b) : base(b) { }
			public double JY { get => Get<double>(); set => Set(value); }
			public string BF { get => Get<string>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public string HA { get => Get<string>(); set => Set(value); }
			public string OA { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public bool ZU() => IsNull("BF");
			public bool JU() => IsNull("UF");
			public bool SZ() => IsNull("HA");
		}
		public class YNW : TypedRow
		{
			internal YNW(DataRowBuilder b) : base(b) { }
			public double UY { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public bool FL() => IsNull("T");
			public bool WL() => IsNull("O");
		}
		public class YZW : TypedRow
		{
			internal YZW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
		}
		public class ZNW : TypedRow
		{
			internal ZNW(DataRowBuilder b) : base(b) { }
			public double FY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public bool HC() => IsNull("CY");
		}
		public class ZRW : TypedRow
		{
			internal ZRW(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public bool N() => IsNull("W");
			public bool D() => IsNull("L");
			public bool T() => IsNull("P");
			public bool IY() => IsNull("K");
			public bool CY() => IsNull("S");
		}
		public class ZZW : TypedRow
		{
			internal ZZW(DataRowBuilder b) : base(b) { }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public int PY { get => Get<int>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public bool NV() => IsNull("UY");
			public bool EV() => IsNull("XY");
			public bool WV() => IsNull("PY");
			public bool SF() => IsNull("K");
			public bool IV() => IsNull("VY");
			public bool FF() => IsNull("W");
			public bool YF() => IsNull("W");
			public bool CA() => IsNull("E");
			public bool PF() => IsNull("P");
			public bool AV() => IsNull("LY");
		}
	}
}
