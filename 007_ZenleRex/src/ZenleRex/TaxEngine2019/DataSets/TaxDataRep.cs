// Typed DataSet TaxDataRep, in the style of a generated typed DataSet, holding only the tables, rows and columns
// the engine uses (copy J). Column names are the property names; see TypedDataSet.cs.
using System.Data;

namespace ZenleRex.TaxEngine2019
{
	public class TaxDataRep : TypedDataSet
	{
		protected override string SingleRowTables =>
			"3130 BusLoss CPT20 EfileInfo FS10 FS12 FS13 FS5 FS6 FS8 FS8Q FedRetStatus GST370 HST370_12 HST370_13 " +
			"HST370_14 JVL7771 JVL927 MB428A MB479A MBDep MBT1241 MBT1256 MBT1256_1 MBT1256_2 NETFILE NST1285 NST224 NST225 " +
			"ON428A ONTR OnBen OnSup P428 P428WS P479 PS11 PS12 PS14 PS2 PWS RC267 RC268 RC269 RC359 RC381 RC383 " +
			"RC71 RC72 RL1 RRSPLimit SK479A SequenceNumb Summery T1032 T1135 T1163P1 T1163P2 T1163P3 T1170 T1172 " +
			"T1206 T1212 T1223 T1237 T183 T1A T1ADJ T1Line13010 T2017 T2038 T2091 T2124P1 T2124P2 T2209 T2222 T2222Att T5004 T5013 " +
			"T657P1 T657P2 T657P2_1 T657P3 T691 T90 T929 T936 UserCapitalGain UserFedWorkSheet UserFederalTax " +
			"UserIncome UserInfo UserNetFederalTax UserNetIncome UserSchedule11 UserSchedule2 UserSchedule3 " +
			"UserSchedule4 UserSchedule7 UserSchedule9 UserT1Line104 UserT1Line130 UserT2204 UserT778 " +
			"UserTaxResult UserTaxableIncome YTS14";
		public AlimonyDataTable Alimony => Table<AlimonyDataTable>();
		public BusLossDataTable BusLoss => Table<BusLossDataTable>();
		public CPT20DataTable CPT20 => Table<CPT20DataTable>();
		public DependExpDataTable DependExp => Table<DependExpDataTable>();
		public DependantDataTable Dependant => Table<DependantDataTable>();
		public EfileInfoDataTable EfileInfo => Table<EfileInfoDataTable>();
		public FCCA1972DataTable FCCA1972 => Table<FCCA1972DataTable>();
		public FS10DataTable FS10 => Table<FS10DataTable>();
		public FS12DataTable FS12 => Table<FS12DataTable>();
		public FS12AttDataTable FS12Att => Table<FS12AttDataTable>();
		public FS13DataTable FS13 => Table<FS13DataTable>();
		public FS5DataTable FS5 => Table<FS5DataTable>();
		public FS5ListDataTable FS5List => Table<FS5ListDataTable>();
		public FS6DataTable FS6 => Table<FS6DataTable>();
		public FS8DataTable FS8 => Table<FS8DataTable>();
		public FS8QDataTable FS8Q => Table<FS8QDataTable>();
		public FedRetStatusDataTable FedRetStatus => Table<FedRetStatusDataTable>();
		public FileHistoryDataTable FileHistory => Table<FileHistoryDataTable>();
		public FilingsTabDataTable FilingsTab => Table<FilingsTabDataTable>();
		public FilingsValuesDataTable FilingsValues => Table<FilingsValuesDataTable>();
		public GST370DataTable GST370 => Table<GST370DataTable>();
		public HST370_12DataTable HST370_12 => Table<HST370_12DataTable>();
		public HST370_13DataTable HST370_13 => Table<HST370_13DataTable>();
		public HST370_14DataTable HST370_14 => Table<HST370_14DataTable>();
		public HistoryDataTable History => Table<HistoryDataTable>();
		public HistoryTabsDataTable HistoryTabs => Table<HistoryTabsDataTable>();
		public HistoryValuesDataTable HistoryValues => Table<HistoryValuesDataTable>();
		public L104ItemsDataTable L104Items => Table<L104ItemsDataTable>();
		public L130ItemsDataTable L130Items => Table<L130ItemsDataTable>();
		public L221_2ItemsDataTable L221_2Items => Table<L221_2ItemsDataTable>();
		public L232ItemsDataTable L232Items => Table<L232ItemsDataTable>();
		public L476ItemsDataTable L476Items => Table<L476ItemsDataTable>();
		public MB428ADataTable MB428A => Table<MB428ADataTable>();
		public MB479ADataTable MB479A => Table<MB479ADataTable>();
		public MBDepDataTable MBDep => Table<MBDepDataTable>();
		public MBT1241DataTable MBT1241 => Table<MBT1241DataTable>();
		public MBT1256DataTable MBT1256 => Table<MBT1256DataTable>();
		public MBT1256_1DataTable MBT1256_1 => Table<MBT1256_1DataTable>();
		public MBT1256_2DataTable MBT1256_2 => Table<MBT1256_2DataTable>();
		public MedItemsDataTable MedItems => Table<MedItemsDataTable>();
		public NETFILEDataTable NETFILE => Table<NETFILEDataTable>();
		public NST1285DataTable NST1285 => Table<NST1285DataTable>();
		public NST224DataTable NST224 => Table<NST224DataTable>();
		public NST225DataTable NST225 => Table<NST225DataTable>();
		public ON428ADataTable ON428A => Table<ON428ADataTable>();
		public ONTRDataTable ONTR => Table<ONTRDataTable>();
		public OnBenDataTable OnBen => Table<OnBenDataTable>();
		public OnSupDataTable OnSup => Table<OnSupDataTable>();
		public P428DataTable P428 => Table<P428DataTable>();
		public P428WSDataTable P428WS => Table<P428WSDataTable>();
		public P479DataTable P479 => Table<P479DataTable>();
		public PS11DataTable PS11 => Table<PS11DataTable>();
		public PS12DataTable PS12 => Table<PS12DataTable>();
		public PS12AttDataTable PS12Att => Table<PS12AttDataTable>();
		public PS14DataTable PS14 => Table<PS14DataTable>();
		public PS2DataTable PS2 => Table<PS2DataTable>();
		public PWSDataTable PWS => Table<PWSDataTable>();
		public RC267DataTable RC267 => Table<RC267DataTable>();
		public RC268DataTable RC268 => Table<RC268DataTable>();
		public RC269DataTable RC269 => Table<RC269DataTable>();
		public RC359DataTable RC359 => Table<RC359DataTable>();
		public RC381DataTable RC381 => Table<RC381DataTable>();
		public RC383DataTable RC383 => Table<RC383DataTable>();
		public RC62DataTable RC62 => Table<RC62DataTable>();
		public RC71DataTable RC71 => Table<RC71DataTable>();
		public RC72DataTable RC72 => Table<RC72DataTable>();
		public RL1DataTable RL1 => Table<RL1DataTable>();
		public RRSP1ItemsDataTable RRSP1Items => Table<RRSP1ItemsDataTable>();
		public RRSP2ItemsDataTable RRSP2Items => Table<RRSP2ItemsDataTable>();
		public RRSPLimitDataTable RRSPLimit => Table<RRSPLimitDataTable>();
		public S9ItemsDataTable S9Items => Table<S9ItemsDataTable>();
		public SK479ADataTable SK479A => Table<SK479ADataTable>();
		public SequenceNumbDataTable SequenceNumb => Table<SequenceNumbDataTable>();
		public SummeryDataTable Summery => Table<SummeryDataTable>();
		public T1013DataTable T1013 => Table<T1013DataTable>();
		public T1032DataTable T1032 => Table<T1032DataTable>();
		public T1135DataTable T1135 => Table<T1135DataTable>();
		public T1135_AT1DataTable T1135_AT1 => Table<T1135_AT1DataTable>();
		public T1135_AT2DataTable T1135_AT2 => Table<T1135_AT2DataTable>();
		public T1135_AT3DataTable T1135_AT3 => Table<T1135_AT3DataTable>();
		public T1135_AT4DataTable T1135_AT4 => Table<T1135_AT4DataTable>();
		public T1135_AT5DataTable T1135_AT5 => Table<T1135_AT5DataTable>();
		public T1135_AT6DataTable T1135_AT6 => Table<T1135_AT6DataTable>();
		public T1135_AT7DataTable T1135_AT7 => Table<T1135_AT7DataTable>();
		public T1163P1DataTable T1163P1 => Table<T1163P1DataTable>();
		public T1163P2DataTable T1163P2 => Table<T1163P2DataTable>();
		public T1163P3DataTable T1163P3 => Table<T1163P3DataTable>();
		public T1170DataTable T1170 => Table<T1170DataTable>();
		public T1172DataTable T1172 => Table<T1172DataTable>();
		public T1206DataTable T1206 => Table<T1206DataTable>();
		public T1212DataTable T1212 => Table<T1212DataTable>();
		public T1223DataTable T1223 => Table<T1223DataTable>();
		public T1229DataTable T1229 => Table<T1229DataTable>();
		public T1237DataTable T1237 => Table<T1237DataTable>();
		public T183DataTable T183 => Table<T183DataTable>();
		public T1ADataTable T1A => Table<T1ADataTable>();
		public T1ADJDataTable T1ADJ => Table<T1ADJDataTable>();
		public T1ADJ_CDataTable T1ADJ_C => Table<T1ADJ_CDataTable>();
		public T1Line13010DataTable T1Line13010 => Table<T1Line13010DataTable>();
		public T1MDataTable T1M => Table<T1MDataTable>();
		public T2017DataTable T2017 => Table<T2017DataTable>();
		public T2038DataTable T2038 => Table<T2038DataTable>();
		public T2042P1DataTable T2042P1 => Table<T2042P1DataTable>();
		public T2042P2DataTable T2042P2 => Table<T2042P2DataTable>();
		public T2091DataTable T2091 => Table<T2091DataTable>();
		public T2124P1DataTable T2124P1 => Table<T2124P1DataTable>();
		public T2124P2DataTable T2124P2 => Table<T2124P2DataTable>();
		public T2124P3DataTable T2124P3 => Table<T2124P3DataTable>();
		public T2124P4DataTable T2124P4 => Table<T2124P4DataTable>();
		public T2202DataTable T2202 => Table<T2202DataTable>();
		public T2209DataTable T2209 => Table<T2209DataTable>();
		public T2222DataTable T2222 => Table<T2222DataTable>();
		public T2222AttDataTable T2222Att => Table<T2222AttDataTable>();
		public T4DataTable T4 => Table<T4DataTable>();
		public T4ARCADataTable T4ARCA => Table<T4ARCADataTable>();
		public T5DataTable T5 => Table<T5DataTable>();
		public T5004DataTable T5004 => Table<T5004DataTable>();
		public T5008DataTable T5008 => Table<T5008DataTable>();
		public T5013DataTable T5013 => Table<T5013DataTable>();
		public T657P1DataTable T657P1 => Table<T657P1DataTable>();
		public T657P2DataTable T657P2 => Table<T657P2DataTable>();
		public T657P2_1DataTable T657P2_1 => Table<T657P2_1DataTable>();
		public T657P3DataTable T657P3 => Table<T657P3DataTable>();
		public T691DataTable T691 => Table<T691DataTable>();
		public T776P1DataTable T776P1 => Table<T776P1DataTable>();
		public T777DataTable T777 => Table<T777DataTable>();
		public T778ListDataTable T778List => Table<T778ListDataTable>();
		public T90DataTable T90 => Table<T90DataTable>();
		public T929DataTable T929 => Table<T929DataTable>();
		public T936DataTable T936 => Table<T936DataTable>();
		public TL2DataTable TL2 => Table<TL2DataTable>();
		public TL2_1DataTable TL2_1 => Table<TL2_1DataTable>();
		public TP1000DataTable TP1000 => Table<TP1000DataTable>();
		public UserCapitalGainDataTable UserCapitalGain => Table<UserCapitalGainDataTable>();
		public UserFedWorkSheetDataTable UserFedWorkSheet => Table<UserFedWorkSheetDataTable>();
		public UserFederalTaxDataTable UserFederalTax => Table<UserFederalTaxDataTable>();
		public UserIncomeDataTable UserIncome => Table<UserIncomeDataTable>();
		public UserInfoDataTable UserInfo => Table<UserInfoDataTable>();
		public UserNetFederalTaxDataTable UserNetFederalTax => Table<UserNetFederalTaxDataTable>();
		public UserNetIncomeDataTable UserNetIncome => Table<UserNetIncomeDataTable>();
		public UserSchedule11DataTable UserSchedule11 => Table<UserSchedule11DataTable>();
		public UserSchedule2DataTable UserSchedule2 => Table<UserSchedule2DataTable>();
		public UserSchedule3DataTable UserSchedule3 => Table<UserSchedule3DataTable>();
		public UserSchedule4DataTable UserSchedule4 => Table<UserSchedule4DataTable>();
		public UserSchedule7DataTable UserSchedule7 => Table<UserSchedule7DataTable>();
		public UserSchedule9DataTable UserSchedule9 => Table<UserSchedule9DataTable>();
		public UserT1Line104DataTable UserT1Line104 => Table<UserT1Line104DataTable>();
		public UserT1Line115DataTable UserT1Line115 => Table<UserT1Line115DataTable>();
		public UserT1Line130DataTable UserT1Line130 => Table<UserT1Line130DataTable>();
		public UserT2204DataTable UserT2204 => Table<UserT2204DataTable>();
		public UserT3DataTable UserT3 => Table<UserT3DataTable>();
		public UserT4ADataTable UserT4A => Table<UserT4ADataTable>();
		public UserT4AOASDataTable UserT4AOAS => Table<UserT4AOASDataTable>();
		public UserT4APDataTable UserT4AP => Table<UserT4APDataTable>();
		public UserT4EDataTable UserT4E => Table<UserT4EDataTable>();
		public UserT4PSDataTable UserT4PS => Table<UserT4PSDataTable>();
		public UserT4RIFDataTable UserT4RIF => Table<UserT4RIFDataTable>();
		public UserT4RSPDataTable UserT4RSP => Table<UserT4RSPDataTable>();
		public UserT5006DataTable UserT5006 => Table<UserT5006DataTable>();
		public UserT5007DataTable UserT5007 => Table<UserT5007DataTable>();
		public UserT778DataTable UserT778 => Table<UserT778DataTable>();
		public UserTaxResultDataTable UserTaxResult => Table<UserTaxResultDataTable>();
		public UserTaxableIncomeDataTable UserTaxableIncome => Table<UserTaxableIncomeDataTable>();
		public YTS14DataTable YTS14 => Table<YTS14DataTable>();
		public class AlimonyDataTable : TypedTable<TypedRow> { }
		public class BusLossDataTable : TypedTable<JEV> { }
		public class CPT20DataTable : TypedTable<TEV> { }
		public class DependExpDataTable : TypedTable<IDV>
		{
			public DataColumn boardColumn => Col<int>();
			public DataColumn dobColumn => Col<string>();
			public DataColumn expColumn => Col<double>();
			public DataColumn exp_fedColumn => Col<double>();
			public DataColumn exp_qcColumn => Col<double>();
			public DataColumn fnameColumn => Col<string>();
			public DataColumn lnameColumn => Col<string>();
			public DataColumn provColumn => Col<string>();
		}
		public class DependantDataTable : TypedTable<OEV>
		{
			public DataColumn AdpColumn => Col<double>();
			public DataColumn Adp_pColumn => Col<double>();
			public DataColumn ArtColumn => Col<double>();
			public DataColumn CaregiverClmColumn => Col<string>();
			public DataColumn DependClmColumn => Col<string>();
			public DataColumn FWS_2Column => Col<double>();
			public DataColumn FWS_2OverColumn => Col<string>();
			public DataColumn FWS_4Column => Col<double>();
			public DataColumn FWS_4OverColumn => Col<string>();
			public DataColumn FWS_6Column => Col<double>();
			public DataColumn FitnColumn => Col<double>();
			public DataColumn IncNilColumn => Col<string>();
			public DataColumn InfirmClmColumn => Col<string>();
			public DataColumn L6836Column => Col<double>();
			public DataColumn MedClmColumn => Col<string>();
			public DataColumn PWS_2Column => Col<double>();
			public DataColumn PWS_2OverColumn => Col<string>();
			public DataColumn PWS_4Column => Col<double>();
			public DataColumn PWS_4OverColumn => Col<string>();
			public DataColumn PWS_6Column => Col<double>();
			public DataColumn QC275Column => Col<double>();
			public DataColumn TuiTrClColumn => Col<string>();
			public DataColumn TuiTrColumn => Col<double>();
			public DataColumn TuiTr_p2Column => Col<double>();
			public DataColumn TuiTr_pClColumn => Col<string>();
			public DataColumn TuiTr_pColumn => Col<double>();
			public DataColumn addrColumn => Col<string>();
			public DataColumn childColumn => Col<string>();
			public DataColumn claimColumn => Col<string>();
			public DataColumn dobColumn => Col<string>();
			public DataColumn fnameColumn => Col<string>();
			public DataColumn incColumn => Col<double>();
			public DataColumn infdescColumn => Col<string>();
			public DataColumn infirmColumn => Col<string>();
			public DataColumn lnameColumn => Col<string>();
			public DataColumn medAColumn => Col<double>();
			public DataColumn medAovColumn => Col<string>();
			public DataColumn medColumn => Col<double>();
			public DataColumn medMColumn => Col<double>();
			public DataColumn medOColumn => Col<double>();
			public DataColumn medPColumn => Col<double>();
			public DataColumn medVColumn => Col<double>();
			public DataColumn relatColumn => Col<string>();
			public DataColumn sin_dColumn => Col<string>();
			public DataColumn withTPColumn => Col<string>();
		}
		public class EfileInfoDataTable : TypedTable<ZWS>
		{
			public DataColumn EfileNumberColumn => Col<string>();
			public DataColumn EfileNumberQCColumn => Col<string>();
			public DataColumn OrgNameColumn => Col<string>();
			public DataColumn ProfAddr1Column => Col<string>();
			public DataColumn ProfAddr2Column => Col<string>();
			public DataColumn ProfAddr3Column => Col<string>();
			public DataColumn ProfPh1Column => Col<string>();
			public DataColumn ProfPh2Column => Col<string>();
			public DataColumn ProfPh3Column => Col<string>();
		}
		public class FCCA1972DataTable : TypedTable<CDV> { }
		public class FS10DataTable : TypedTable<PDV> { }
		public class FS12DataTable : TypedTable<KDV> { }
		public class FS12AttDataTable : TypedTable<SDV> { }
		public class FS13DataTable : TypedTable<QDV> { }
		public class FS5DataTable : TypedTable<BDV> { public DataColumn L305FNColumn => Col<string>(); public DataColumn L305LNColumn => Col<string>(); }
		public class FS5ListDataTable : TypedTable<UDV> { public DataColumn L307FNColumn => Col<string>(); public DataColumn L307LNColumn => Col<string>(); }
		public class FS6DataTable : TypedTable<XDV> { }
		public class FS8DataTable : TypedTable<RDV> { }
		public class FS8QDataTable : TypedTable<ZDV> { }
		public class FedRetStatusDataTable : TypedTable<FDV> { }
		public class FileHistoryDataTable : TypedTable<TypedRow> { }
		public class FilingsTabDataTable : TypedTable<WDV> { public WDV S() => (WDV)NewRow(); }
		public class FilingsValuesDataTable : TypedTable<LDV> { public LDV S() => (LDV)NewRow(); }
		public class GST370DataTable : TypedTable<NDV> { }
		public class HST370_12DataTable : TypedTable<TypedRow> { }
		public class HST370_13DataTable : TypedTable<ODV> { }
		public class HST370_14DataTable : TypedTable<IJV> { }
		public class HistoryDataTable : TypedTable<TypedRow> { }
		public class HistoryTabsDataTable : TypedTable<MDV> { }
		public class HistoryValuesDataTable : TypedTable<TypedRow> { }
		public class L104ItemsDataTable : TypedTable<TypedRow> { }
		public class L130ItemsDataTable : TypedTable<TypedRow> { }
		public class L221_2ItemsDataTable : TypedTable<TypedRow> { }
		public class L232ItemsDataTable : TypedTable<TypedRow> { }
		public class L476ItemsDataTable : TypedTable<TypedRow> { }
		public class MB428ADataTable : TypedTable<LJV> { }
		public class MB479ADataTable : TypedTable<PJV> { }
		public class MBDepDataTable : TypedTable<KJV> { }
		public class MBT1241DataTable : TypedTable<SJV> { }
		public class MBT1256DataTable : TypedTable<QJV> { }
		public class MBT1256_1DataTable : TypedTable<BJV> { }
		public class MBT1256_2DataTable : TypedTable<UJV> { }
		public class MedItemsDataTable : TypedTable<TypedRow> { }
		public class NETFILEDataTable : TypedTable<ZJV> { }
		public class NST1285DataTable : TypedTable<JJV> { }
		public class NST224DataTable : TypedTable<MJV> { }
		public class NST225DataTable : TypedTable<TJV> { }
		public class ON428ADataTable : TypedTable<OJV> { }
		public class ONTRDataTable : TypedTable<FMV> { }
		public class OnBenDataTable : TypedTable<IMV> { }
		public class OnSupDataTable : TypedTable<YMV> { }
		public class P428DataTable : TypedTable<AMV> { }
		public class P428WSDataTable : TypedTable<VMV> { }
		public class P479DataTable : TypedTable<WMV> { }
		public class PS11DataTable : TypedTable<UMV> { }
		public class PS12DataTable : TypedTable<XMV> { }
		public class PS12AttDataTable : TypedTable<RMV> { }
		public class PS14DataTable : TypedTable<ZMV> { }
		public class PS2DataTable : TypedTable<NMV> { }
		public class PWSDataTable : TypedTable<GMV> { public GMV S() => (GMV)NewRow(); }
		public class RC267DataTable : TypedTable<EMV> { }
		public class RC268DataTable : TypedTable<DMV> { }
		public class RC269DataTable : TypedTable<JMV> { }
		public class RC359DataTable : TypedTable<TMV> { }
		public class RC381DataTable : TypedTable<HMV> { }
		public class RC383DataTable : TypedTable<OMV> { public DataColumn NColumn => Col<double>(); }
		public class RC62DataTable : TypedTable<TypedRow> { }
		public class RC71DataTable : TypedTable<YTV> { }
		public class RC72DataTable : TypedTable<CTV> { }
		public class RL1DataTable : TypedTable<FTV> { }
		public class RRSP1ItemsDataTable : TypedTable<TypedRow> { }
		public class RRSP2ItemsDataTable : TypedTable<TypedRow> { }
		public class RRSPLimitDataTable : TypedTable<WTV> { }
		public class S9ItemsDataTable : TypedTable<TypedRow> { }
		public class SK479ADataTable : TypedTable<KTV> { }
		public class SequenceNumbDataTable : TypedTable<PTV> { }
		public class SummeryDataTable : TypedTable<STV> { }
		public class T1013DataTable : TypedTable<TypedRow>
		{
			public DataColumn P2BNColumn => Col<string>();
			public DataColumn P2BNnameColumn => Col<string>();
			public DataColumn P2FnameColumn => Col<string>();
			public DataColumn P2GRnameColumn => Col<string>();
			public DataColumn P2GrColumn => Col<string>();
			public DataColumn P2LnameColumn => Col<string>();
			public DataColumn P2RepColumn => Col<string>();
			public DataColumn P2levelColumn => Col<string>();
			public DataColumn P4dateColumn => Col<string>();
			public DataColumn P5AColumn => Col<string>();
			public DataColumn P5BColumn => Col<string>();
			public DataColumn P5BNColumn => Col<string>();
			public DataColumn P5BnameColumn => Col<string>();
			public DataColumn P5FnameColumn => Col<string>();
			public DataColumn P5GnameColumn => Col<string>();
			public DataColumn P5GrColumn => Col<string>();
			public DataColumn P5LnameColumn => Col<string>();
			public DataColumn P5RepColumn => Col<string>();
			public DataColumn P6ChkColumn => Col<string>();
			public DataColumn P6NameColumn => Col<string>();
		}
		public class T1032DataTable : TypedTable<UTV> { public DataColumn LSpColumn => Col<string>(); public DataColumn LSplitColumn => Col<string>(); }
		public class T1135DataTable : TypedTable<XTV> { }
		public class T1135_AT1DataTable : TypedTable<RTV> { }
		public class T1135_AT2DataTable : TypedTable<ZTV> { }
		public class T1135_AT3DataTable : TypedTable<NTV> { }
		public class T1135_AT4DataTable : TypedTable<GTV> { }
		public class T1135_AT5DataTable : TypedTable<ETV> { }
		public class T1135_AT6DataTable : TypedTable<DTV> { }
		public class T1135_AT7DataTable : TypedTable<JTV> { }
		public class T1163P1DataTable : TypedTable<MTV> { }
		public class T1163P2DataTable : TypedTable<TTV> { }
		public class T1163P3DataTable : TypedTable<HTV> { }
		public class T1170DataTable : TypedTable<OTV> { }
		public class T1172DataTable : TypedTable<IHV> { }
		public class T1206DataTable : TypedTable<FHV> { }
		public class T1212DataTable : TypedTable<AHV> { }
		public class T1223DataTable : TypedTable<VHV> { }
		public class T1229DataTable : TypedTable<TypedRow> { }
		public class T1237DataTable : TypedTable<PHV> { }
		public class T183DataTable : TypedTable<KHV>
		{
			public DataColumn NOA1Column => Col<string>();
			public DataColumn NOA3Column => Col<string>();
			public DataColumn NOA4Column => Col<string>();
		}
		public class T1ADataTable : TypedTable<SHV> { }
		public class T1ADJDataTable : TypedTable<QHV> { }
		public class T1ADJ_CDataTable : TypedTable<BHV> { }
		public class T1Line13010DataTable : TypedTable<XHV> { }
		public class T1MDataTable : TypedTable<RHV> { }
		public class T2017DataTable : TypedTable<ZHV> { }
		public class T2038DataTable : TypedTable<NHV> { }
		public class T2042P1DataTable : TypedTable<TypedRow> { }
		public class T2042P2DataTable : TypedTable<TypedRow> { }
		public class T2091DataTable : TypedTable<THV> { }
		public class T2124P1DataTable : TypedTable<HHV> { }
		public class T2124P2DataTable : TypedTable<OHV> { }
		public class T2124P3DataTable : TypedTable<IOV> { }
		public class T2124P4DataTable : TypedTable<YOV> { }
		public class T2202DataTable : TypedTable<TypedRow> { }
		public class T2209DataTable : TypedTable<FOV> { }
		public class T2222DataTable : TypedTable<AOV> { }
		public class T2222AttDataTable : TypedTable<VOV> { }
		public class T4DataTable : TypedTable<WOV> { public DataColumn Line66Column => Col<double>(); public DataColumn Line67Column => Col<double>(); }
		public class T4ARCADataTable : TypedTable<LOV>
		{
			public DataColumn Line14Column => Col<double>();
			public DataColumn Line16Column => Col<double>();
			public DataColumn Line18Column => Col<double>();
			public DataColumn Line20Column => Col<double>();
		}
		public class T5DataTable : TypedTable<POV> { }
		public class T5004DataTable : TypedTable<KOV> { }
		public class T5008DataTable : TypedTable<SOV> { }
		public class T5013DataTable : TypedTable<QOV> { }
		public class T657P1DataTable : TypedTable<BOV> { }
		public class T657P2DataTable : TypedTable<UOV> { }
		public class T657P2_1DataTable : TypedTable<XOV> { }
		public class T657P3DataTable : TypedTable<ROV> { }
		public class T691DataTable : TypedTable<ZOV> { }
		public class T776P1DataTable : TypedTable<TypedRow> { }
		public class T777DataTable : TypedTable<EOV> { }
		public class T778ListDataTable : TypedTable<DOV> { }
		public class T90DataTable : TypedTable<JOV> { }
		public class T929DataTable : TypedTable<MOV> { }
		public class T936DataTable : TypedTable<TOV> { }
		public class TL2DataTable : TypedTable<HOV> { }
		public class TL2_1DataTable : TypedTable<OOV> { }
		public class TP1000DataTable : TypedTable<PZS> { public DataColumn FileTmColumn => Col<string>(); }
		public class UserCapitalGainDataTable : TypedTable<YIW> { }
		public class UserFedWorkSheetDataTable : TypedTable<AIW> { }
		public class UserFederalTaxDataTable : TypedTable<CIW> { public DataColumn Line350Column => Col<double>(); }
		public class UserIncomeDataTable : TypedTable<VIW> { public DataColumn Line150Column => Col<double>(); }
		public class UserInfoDataTable : TypedTable<WIW>
		{
			public DataColumn SpouceNetIncomeColumn => Col<double>();
			public DataColumn SpouceRDSPIColumn => Col<double>();
			public DataColumn SpouceRDSPRColumn => Col<double>();
			public DataColumn SpouceUCCBColumn => Col<double>();
			public DataColumn SpouceUCCRColumn => Col<double>();
		}
		public class UserNetFederalTaxDataTable : TypedTable<LIW> { }
		public class UserNetIncomeDataTable : TypedTable<PIW> { public DataColumn KSColumn => Col<double>(); public DataColumn PIColumn => Col<double>(); public DataColumn RSColumn => Col<double>(); }
		public class UserSchedule11DataTable : TypedTable<QIW> { }
		public class UserSchedule2DataTable : TypedTable<BIW> { }
		public class UserSchedule3DataTable : TypedTable<UIW> { }
		public class UserSchedule4DataTable : TypedTable<XIW> { }
		public class UserSchedule7DataTable : TypedTable<RIW> { public DataColumn JIColumn => Col<double>(); public DataColumn NIColumn => Col<double>(); public DataColumn OIColumn => Col<double>(); }
		public class UserSchedule9DataTable : TypedTable<ZIW> { }
		public class UserT1Line104DataTable : TypedTable<GIW>
		{
			public DataColumn GrantExpColumn => Col<double>();
			public DataColumn Line02Column => Col<double>();
			public DataColumn WLPPExpColumn => Col<double>();
		}
		public class UserT1Line115DataTable : TypedTable<TypedRow> { public DataColumn Line01Column => Col<double>(); }
		public class UserT1Line130DataTable : TypedTable<DIW>
		{
			public DataColumn L6810Column => Col<double>();
			public DataColumn L6811Column => Col<double>();
			public DataColumn Line03Column => Col<double>();
		}
		public class UserT2204DataTable : TypedTable<JIW> { }
		public class UserT3DataTable : TypedTable<MIW>
		{
			public DataColumn Line22Column => Col<double>();
			public DataColumn Line26Column => Col<double>();
			public DataColumn Line31Column => Col<double>();
		}
		public class UserT4ADataTable : TypedTable<TIW>
		{
			public DataColumn Line104Column => Col<double>();
			public DataColumn Line105Column => Col<double>();
			public DataColumn Line106Column => Col<double>();
			public DataColumn Line107Column => Col<double>();
			public DataColumn Line109Column => Col<double>();
			public DataColumn Line117Column => Col<double>();
			public DataColumn Line123Column => Col<double>();
			public DataColumn Line125Column => Col<double>();
			public DataColumn Line129Column => Col<double>();
			public DataColumn Line130Column => Col<double>();
			public DataColumn Line133Column => Col<double>();
			public DataColumn Line134Column => Col<double>();
			public DataColumn Line150Column => Col<double>();
			public DataColumn Line154Column => Col<double>();
			public DataColumn Line16Column => Col<double>();
			public DataColumn Line18Column => Col<double>();
			public DataColumn Line24Column => Col<double>();
			public DataColumn Line26Column => Col<double>();
			public DataColumn Line27Column => Col<double>();
			public DataColumn Line28Column => Col<double>();
			public DataColumn Line30Column => Col<double>();
			public DataColumn Line40Column => Col<double>();
			public DataColumn Line42Column => Col<double>();
		}
		public class UserT4AOASDataTable : TypedTable<TypedRow> { }
		public class UserT4APDataTable : TypedTable<TypedRow> { }
		public class UserT4EDataTable : TypedTable<TypedRow> { }
		public class UserT4PSDataTable : TypedTable<TypedRow> { }
		public class UserT4RIFDataTable : TypedTable<FYW>
		{
			public DataColumn Line16Column => Col<double>();
			public DataColumn Line18Column => Col<double>();
			public DataColumn Line20Column => Col<double>();
			public DataColumn Line22Column => Col<double>();
		}
		public class UserT4RSPDataTable : TypedTable<AYW> { }
		public class UserT5006DataTable : TypedTable<TypedRow> { }
		public class UserT5007DataTable : TypedTable<TypedRow> { }
		public class UserT778DataTable : TypedTable<LYW> { }
		public class UserTaxResultDataTable : TypedTable<KYW> { public DataColumn Line484Column => Col<double>(); public DataColumn Line485Column => Col<double>(); }
		public class UserTaxableIncomeDataTable : TypedTable<PYW> { public DataColumn Line260Column => Col<double>(); }
		public class YTS14DataTable : TypedTable<QYW> { }
		public class AHV : TypedRow
		{
			internal AHV(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
		}
		public class AIW : TypedRow
		{
			internal AIW(DataRowBuilder b) : base(b) { }
			public double WC { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public string VC { get => Get<string>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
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
			public double TA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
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
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public bool HP() => IsNull("VC");
		}
		public class AMV : TypedRow
		{
			internal AMV(DataRowBuilder b) : base(b) { }
			public double UF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public string OC { get => Get<string>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double UL { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double GL { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public string YW { get => Get<string>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public string YF { get => Get<string>(); set => Set(value); }
			public string JC { get => Get<string>(); set => Set(value); }
			public string MC { get => Get<string>(); set => Set(value); }
			public string TC { get => Get<string>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZL { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double DL { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double WL { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double RL { get => Get<double>(); set => Set(value); }
			public double SL { get => Get<double>(); set => Set(value); }
			public double KL { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double PL { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double BL { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public string FF { get => Get<string>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double QL { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public string XL { get => Get<string>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public string VF { get => Get<string>(); set => Set(value); }
			public bool SE() => IsNull("YW");
			public bool UU() => IsNull("FF");
			public bool PM() => IsNull("XL");
			public bool GU() => IsNull("VF");
		}
		public class AOV : TypedRow
		{
			internal AOV(DataRowBuilder b) : base(b) { }
			public string Q { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public bool FA() => IsNull("Q");
			public bool PA() => IsNull("U");
			public bool QA() => IsNull("R");
			public bool VA() => IsNull("B");
		}
		public class AYW : TypedRow
		{
			internal AYW(DataRowBuilder b) : base(b) { }
			public double P { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
		}
		public class BDV : TypedRow
		{
			internal BDV(DataRowBuilder b) : base(b) { }
			public string V { get => Get<string>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public bool YF() => IsNull("M");
			public bool OC() => IsNull("M");
		}
		public class BHV : TypedRow
		{
			internal BHV(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public bool IY() => IsNull("K");
		}
		public class BIW : TypedRow
		{
			internal BIW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class BJV : TypedRow
		{
			internal BJV(DataRowBuilder b) : base(b) { }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
		}
		public class BOV : TypedRow
		{
			internal BOV(DataRowBuilder b) : base(b) { }
			public double IY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string EY { get => Get<string>(); set => Set(value); }
			public string DY { get => Get<string>(); set => Set(value); }
			public string JY { get => Get<string>(); set => Set(value); }
			public string MY { get => Get<string>(); set => Set(value); }
			public string TY { get => Get<string>(); set => Set(value); }
			public string HY { get => Get<string>(); set => Set(value); }
			public string OY { get => Get<string>(); set => Set(value); }
			public string YC { get => Get<string>(); set => Set(value); }
			public string CC { get => Get<string>(); set => Set(value); }
			public string FC { get => Get<string>(); set => Set(value); }
			public string VC { get => Get<string>(); set => Set(value); }
			public bool UV() => IsNull("EY");
			public bool RV() => IsNull("DY");
			public bool NV() => IsNull("JY");
			public bool EV() => IsNull("MY");
			public bool JV() => IsNull("TY");
			public bool TV() => IsNull("HY");
			public bool OV() => IsNull("OY");
			public bool YW() => IsNull("YC");
			public bool FW() => IsNull("CC");
			public bool VW() => IsNull("FC");
			public bool LW() => IsNull("VC");
		}
		public class CDV : TypedRow
		{
			internal CDV(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
		}
		public class CIW : TypedRow
		{
			internal CIW(DataRowBuilder b) : base(b) { }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public string NC { get => Get<string>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public string OC { get => Get<string>(); set => Set(value); }
			public bool CS() => IsNull("OC");
		}
		public class CTV : TypedRow
		{
			internal CTV(DataRowBuilder b) : base(b) { }
			public double W { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
		}
		public class DIW : TypedRow
		{
			internal DIW(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
		}
		public class DMV : TypedRow
		{
			internal DMV(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
		}
		public class DOV : TypedRow
		{
			internal DOV(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public bool N() => IsNull("W");
		}
		public class DTV : TypedRow
		{
			internal DTV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool FY() => IsNull("S");
			public bool VY() => IsNull("Q");
			public bool LY() => IsNull("B");
			public bool E() => IsNull("W");
			public bool M() => IsNull("L");
			public bool O() => IsNull("P");
		}
		public class EMV : TypedRow
		{
			internal EMV(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
		}
		public class EOV : TypedRow
		{
			internal EOV(DataRowBuilder b) : base(b) { }
			public double IF { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public string BA { get => Get<string>(); set => Set(value); }
			public string XV { get => Get<string>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public string XA { get => Get<string>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public string RA { get => Get<string>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public bool DU() => IsNull("BA");
			public bool MR() => IsNull("XV");
			public bool MU() => IsNull("XA");
			public bool HU() => IsNull("RA");
		}
		public class ETV : TypedRow
		{
			internal ETV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool FY() => IsNull("S");
			public bool VY() => IsNull("Q");
			public bool LY() => IsNull("B");
			public bool E() => IsNull("W");
			public bool M() => IsNull("L");
			public bool O() => IsNull("P");
		}
		public class FDV : TypedRow
		{
			internal FDV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
		}
		public class FHV : TypedRow
		{
			internal FHV(DataRowBuilder b) : base(b) { }
			public double YY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
		}
		public class FMV : TypedRow
		{
			internal FMV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
		}
		public class FOV : TypedRow
		{
			internal FOV(DataRowBuilder b) : base(b) { }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public string SY { get => Get<string>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public string DY { get => Get<string>(); set => Set(value); }
			public string CC { get => Get<string>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public bool FW() => IsNull("SY");
			public bool KW() => IsNull("UY");
			public bool TW() => IsNull("DY");
			public bool XL() => IsNull("CC");
		}
		public class FTV : TypedRow
		{
			internal FTV(DataRowBuilder b) : base(b) { }
			public double N { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public bool TC() => IsNull("R");
			public bool UC() => IsNull("K");
			public bool FF() => IsNull("E");
			public bool XF() => IsNull("IY");
			public bool YF() => IsNull("N");
			public bool RA() => IsNull("SY");
			public bool NA() => IsNull("SY");
		}
		public class FYW : TypedRow
		{
			internal FYW(DataRowBuilder b) : base(b) { }
			public double R { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
		}
		public class GIW : TypedRow
		{
			internal GIW(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
		}
		public class GMV : TypedRow
		{
			internal GMV(DataRowBuilder b) : base(b) { }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public int A { get => Get<int>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
		}
		public class GTV : TypedRow
		{
			internal GTV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool AY() => IsNull("S");
			public bool WY() => IsNull("Q");
			public bool PY() => IsNull("B");
			public bool SY() => IsNull("U");
			public bool D() => IsNull("W");
			public bool T() => IsNull("L");
			public bool IY() => IsNull("P");
		}
		public class HHV : TypedRow
		{
			internal HHV(DataRowBuilder b) : base(b) { }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public string WC { get => Get<string>(); set => Set(value); }
			public string KC { get => Get<string>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double A { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public string SY { get => Get<string>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public bool EV() => IsNull("W");
			public bool OW() => IsNull("IY");
			public bool YL() => IsNull("IY");
			public bool VL() => IsNull("IY");
			public bool JV() => IsNull("L");
			public bool TV() => IsNull("P");
			public bool RW() => IsNull("E");
			public bool YW() => IsNull("S");
			public bool LW() => IsNull("U");
			public bool BL() => IsNull("VY");
			public bool KW() => IsNull("R");
			public bool OV() => IsNull("K");
			public bool XL() => IsNull("WY");
			public bool YP() => IsNull("BY");
			public bool ZL() => IsNull("LY");
			public bool EL() => IsNull("PY");
			public bool JL() => IsNull("KY");
			public bool TL() => IsNull("SY");
			public bool OL() => IsNull("QY");
			public bool SL() => IsNull("AY");
		}
		public class HMV : TypedRow
		{
			internal HMV(DataRowBuilder b) : base(b) { }
			public double AV { get => Get<double>(); set => Set(value); }
			public int W { get => Get<int>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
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
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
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
			public double ZC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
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
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
		}
		public class HOV : TypedRow
		{
			internal HOV(DataRowBuilder b) : base(b) { }
			public double A { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
		}
		public class HTV : TypedRow
		{
			internal HTV(DataRowBuilder b) : base(b) { }
		}
		public class IDV : A.CWS
		{
			internal IDV(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public new bool T() => IsNull("W");
			public bool CY() => IsNull("W");
			public bool XY() => IsNull("R");
		}
		public class IHV : TypedRow
		{
			internal IHV(DataRowBuilder b) : base(b) { }
			public string V { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
		}
		public class IJV : TypedRow
		{
			internal IJV(DataRowBuilder b) : base(b) { }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
		}
		public class IMV : TypedRow
		{
			internal IMV(DataRowBuilder b) : base(b) { }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public bool FY() => IsNull("V");
		}
		public class IOV : TypedRow
		{
			internal IOV(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double WL { get => Get<double>(); set => Set(value); }
			public double RL { get => Get<double>(); set => Set(value); }
			public double LP { get => Get<double>(); set => Set(value); }
			public double ZL { get => Get<double>(); set => Set(value); }
			public double PP { get => Get<double>(); set => Set(value); }
			public double GL { get => Get<double>(); set => Set(value); }
			public double KP { get => Get<double>(); set => Set(value); }
			public double EL { get => Get<double>(); set => Set(value); }
			public double QP { get => Get<double>(); set => Set(value); }
			public string PL { get => Get<string>(); set => Set(value); }
			public string KL { get => Get<string>(); set => Set(value); }
			public string SL { get => Get<string>(); set => Set(value); }
			public string QL { get => Get<string>(); set => Set(value); }
			public string BL { get => Get<string>(); set => Set(value); }
			public string UL { get => Get<string>(); set => Set(value); }
			public string BP { get => Get<string>(); set => Set(value); }
			public string UP { get => Get<string>(); set => Set(value); }
			public string XP { get => Get<string>(); set => Set(value); }
			public string RP { get => Get<string>(); set => Set(value); }
			public double NP { get => Get<double>(); set => Set(value); }
			public double FK { get => Get<double>(); set => Set(value); }
			public double GP { get => Get<double>(); set => Set(value); }
			public double AK { get => Get<double>(); set => Set(value); }
			public double EP { get => Get<double>(); set => Set(value); }
			public double VK { get => Get<double>(); set => Set(value); }
			public double PK { get => Get<double>(); set => Set(value); }
			public double JK { get => Get<double>(); set => Set(value); }
			public double KK { get => Get<double>(); set => Set(value); }
			public double MK { get => Get<double>(); set => Set(value); }
			public double QK { get => Get<double>(); set => Set(value); }
			public double TK { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double XL { get => Get<double>(); set => Set(value); }
			public double HL { get => Get<double>(); set => Set(value); }
			public double FP { get => Get<double>(); set => Set(value); }
			public double OL { get => Get<double>(); set => Set(value); }
			public double AP { get => Get<double>(); set => Set(value); }
			public double IP { get => Get<double>(); set => Set(value); }
			public double VP { get => Get<double>(); set => Set(value); }
			public double YP { get => Get<double>(); set => Set(value); }
			public double WP { get => Get<double>(); set => Set(value); }
			public double ZP { get => Get<double>(); set => Set(value); }
			public double TP { get => Get<double>(); set => Set(value); }
			public double IK { get => Get<double>(); set => Set(value); }
			public double HP { get => Get<double>(); set => Set(value); }
			public double YK { get => Get<double>(); set => Set(value); }
			public double OP { get => Get<double>(); set => Set(value); }
			public double CK { get => Get<double>(); set => Set(value); }
			public double WK { get => Get<double>(); set => Set(value); }
			public double RK { get => Get<double>(); set => Set(value); }
			public double GK { get => Get<double>(); set => Set(value); }
			public double ZK { get => Get<double>(); set => Set(value); }
			public double EK { get => Get<double>(); set => Set(value); }
			public double NK { get => Get<double>(); set => Set(value); }
			public double DK { get => Get<double>(); set => Set(value); }
			public double HK { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public bool PH() => IsNull("PL");
			public bool SH() => IsNull("KL");
			public bool BH() => IsNull("SL");
			public bool XH() => IsNull("QL");
			public bool ZH() => IsNull("BL");
			public bool GH() => IsNull("UL");
			public bool QIY() => IsNull("BP");
			public bool UIY() => IsNull("UP");
			public bool RIY() => IsNull("XP");
			public bool NIY() => IsNull("RP");
		}
		public class JEV : TypedRow
		{
			internal JEV(DataRowBuilder b) : base(b) { }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
		}
		public class JIW : TypedRow
		{
			internal JIW(DataRowBuilder b) : base(b) { }
			public double FY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
		}
		public class JJV : TypedRow
		{
			internal JJV(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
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
			public double M { get => Get<double>(); set => Set(value); }
		}
		public class JMV : TypedRow
		{
			internal JMV(DataRowBuilder b) : base(b) { }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
		}
		public class JOV : TypedRow
		{
			internal JOV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
		}
		public class JTV : TypedRow
		{
			internal JTV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool FY() => IsNull("S");
			public bool VY() => IsNull("Q");
			public bool LY() => IsNull("B");
			public bool E() => IsNull("W");
			public bool M() => IsNull("L");
			public bool O() => IsNull("P");
		}
		public class KDV : TypedRow
		{
			internal KDV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class KHV : TypedRow
		{
			internal KHV(DataRowBuilder b) : base(b) { }
			public string R { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public bool OY() => IsNull("R");
			public bool LY() => IsNull("V");
			public bool TC() => IsNull("YY");
		}
		public class KJV : TypedRow
		{
			internal KJV(DataRowBuilder b) : base(b) { }
		}
		public class KOV : TypedRow
		{
			internal KOV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
		}
		public class KTV : TypedRow
		{
			internal KTV(DataRowBuilder b) : base(b) { }
			public int W { get => Get<int>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public int K { get => Get<int>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public int B { get => Get<int>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
		}
		public class KYW : TypedRow
		{
			internal KYW(DataRowBuilder b) : base(b) { }
			public double P { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public string MY { get => Get<string>(); set => Set(value); }
			public string TY { get => Get<string>(); set => Set(value); }
			public string HY { get => Get<string>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
		}
		public class LDV : TypedRow
		{
			internal LDV(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public int L { get => Get<int>(); set => Set(value); }
			public int P { get => Get<int>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public int W { get => Get<int>(); set => Set(value); }
		}
		public class LIW : TypedRow
		{
			internal LIW(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
		}
		public class LJV : TypedRow
		{
			internal LJV(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
		}
		public class LOV : TypedRow
		{
			internal LOV(DataRowBuilder b) : base(b) { }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
		}
		public class LYW : TypedRow
		{
			internal LYW(DataRowBuilder b) : base(b) { }
			public double VC { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
		}
		public class MDV : TypedRow
		{
			internal MDV(DataRowBuilder b) : base(b) { }
			public string L { get => Get<string>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public bool R() => IsNull("L");
		}
		public class MIW : TypedRow
		{
			internal MIW(DataRowBuilder b) : base(b) { }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public bool GY() => IsNull("P");
			public bool DY() => IsNull("K");
			public bool ZC() => IsNull("E");
			public bool GC() => IsNull("D");
			public bool CF() => IsNull("YY");
		}
		public class MJV : TypedRow
		{
			internal MJV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
		}
		public class MOV : TypedRow
		{
			internal MOV(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
		}
		public class MTV : TypedRow
		{
			internal MTV(DataRowBuilder b) : base(b) { }
		}
		public class NDV : TypedRow
		{
			internal NDV(DataRowBuilder b) : base(b) { }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double ML { get => Get<double>(); set => Set(value); }
			public double AP { get => Get<double>(); set => Set(value); }
			public double TL { get => Get<double>(); set => Set(value); }
			public double HL { get => Get<double>(); set => Set(value); }
			public double DL { get => Get<double>(); set => Set(value); }
			public double IP { get => Get<double>(); set => Set(value); }
			public double EL { get => Get<double>(); set => Set(value); }
			public double YP { get => Get<double>(); set => Set(value); }
			public double JL { get => Get<double>(); set => Set(value); }
			public double FP { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
		}
		public class NEV : TypedRow
		{
			internal NEV(DataRowBuilder b) : base(b) { }
			public double Q { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public bool VY() => IsNull("Q");
			public bool YY() => IsNull("Q");
			public bool FY() => IsNull("Q");
		}
		public class NHV : TypedRow
		{
			internal NHV(DataRowBuilder b) : base(b) { }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
		}
		public class NMV : TypedRow
		{
			internal NMV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
		}
		public class NTV : TypedRow
		{
			internal NTV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool FY() => IsNull("S");
			public bool VY() => IsNull("Q");
			public bool LY() => IsNull("B");
			public bool E() => IsNull("W");
			public bool M() => IsNull("L");
			public bool O() => IsNull("P");
		}
		public class ODV : TypedRow
		{
			internal ODV(DataRowBuilder b) : base(b) { }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
		}
		public class OEV : TypedRow
		{
			internal OEV(DataRowBuilder b) : base(b) { }
			public string L { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public string YC { get => Get<string>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public string OY { get => Get<string>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public string CC { get => Get<string>(); set => Set(value); }
			public bool RC() => IsNull("L");
			public bool OC() => IsNull("B");
			public bool NC() => IsNull("P");
			public bool PF() => IsNull("N");
			public bool FF() => IsNull("R");
			public bool EC() => IsNull("R");
			public bool VF() => IsNull("Z");
			public bool OV() => IsNull("OY");
			public bool CV() => IsNull("XY");
			public bool DF() => IsNull("O");
			public bool HF() => IsNull("YY");
			public bool MF() => IsNull("IY");
			public bool ZF() => IsNull("T");
			public bool JC() => IsNull("S");
			public bool SF() => IsNull("E");
			public bool IA() => IsNull("CY");
			public bool CA() => IsNull("FY");
			public bool AA() => IsNull("AY");
			public bool KA() => IsNull("WY");
			public bool BF() => IsNull("D");
			public bool FW() => IsNull("CC");
		}
		public class OHV : TypedRow
		{
			internal OHV(DataRowBuilder b) : base(b) { }
			public double U { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public string JY { get => Get<string>(); set => Set(value); }
			public string FC { get => Get<string>(); set => Set(value); }
			public string RC { get => Get<string>(); set => Set(value); }
			public bool JW() => IsNull("JY");
			public bool BL() => IsNull("FC");
			public bool YP() => IsNull("RC");
		}
		public class OJV : TypedRow
		{
			internal OJV(DataRowBuilder b) : base(b) { }
			public double M { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string MY { get => Get<string>(); set => Set(value); }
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
			public double DY { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public bool UV() => IsNull("MY");
		}
		public class OMV : A.DYS
		{
			internal OMV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class OOV : TypedRow
		{
			internal OOV(DataRowBuilder b) : base(b) { }
			public double A { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
		}
		public class OTV : TypedRow
		{
			internal OTV(DataRowBuilder b) : base(b) { }
			public double LY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class PDV : TypedRow
		{
			internal PDV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
		}
		public class PHV : TypedRow
		{
			internal PHV(DataRowBuilder b) : base(b) { }
			public double LY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
		}
		public class PIW : A.JDS
		{
			internal PIW(DataRowBuilder b) : base(b) { }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
		}
		public class PJV : TypedRow
		{
			internal PJV(DataRowBuilder b) : base(b) { }
			public double FY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
		}
		public class POV : TypedRow
		{
			internal POV(DataRowBuilder b) : base(b) { }
			public string WY { get => Get<string>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public bool BF() => IsNull("WY");
			public bool NY() => IsNull("P");
		}
		public class PTV : TypedRow
		{
			internal PTV(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public int W { get => Get<int>(); set => Set(value); }
			public int L { get => Get<int>(); set => Set(value); }
			public int P { get => Get<int>(); set => Set(value); }
		}
		public class PYW : TypedRow
		{
			internal PYW(DataRowBuilder b) : base(b) { }
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public bool FC() => IsNull("Q");
		}
		public class PZS : TypedRow
		{
			internal PZS(DataRowBuilder b) : base(b) { }
			public string V { get => Get<string>(); set => Set(value); }
		}
		public class QDV : TypedRow
		{
			internal QDV(DataRowBuilder b) : base(b) { }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
		}
		public class QHV : TypedRow
		{
			internal QHV(DataRowBuilder b) : base(b) { }
			public string L { get => Get<string>(); set => Set(value); }
		}
		public class QIW : TypedRow
		{
			internal QIW(DataRowBuilder b) : base(b) { }
			public int D { get => Get<int>(); set => Set(value); }
			public int U { get => Get<int>(); set => Set(value); }
			public int Z { get => Get<int>(); set => Set(value); }
			public int R { get => Get<int>(); set => Set(value); }
			public int T { get => Get<int>(); set => Set(value); }
			public int M { get => Get<int>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public string MY { get => Get<string>(); set => Set(value); }
			public bool UV() => IsNull("MY");
		}
		public class QJV : TypedRow
		{
			internal QJV(DataRowBuilder b) : base(b) { }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
		}
		public class QOV : TypedRow
		{
			internal QOV(DataRowBuilder b) : base(b) { }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public bool TA() => IsNull("E");
			public bool OF() => IsNull("L");
			public bool YA() => IsNull("P");
			public bool DA() => IsNull("N");
			public bool FA() => IsNull("K");
			public bool PW() => IsNull("UY");
			public bool XP() => IsNull("EC");
			public bool GP() => IsNull("JC");
			public bool ZP() => IsNull("DC");
			public bool IK() => IsNull("OC");
			public bool GA() => IsNull("Z");
			public bool BV() => IsNull("CY");
		}
		public class QYW : TypedRow
		{
			internal QYW(DataRowBuilder b) : base(b) { }
			public string V { get => Get<string>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public bool KY() => IsNull("V");
			public bool SF() => IsNull("WY");
		}
		public class RDV : TypedRow
		{
			internal RDV(DataRowBuilder b) : base(b) { }
			public double T { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public int FY { get => Get<int>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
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
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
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
			public int M { get => Get<int>(); set => Set(value); }
			public int O { get => Get<int>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public bool DA() => IsNull("E");
			public bool PV() => IsNull("YY");
			public bool SV() => IsNull("CY");
		}
		public class RHV : TypedRow
		{
			internal RHV(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
		}
		public class RIW : A.QDS
		{
			internal RIW(DataRowBuilder b) : base(b) { }
			public double D { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
		}
		public class RMV : TypedRow
		{
			internal RMV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
		}
		public class ROV : TypedRow
		{
			internal ROV(DataRowBuilder b) : base(b) { }
			public double EC { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
		}
		public class RTV : TypedRow
		{
			internal RTV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool CY() => IsNull("S");
			public bool AY() => IsNull("Q");
			public bool N() => IsNull("W");
			public bool D() => IsNull("L");
			public bool T() => IsNull("P");
		}
		public class SDV : TypedRow
		{
			internal SDV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
		}
		public class SHV : TypedRow
		{
			internal SHV(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
		}
		public class SJV : TypedRow
		{
			internal SJV(DataRowBuilder b) : base(b) { }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
		}
		public class SOV : TypedRow
		{
			internal SOV(DataRowBuilder b) : base(b) { }
			public string S { get => Get<string>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public bool KY() => IsNull("S");
			public bool FY() => IsNull("L");
			public bool VY() => IsNull("P");
			public bool QY() => IsNull("Q");
		}
		public class STV : TypedRow
		{
			internal STV(DataRowBuilder b) : base(b) { }
			public double YY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
		}
		public class TEV : TypedRow
		{
			internal TEV(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
		}
		public class THV : TypedRow
		{
			internal THV(DataRowBuilder b) : base(b) { }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string GY { get => Get<string>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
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
			public double VF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public bool MV() => IsNull("BY");
			public bool PW() => IsNull("GY");
			public bool OF() => IsNull("B");
			public bool JF() => IsNull("S");
			public bool RF() => IsNull("P");
			public bool GF() => IsNull("K");
			public bool UF() => IsNull("L");
			public bool TF() => IsNull("Q");
		}
		public class TIW : TypedRow
		{
			internal TIW(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
		}
		public class TJV : TypedRow
		{
			internal TJV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
		}
		public class TMV : TypedRow
		{
			internal TMV(DataRowBuilder b) : base(b) { }
			public double Q { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
		}
		public class TOV : TypedRow
		{
			internal TOV(DataRowBuilder b) : base(b) { }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
		}
		public class TTV : TypedRow
		{
			internal TTV(DataRowBuilder b) : base(b) { }
		}
		public class UDV : TypedRow
		{
			internal UDV(DataRowBuilder b) : base(b) { }
			public string L { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public bool FY() => IsNull("L");
			public bool YY() => IsNull("L");
		}
		public class UIW : TypedRow
		{
			internal UIW(DataRowBuilder b) : base(b) { }
			public double TW { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public string HW { get => Get<string>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public bool RD() => IsNull("HW");
		}
		public class UJV : TypedRow
		{
			internal UJV(DataRowBuilder b) : base(b) { }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
		}
		public class UMV : TypedRow
		{
			internal UMV(DataRowBuilder b) : base(b) { }
			public double E { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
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
		}
		public class UOV : TypedRow
		{
			internal UOV(DataRowBuilder b) : base(b) { }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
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
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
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
			public double OC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
		}
		public class UTV : TypedRow
		{
			internal UTV(DataRowBuilder b) : base(b) { }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public string NY { get => Get<string>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public bool SF() => IsNull("Z");
			public bool BF() => IsNull("N");
			public bool UV() => IsNull("NY");
			public bool KA() => IsNull("AY");
		}
		public class VHV : TypedRow
		{
			internal VHV(DataRowBuilder b) : base(b) { }
			public double U { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
		}
		public class VIW : TypedRow
		{
			internal VIW(DataRowBuilder b) : base(b) { }
			public double PY { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public bool PA() => IsNull("V");
			public bool QA() => IsNull("W");
		}
		public class VMV : TypedRow
		{
			internal VMV(DataRowBuilder b) : base(b) { }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
		}
		public class VOV : TypedRow
		{
			internal VOV(DataRowBuilder b) : base(b) { }
			public double Q { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public bool O() => IsNull("L");
		}
		public class WDV : TypedRow
		{
			internal WDV(DataRowBuilder b) : base(b) { }
			public int V { get => Get<int>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
		}
		public class WIW : TypedRow
		{
			internal WIW(DataRowBuilder b) : base(b) { }
			public double CY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public string DC { get => Get<string>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string UY { get => Get<string>(); set => Set(value); }
			public int A { get => Get<int>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string JC { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string B { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public string KC { get => Get<string>(); set => Set(value); }
			public string WY { get => Get<string>(); set => Set(value); }
			public string LY { get => Get<string>(); set => Set(value); }
			public string VF { get => Get<string>(); set => Set(value); }
			public string UC { get => Get<string>(); set => Set(value); }
			public string XC { get => Get<string>(); set => Set(value); }
			public string KY { get => Get<string>(); set => Set(value); }
			public string VY { get => Get<string>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public string GY { get => Get<string>(); set => Set(value); }
			public string EY { get => Get<string>(); set => Set(value); }
			public string DY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string PY { get => Get<string>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string JY { get => Get<string>(); set => Set(value); }
			public string YF { get => Get<string>(); set => Set(value); }
			public string CF { get => Get<string>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public bool VP() => IsNull("DC");
			public bool PA() => IsNull("N");
			public bool VA() => IsNull("Z");
			public bool XA() => IsNull("D");
			public bool FA() => IsNull("R");
			public bool YA() => IsNull("U");
			public bool OF() => IsNull("B");
			public bool QA() => IsNull("E");
			public bool DA() => IsNull("O");
			public bool TA() => IsNull("D");
			public bool ZA() => IsNull("M");
			public bool GA() => IsNull("T");
			public bool UL() => IsNull("SC");
			public bool KL() => IsNull("WC");
			public bool SV() => IsNull("WY");
			public bool BV() => IsNull("LY");
			public bool CK() => IsNull("VF");
			public bool RL() => IsNull("UC");
			public bool GL() => IsNull("XC");
			public bool ZV() => IsNull("KY");
			public bool OA() => IsNull("YY");
			public bool PW() => IsNull("GY");
			public bool SW() => IsNull("EY");
			public bool KF() => IsNull("V");
			public bool QF() => IsNull("W");
			public bool BW() => IsNull("DY");
			public bool HV() => IsNull("UY");
			public bool MV() => IsNull("BY");
			public bool WW() => IsNull("NY");
			public bool PV() => IsNull("VY");
			public bool XV() => IsNull("PY");
			public bool FL() => IsNull("FC");
			public bool GF() => IsNull("K");
			public bool XW() => IsNull("JY");
			public bool DP() => IsNull("YF");
			public bool MP() => IsNull("CF");
			public bool KP() => IsNull("MC");
		}
		public class WMV : TypedRow
		{
			internal WMV(DataRowBuilder b) : base(b) { }
			public double KY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string YY { get => Get<string>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public string ZF { get => Get<string>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public string FY { get => Get<string>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public string ZY { get => Get<string>(); set => Set(value); }
			public string EY { get => Get<string>(); set => Set(value); }
			public string TV { get => Get<string>(); set => Set(value); }
			public string HV { get => Get<string>(); set => Set(value); }
			public string OV { get => Get<string>(); set => Set(value); }
			public string IW { get => Get<string>(); set => Set(value); }
			public string YW { get => Get<string>(); set => Set(value); }
			public string CW { get => Get<string>(); set => Set(value); }
			public string EA { get => Get<string>(); set => Set(value); }
			public string DA { get => Get<string>(); set => Set(value); }
			public bool OL() => IsNull("O");
			public bool XL() => IsNull("O");
			public bool ZL() => IsNull("O");
			public bool PP() => IsNull("FY");
			public bool AR() => IsNull("EA");
			public bool WR() => IsNull("DA");
			public bool GN() => IsNull("TV");
			public bool DN() => IsNull("HV");
		}
		public class WOV : TypedRow
		{
			internal WOV(DataRowBuilder b) : base(b) { }
			public double N { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public string XY { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public bool MC() => IsNull("S");
			public bool CW() => IsNull("YC");
			public bool OA() => IsNull("BY");
			public bool FV() => IsNull("XY");
			public bool DC() => IsNull("K");
			public bool WF() => IsNull("Z");
			public bool KF() => IsNull("N");
			public bool HC() => IsNull("Q");
			public bool IF() => IsNull("B");
		}
		public class WTV : TypedRow
		{
			internal WTV(DataRowBuilder b) : base(b) { }
			public double M { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
		}
		public class XDV : TypedRow
		{
			internal XDV(DataRowBuilder b) : base(b) { }
			public double U { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public string SY { get => Get<string>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string QY { get => Get<string>(); set => Set(value); }
			public string BY { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public bool WV() => IsNull("SY");
			public bool KV() => IsNull("QY");
			public bool YF() => IsNull("L");
			public bool TC() => IsNull("V");
		}
		public class XHV : TypedRow
		{
			internal XHV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
		}
		public class XIW : TypedRow
		{
			internal XIW(DataRowBuilder b) : base(b) { }
			public double D { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
		}
		public class XMV : TypedRow
		{
			internal XMV(DataRowBuilder b) : base(b) { }
			public double V { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
		}
		public class XOV : TypedRow
		{
			internal XOV(DataRowBuilder b) : base(b) { }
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
			public double O { get => Get<double>(); set => Set(value); }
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
		}
		public class XTV : TypedRow
		{
			internal XTV(DataRowBuilder b) : base(b) { }
			public string WS { get => Get<string>(); set => Set(value); }
			public string PS { get => Get<string>(); set => Set(value); }
			public int FC { get => Get<int>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public int BF { get => Get<int>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public int DA { get => Get<int>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public int AW { get => Get<int>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public int SL { get => Get<int>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double HW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double KL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public double WL { get => Get<double>(); set => Set(value); }
			public double PL { get => Get<double>(); set => Set(value); }
			public int ZP { get => Get<int>(); set => Set(value); }
			public double AP { get => Get<double>(); set => Set(value); }
			public double OL { get => Get<double>(); set => Set(value); }
			public double IP { get => Get<double>(); set => Set(value); }
			public double YP { get => Get<double>(); set => Set(value); }
			public double FP { get => Get<double>(); set => Set(value); }
			public double KP { get => Get<double>(); set => Set(value); }
			public double VP { get => Get<double>(); set => Set(value); }
			public double WP { get => Get<double>(); set => Set(value); }
			public double LP { get => Get<double>(); set => Set(value); }
			public double PP { get => Get<double>(); set => Set(value); }
			public double RP { get => Get<double>(); set => Set(value); }
			public double QP { get => Get<double>(); set => Set(value); }
			public double BP { get => Get<double>(); set => Set(value); }
			public double UP { get => Get<double>(); set => Set(value); }
			public double XP { get => Get<double>(); set => Set(value); }
			public int JK { get => Get<int>(); set => Set(value); }
			public double KK { get => Get<double>(); set => Set(value); }
			public double AK { get => Get<double>(); set => Set(value); }
			public double VK { get => Get<double>(); set => Set(value); }
			public double WK { get => Get<double>(); set => Set(value); }
			public double PK { get => Get<double>(); set => Set(value); }
			public double RK { get => Get<double>(); set => Set(value); }
			public double QK { get => Get<double>(); set => Set(value); }
			public double BK { get => Get<double>(); set => Set(value); }
			public double UK { get => Get<double>(); set => Set(value); }
			public double XK { get => Get<double>(); set => Set(value); }
			public double DK { get => Get<double>(); set => Set(value); }
			public double ZK { get => Get<double>(); set => Set(value); }
			public double NK { get => Get<double>(); set => Set(value); }
			public double GK { get => Get<double>(); set => Set(value); }
			public double EK { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public string CY { get => Get<string>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public string AY { get => Get<string>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public string R { get => Get<string>(); set => Set(value); }
			public string Z { get => Get<string>(); set => Set(value); }
			public string N { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string D { get => Get<string>(); set => Set(value); }
			public string M { get => Get<string>(); set => Set(value); }
			public string T { get => Get<string>(); set => Set(value); }
			public string O { get => Get<string>(); set => Set(value); }
			public string IY { get => Get<string>(); set => Set(value); }
			public string CS { get => Get<string>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string VS { get => Get<string>(); set => Set(value); }
			public string MK { get => Get<string>(); set => Set(value); }
			public string AS { get => Get<string>(); set => Set(value); }
			public string TK { get => Get<string>(); set => Set(value); }
			public string HK { get => Get<string>(); set => Set(value); }
			public string IS { get => Get<string>(); set => Set(value); }
			public string YS { get => Get<string>(); set => Set(value); }
			public bool YAY() => IsNull("WS");
			public bool JS() => IsNull("P");
			public bool YQ() => IsNull("Q");
			public bool FQ() => IsNull("B");
			public bool IB() => IsNull("YY");
			public bool CB() => IsNull("CY");
			public bool VB() => IsNull("FY");
			public bool PB() => IsNull("AY");
			public bool VQ() => IsNull("U");
			public bool LQ() => IsNull("R");
			public bool SQ() => IsNull("Z");
			public bool BQ() => IsNull("N");
			public bool XQ() => IsNull("E");
			public bool ZQ() => IsNull("D");
			public bool GQ() => IsNull("M");
			public bool DQ() => IsNull("T");
			public bool MQ() => IsNull("O");
			public bool HQ() => IsNull("IY");
			public bool EFY() => IsNull("CS");
			public bool RS() => IsNull("W");
			public bool OFY() => IsNull("VS");
			public bool KFY() => IsNull("MK");
			public bool TFY() => IsNull("AS");
			public bool QFY() => IsNull("TK");
			public bool UFY() => IsNull("HK");
			public bool RFY() => IsNull("IS");
			public bool NFY() => IsNull("YS");
		}
		public class YIW : TypedRow
		{
			internal YIW(DataRowBuilder b) : base(b) { }
			public double KF { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
		}
		public class YMV : TypedRow
		{
			internal YMV(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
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
			public double O { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
		}
		public class YOV : TypedRow
		{
			internal YOV(DataRowBuilder b) : base(b) { }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double IF { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public double YF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double CF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
		}
		public class YTV : TypedRow
		{
			internal YTV(DataRowBuilder b) : base(b) { }
			public string W { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public bool SY() => IsNull("W");
			public bool XC() => IsNull("E");
		}
		public class ZDV : TypedRow
		{
			internal ZDV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public int V { get => Get<int>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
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
			public double WC { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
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
			public double ZC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
		}
		public class ZHV : TypedRow
		{
			internal ZHV(DataRowBuilder b) : base(b) { }
			public string RY { get => Get<string>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double WY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public bool XA() => IsNull("RY");
		}
		public class ZIW : TypedRow
		{
			internal ZIW(DataRowBuilder b) : base(b) { }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double RY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
		}
		public class ZJV : TypedRow
		{
			internal ZJV(DataRowBuilder b) : base(b) { }
			public double DC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public string RY { get => Get<string>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public string FA { get => Get<string>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double XY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public string RA { get => Get<string>(); set => Set(value); }
			public string XA { get => Get<string>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double KF { get => Get<double>(); set => Set(value); }
			public double SF { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double BF { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double PF { get => Get<double>(); set => Set(value); }
			public int IA { get => Get<int>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double SC { get => Get<double>(); set => Set(value); }
			public double WF { get => Get<double>(); set => Set(value); }
			public double VF { get => Get<double>(); set => Set(value); }
			public double FF { get => Get<double>(); set => Set(value); }
			public double AF { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double ZY { get => Get<double>(); set => Set(value); }
			public string WA { get => Get<string>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public string GA { get => Get<string>(); set => Set(value); }
			public string KA { get => Get<string>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public string AA { get => Get<string>(); set => Set(value); }
			public string VA { get => Get<string>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public int GY { get => Get<int>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double O { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public string DY { get => Get<string>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public string OC { get => Get<string>(); set => Set(value); }
			public bool UL() => IsNull("RY");
			public bool KB() => IsNull("FA");
			public bool FU() => IsNull("RA");
			public bool YU() => IsNull("XA");
			public bool KU() => IsNull("GA");
			public bool DB() => IsNull("KA");
			public bool YS() => IsNull("OC");
		}
		public class ZMV : TypedRow
		{
			internal ZMV(DataRowBuilder b) : base(b) { }
			public double L { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public string U { get => Get<string>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public string W { get => Get<string>(); set => Set(value); }
			public string V { get => Get<string>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public bool RY() => IsNull("U");
			public bool YY() => IsNull("W");
			public bool O() => IsNull("V");
			public bool LY() => IsNull("K");
			public bool KY() => IsNull("S");
			public bool JY() => IsNull("N");
		}
		public class ZOV : TypedRow
		{
			internal ZOV(DataRowBuilder b) : base(b) { }
			public double ZV { get => Get<double>(); set => Set(value); }
			public double JA { get => Get<double>(); set => Set(value); }
			public double NV { get => Get<double>(); set => Set(value); }
			public double JF { get => Get<double>(); set => Set(value); }
			public double GV { get => Get<double>(); set => Set(value); }
			public double EV { get => Get<double>(); set => Set(value); }
			public double DV { get => Get<double>(); set => Set(value); }
			public double DA { get => Get<double>(); set => Set(value); }
			public double JV { get => Get<double>(); set => Set(value); }
			public double OF { get => Get<double>(); set => Set(value); }
			public double MV { get => Get<double>(); set => Set(value); }
			public double HV { get => Get<double>(); set => Set(value); }
			public double TV { get => Get<double>(); set => Set(value); }
			public double GA { get => Get<double>(); set => Set(value); }
			public double OV { get => Get<double>(); set => Set(value); }
			public double IW { get => Get<double>(); set => Set(value); }
			public double CW { get => Get<double>(); set => Set(value); }
			public double GF { get => Get<double>(); set => Set(value); }
			public double FW { get => Get<double>(); set => Set(value); }
			public double AW { get => Get<double>(); set => Set(value); }
			public double VW { get => Get<double>(); set => Set(value); }
			public double QF { get => Get<double>(); set => Set(value); }
			public double WW { get => Get<double>(); set => Set(value); }
			public double LW { get => Get<double>(); set => Set(value); }
			public double YW { get => Get<double>(); set => Set(value); }
			public double PW { get => Get<double>(); set => Set(value); }
			public double KW { get => Get<double>(); set => Set(value); }
			public double SW { get => Get<double>(); set => Set(value); }
			public double BW { get => Get<double>(); set => Set(value); }
			public double QW { get => Get<double>(); set => Set(value); }
			public double UW { get => Get<double>(); set => Set(value); }
			public double SY { get => Get<double>(); set => Set(value); }
			public double VL { get => Get<double>(); set => Set(value); }
			public double TL { get => Get<double>(); set => Set(value); }
			public double XW { get => Get<double>(); set => Set(value); }
			public double RW { get => Get<double>(); set => Set(value); }
			public double ZW { get => Get<double>(); set => Set(value); }
			public double JW { get => Get<double>(); set => Set(value); }
			public double NW { get => Get<double>(); set => Set(value); }
			public double MW { get => Get<double>(); set => Set(value); }
			public double GW { get => Get<double>(); set => Set(value); }
			public double TW { get => Get<double>(); set => Set(value); }
			public double DW { get => Get<double>(); set => Set(value); }
			public double OW { get => Get<double>(); set => Set(value); }
			public double IL { get => Get<double>(); set => Set(value); }
			public double EW { get => Get<double>(); set => Set(value); }
			public double YL { get => Get<double>(); set => Set(value); }
			public double FL { get => Get<double>(); set => Set(value); }
			public double WL { get => Get<double>(); set => Set(value); }
			public double BL { get => Get<double>(); set => Set(value); }
			public double KL { get => Get<double>(); set => Set(value); }
			public double XL { get => Get<double>(); set => Set(value); }
			public double SL { get => Get<double>(); set => Set(value); }
			public double RL { get => Get<double>(); set => Set(value); }
			public double QL { get => Get<double>(); set => Set(value); }
			public double ZL { get => Get<double>(); set => Set(value); }
			public double GL { get => Get<double>(); set => Set(value); }
			public double EL { get => Get<double>(); set => Set(value); }
			public double DL { get => Get<double>(); set => Set(value); }
			public double JL { get => Get<double>(); set => Set(value); }
			public double ML { get => Get<double>(); set => Set(value); }
			public double HL { get => Get<double>(); set => Set(value); }
			public double OL { get => Get<double>(); set => Set(value); }
			public double IP { get => Get<double>(); set => Set(value); }
			public double YP { get => Get<double>(); set => Set(value); }
			public double CV { get => Get<double>(); set => Set(value); }
			public double V { get => Get<double>(); set => Set(value); }
			public double P { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public double L { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public double S { get => Get<double>(); set => Set(value); }
			public double Z { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double U { get => Get<double>(); set => Set(value); }
			public double R { get => Get<double>(); set => Set(value); }
			public double E { get => Get<double>(); set => Set(value); }
			public double IY { get => Get<double>(); set => Set(value); }
			public double D { get => Get<double>(); set => Set(value); }
			public double M { get => Get<double>(); set => Set(value); }
			public double T { get => Get<double>(); set => Set(value); }
			public double YY { get => Get<double>(); set => Set(value); }
			public double N { get => Get<double>(); set => Set(value); }
			public double CY { get => Get<double>(); set => Set(value); }
			public double FY { get => Get<double>(); set => Set(value); }
			public double LY { get => Get<double>(); set => Set(value); }
			public double KY { get => Get<double>(); set => Set(value); }
			public double UY { get => Get<double>(); set => Set(value); }
			public double BY { get => Get<double>(); set => Set(value); }
			public double QY { get => Get<double>(); set => Set(value); }
			public double AY { get => Get<double>(); set => Set(value); }
			public double VY { get => Get<double>(); set => Set(value); }
			public double PY { get => Get<double>(); set => Set(value); }
			public double GY { get => Get<double>(); set => Set(value); }
			public double NY { get => Get<double>(); set => Set(value); }
			public double DY { get => Get<double>(); set => Set(value); }
			public double JY { get => Get<double>(); set => Set(value); }
			public double EY { get => Get<double>(); set => Set(value); }
			public double MY { get => Get<double>(); set => Set(value); }
			public double TY { get => Get<double>(); set => Set(value); }
			public double HY { get => Get<double>(); set => Set(value); }
			public double OY { get => Get<double>(); set => Set(value); }
			public double YC { get => Get<double>(); set => Set(value); }
			public double VC { get => Get<double>(); set => Set(value); }
			public double CC { get => Get<double>(); set => Set(value); }
			public double FC { get => Get<double>(); set => Set(value); }
			public double WC { get => Get<double>(); set => Set(value); }
			public double RC { get => Get<double>(); set => Set(value); }
			public double UC { get => Get<double>(); set => Set(value); }
			public double XC { get => Get<double>(); set => Set(value); }
			public double ZC { get => Get<double>(); set => Set(value); }
			public double TC { get => Get<double>(); set => Set(value); }
			public double EC { get => Get<double>(); set => Set(value); }
			public double DC { get => Get<double>(); set => Set(value); }
			public double MC { get => Get<double>(); set => Set(value); }
			public double JC { get => Get<double>(); set => Set(value); }
			public double NC { get => Get<double>(); set => Set(value); }
			public double HC { get => Get<double>(); set => Set(value); }
			public double GC { get => Get<double>(); set => Set(value); }
			public double OC { get => Get<double>(); set => Set(value); }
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
			public double BF { get => Get<double>(); set => Set(value); }
			public double UF { get => Get<double>(); set => Set(value); }
			public double XF { get => Get<double>(); set => Set(value); }
			public double RF { get => Get<double>(); set => Set(value); }
			public double ZF { get => Get<double>(); set => Set(value); }
			public double DF { get => Get<double>(); set => Set(value); }
			public double TF { get => Get<double>(); set => Set(value); }
			public double HF { get => Get<double>(); set => Set(value); }
			public double MF { get => Get<double>(); set => Set(value); }
			public double YA { get => Get<double>(); set => Set(value); }
			public double IA { get => Get<double>(); set => Set(value); }
			public double CA { get => Get<double>(); set => Set(value); }
			public double FA { get => Get<double>(); set => Set(value); }
			public double AA { get => Get<double>(); set => Set(value); }
			public double VA { get => Get<double>(); set => Set(value); }
			public double WA { get => Get<double>(); set => Set(value); }
			public double PA { get => Get<double>(); set => Set(value); }
			public double KA { get => Get<double>(); set => Set(value); }
			public double QA { get => Get<double>(); set => Set(value); }
			public double BA { get => Get<double>(); set => Set(value); }
			public double XA { get => Get<double>(); set => Set(value); }
			public double ZA { get => Get<double>(); set => Set(value); }
			public double RA { get => Get<double>(); set => Set(value); }
			public double NA { get => Get<double>(); set => Set(value); }
			public double EA { get => Get<double>(); set => Set(value); }
			public double TA { get => Get<double>(); set => Set(value); }
			public double HA { get => Get<double>(); set => Set(value); }
			public double OA { get => Get<double>(); set => Set(value); }
			public double IV { get => Get<double>(); set => Set(value); }
			public double YV { get => Get<double>(); set => Set(value); }
			public double AV { get => Get<double>(); set => Set(value); }
			public double KV { get => Get<double>(); set => Set(value); }
			public double XV { get => Get<double>(); set => Set(value); }
			public double FV { get => Get<double>(); set => Set(value); }
			public double WV { get => Get<double>(); set => Set(value); }
			public double QV { get => Get<double>(); set => Set(value); }
			public double VV { get => Get<double>(); set => Set(value); }
			public double PV { get => Get<double>(); set => Set(value); }
			public double SV { get => Get<double>(); set => Set(value); }
			public double UV { get => Get<double>(); set => Set(value); }
			public double BV { get => Get<double>(); set => Set(value); }
			public double RV { get => Get<double>(); set => Set(value); }
			public double KC { get => Get<double>(); set => Set(value); }
		}
		public class ZTV : TypedRow
		{
			internal ZTV(DataRowBuilder b) : base(b) { }
			public double S { get => Get<double>(); set => Set(value); }
			public double Q { get => Get<double>(); set => Set(value); }
			public double B { get => Get<double>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public string P { get => Get<string>(); set => Set(value); }
			public double K { get => Get<double>(); set => Set(value); }
			public bool FY() => IsNull("S");
			public bool VY() => IsNull("Q");
			public bool LY() => IsNull("B");
			public bool E() => IsNull("W");
			public bool M() => IsNull("L");
			public bool O() => IsNull("P");
		}
		public class ZWS : TypedRow
		{
			internal ZWS(DataRowBuilder b) : base(b) { }
			public string R { get => Get<string>(); set => Set(value); }
			public int L { get => Get<int>(); set => Set(value); }
			public string E { get => Get<string>(); set => Set(value); }
			public string FI { get => Get<string>(); set => Set(value); }
			public bool MI() => IsNull("R");
			public bool AS() => IsNull("L");
			public bool VS() => IsNull("E");
			public bool BS() => IsNull("FI");
		}
	}
}
