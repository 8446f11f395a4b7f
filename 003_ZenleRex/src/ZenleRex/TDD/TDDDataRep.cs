using System;
using System.ComponentModel;
using System.Data;

namespace ZenleRex.TDD.Schema
{
    /// <summary>
    /// One taxpayer's downloaded tax data: one table per slip kind and per kind of carry-over, plus Client (flags),
    /// CarryOvers (summary amounts) and LoadLogs (slip values with no column of their own). Laid out like a VS-generated
    /// typed DataSet but compact: tables are TddTable&lt;row class&gt;, and rows carry only the columns their callers use.
    /// Each row class of the program (PY, NC, ...) derives from the row class the Mac preview names (ClientRow, T4Row, ...);
    /// both name the same columns. A typed getter of a null column throws StrongTypingException, as generated ones do.
    /// </summary>
    [Serializable, DesignerCategory("code")]
    public partial class TDDDataRep : DataSet
    {
        public TddTable<PY> Client { get; private set; }
        public TddTable<BY> CarryOvers { get; private set; }
        public TddTable<EY> LoadLogs { get; private set; }
        public TddTable<HC> RRSPInfo { get; private set; }
        public TddTable<ZY> CapitalGainDeduction { get; private set; }
        public TddTable<DY> CapitalGainLoss { get; private set; }
        public TddTable<FC> NonCapitalLoss { get; private set; }
        public TddTable<UV> TuitionEducationTextBook { get; private set; }
        public TddTable<NC> T4 { get; private set; }
        public TddTable<WC> T4A { get; private set; }
        public TddTable<YC> T4AP { get; private set; }
        public TddTable<XC> T4AOAS { get; private set; }
        public TddTable<VC> T4E { get; private set; }
        public TddTable<FV> T5 { get; private set; }
        public TddTable<EC> T4RSP { get; private set; }
        public TddTable<DC> T4RIF { get; private set; }
        public TddTable<IV> T5007 { get; private set; }
        public TddTable<MC> T2202 { get; private set; }
        public TddTable<OC> T3 { get; private set; }
        public TddTable<SV> T5008 { get; private set; }
        public TddTable<GC> T1204 { get; private set; }
        public TddTable<SC> PRPP { get; private set; }
        public TddTable<KC> RentAssist { get; private set; }
        public TddTable<JC> RRSP { get; private set; }
        public TddTable<UC> RC210 { get; private set; }
        public TddTable<RC> RC62 { get; private set; }
        public TDDDataRep()
        {
            DataSetName = "TDDDataRep";
            Client = Add("Client", "HasData:i Year:s DisabilityAmountEligibility:s CLD:s DRB:s SOP:s Reassessments:s ImmigrationDate:s EmigrationDate:s IsBankrupt:s IsRefundExamination:s IsWorkingIncomeTaxBenefit:s IsCurrentYearReturn:s BalancingOwing:d RecAccess:s IsInsolved:s ColDebt:s NoDebtInd:s NonResSrcInd:s EmailRegd:s IsNoDD:s IsNoEfile:s NoCRAdebt:s RefundSetoffProg_en:s RefundSetoff_en:s RefundSetoff_fr:s", b => new PY(b));
            CarryOvers = Add("CarryOvers", "Instalment:d TuitionProvince:s PostalCode:s HBP:d HBPoutstanding:d HBPUpdtDate:s HBPRepBalance:d LLP:d LLPoutstanding:d LLPUpdtDate:s LLPRepBal:d RRSPLimit:d RRSPUnused:d UpdDate:s HasEmail:s IsGSTHSTReturn:s HasDD:s UnfiledReturns:s IsF266:s RetMailIndicator:s", b => new BY(b));
            LoadLogs = Add("LoadLogs", "Tslip:s AdditionsCode:s Amount:d StringVal:s LabelCtrl:s StrCtrl:s Multiple:s Desc_en:s Desc_fr:s", b => new EY(b));
            RRSPInfo = Add("RRSPInfo", "T4Count:i HasData:i TaxYear:s Unclaimed:d Undeducted:d CurrentYear:d Deducted:d Available:d HBPorLLP:d", b => new HC(b));
            CapitalGainDeduction = Add("CapitalGainDeduction", "T4Count:i HasData:i TaxYear:s CapitalGainDeduction:d NetCapitalGainLoss:d NetFarmPropertyDisposition:d NetSmallBusinessShareDisposition:d", b => new ZY(b));
            CapitalGainLoss = Add("CapitalGainLoss", "T4Count:i HasData:i TaxYear:s InclusionRate:d TaxableCapitalGainAmount:d UnappliedNetLoss:d PriorYearNetLoss:d SubsequentYearNetLoss:d", b => new DY(b));
            NonCapitalLoss = Add("NonCapitalLoss", "T4Count:i HasData:i TaxYear:s CurrentYearNonCapitalLoss:d PriorYearNonCapitalLoss:d SubsequentYearNonCapitalLoss:d", b => new FC(b));
            TuitionEducationTextBook = Add("TuitionEducationTextBook", "T4Count:i TaxYear:s FedCarryForward:d ProvincialTuition:d", b => new UV(b));
            T4 = Add("T4", "T4Count:i HasData:i TaxYear:s DE:s EmpNm:s DK:s DH:d DJ:d DP:d DL:d DC:d DB:d DV:d DZ:d DIndicator:s DWIndicator:s DXIndicator:s DT:d DM:d D:d CI:d VI:d P:d E:d FI:d II:d UI:d RI:d AI:d KI:d JI:d HI:d GI:d Line66:d Line67:d PI:d EI:d FS:d IS:d SS:d RS:d AS:d KS:d JS:d HS:d GS:d TS:d MS:d", b => new NC(b));
            T4A = Add("T4A", "T4Count:i HasData:i TaxYear:s Desc:s DM:d DO:d DN:d DQ:d DW:d DR:d C:d Z:d B:d P:d E:d FI:d II:d UI:d GI:d VI:d ZI:d TI:d DI:d PI:d MI:d OI:d EI:d FS:d IS:d NI:d RS:d AS:d CI:d WI:d KI:d KS:d HI:d JS:d XI:d HS:d YI:d GS:d QI:d TS:d MS:d OS:d QS:d WS:d XS:d YS:d", b => new WC(b));
            T4AP = Add("T4AP", "T4Count:i HasData:i TaxYear:s DE:s D211:d D214:d D212:d D213:d D27:d D14:d D216:d D212Count:i D22:d D211Count:i", b => new YC(b));
            T4AOAS = Add("T4AOAS", "T4Count:i HasData:i TaxYear:s Desc:s D205:d D207:d D206:d D208:d D22:d D28:d", b => new XC(b));
            T4E = Add("T4E", "T4Count:i HasData:i TaxYear:s Desc:s D153:d D154:d D155:d D156:d D150:d D151:d D22:d D28:d D157:d D161:d D162:d D166:d D163:d D170:d D167:d D164:d", b => new VC(b));
            T5 = Add("T5", "T4Count:i HasData:i TaxYear:s Desc:s DN:d DQ:d DW:d DL:d FI:d KI:d AI:d JI:d HI:s Z:d B:d D:d P:d UI:d", b => new FV(b));
            T4RSP = Add("T4RSP", "T4Count:i HasData:i TaxYear:s Desc:s DM:d DN:d DQ:d DW:d DC:d DV:d DZ:d DD:d DB:d DP:d E:d DL:s FI:d", b => new EC(b));
            T4RIF = Add("T4RIF", "T4Count:i HasData:i TaxYear:s Desc:s DM:d DO:d DN:d DW:d DL:d DC:d DV:d", b => new DC(b));
            T5007 = Add("T5007", "T4Count:i HasData:i TaxYear:s Desc:s DM:d DO:d", b => new IV(b));
            T2202 = Add("T2202", "T4Count:i HasData:i TaxYear:s DE:s IssuerName:s Line11:i Line12:i Line13:s Line15:s LineB:i LineC:i LineA:d STSFrmPrd1:s STSToPrd1:s PTMthCnt1:i FTMthCnt1:i STElFeesAmt1:d STSFrmPrd2:s STSToPrd2:s PTMthCnt2:i FTMthCnt2:i STElFeesAmt2:d STSFrmPrd3:s STSToPrd3:s PTMthCnt3:i FTMthCnt3:i STElFeesAmt3:d STSFrmPrd4:s STSToPrd4:s PTMthCnt4:i FTMthCnt4:i STElFeesAmt4:d", b => new MC(b));
            T3 = Add("T3", "T4Count:i HasData:i TaxYear:s Desc:s GI:d HI:d TI:d O:d D:d Q:d P:d AI:d V:d N:d W:d L:d Z:d E:d FI:d II:d UI:d KI:d RI:d JI:d", b => new OC(b));
            T5008 = Add("T5008", "T4Count:i HasData:i TaxYear:s Desc:s DQ:s DD:d DV:d DZ:d DL:d DC:s", b => new SV(b));
            T1204 = Add("T1204", "T4Count:i HasData:i TaxYear:s DE:s DM:d DO:d DN:s", b => new GC(b));
            PRPP = Add("PRPP", "T4Count:i HasData:i TaxYear:s Desc:s DO:d DQ:d DM:d DN:d DW:d DL:s", b => new SC(b));
            RentAssist = Add("RentAssist", "T4Count:i HasData:i TaxYear:s Desc:s DG:d DN:s", b => new KC(b));
            RRSP = Add("RRSP", "T4Count:i HasData:i TaxYear:s IssuerName:s RRSPNumber:s ContractNumber:s IsSpouse:s PriorYear:d CurrentYear:d", b => new JC(b));
            RC210 = Add("RC210", "T4Count:i HasData:i TaxYear:s Line10:d Desc:s", b => new UC(b));
            RC62 = Add("RC62", "T4Count:i HasData:i TaxYear:s DM:d DO:d Desc:s", b => new RC(b));
            // The Mac preview reads the T2202 sessions as boxes L19_n to L23_n: computed from the program's columns, read-only,
            // and of no type the program zeroes (a fee that is not there reads 0).
            for (int n = 1; n <= 4; n++)
            {
                T2202.Columns.Add("L19_" + n, typeof(string), "STSFrmPrd" + n);
                T2202.Columns.Add("L20_" + n, typeof(string), "STSToPrd" + n);
                T2202.Columns.Add("L21_" + n, typeof(string), "PTMthCnt" + n);
                T2202.Columns.Add("L22_" + n, typeof(string), "FTMthCnt" + n);
                T2202.Columns.Add("L23_" + n, typeof(double), "IsNull(STElFeesAmt" + n + ", 0)");
            }
        }

        private TddTable<R> Add<R>(string name, string columns, Func<DataRowBuilder, R> make) where R : DataRow
        {
            TddTable<R> t = new TddTable<R>(name, columns, make);
            Tables.Add(t);
            return t;
        }

        /// <summary>A table whose rows are of class R; columns is "name:type ..." with s string, d double, i int.</summary>
        public class TddTable<R> : DataTable where R : DataRow
        {
            private readonly string _columns;
            private readonly Func<DataRowBuilder, R> _make;

            internal TddTable(string name, string columns, Func<DataRowBuilder, R> make) : base(name)
            {
                _columns = columns;
                _make = make;
                foreach (string c in columns.Split(' '))
                    Columns.Add(c.Substring(0, c.Length - 2), c.EndsWith("s") ? typeof(string) : c.EndsWith("d") ? typeof(double) : typeof(int));
            }

            public R this[int index] { get { return (R)Rows[index]; } }
            protected override DataTable CreateInstance() { return new TddTable<R>(TableName, _columns, _make); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return _make(builder); }
            protected override Type GetRowType() { return typeof(R); }
        }

        public abstract class TddRow : DataRow
        {
            protected TddRow(DataRowBuilder rb) : base(rb) { }

            protected T Get<T>(string column)
            {
                object v = this[column];
                if (v is DBNull)
                    throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
                return (T)v;
            }
        }

        public class ClientRow : TddRow
        {
            protected ClientRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string ReassessmentInProgress { get => Get<string>("Year"); set => this["Year"] = value; }
            public bool IsReassessmentInProgressNull() => IsNull("Year");
            public string DisabilityAmountEligibility { get => Get<string>("DisabilityAmountEligibility"); set => this["DisabilityAmountEligibility"] = value; }
            public bool IsDisabilityAmountEligibilityNull() => IsNull("DisabilityAmountEligibility");
            public string Reassessments { get => Get<string>("Reassessments"); set => this["Reassessments"] = value; }
            public bool IsReassessmentsNull() => IsNull("Reassessments");
            public string ImmigrationDate { get => Get<string>("ImmigrationDate"); set => this["ImmigrationDate"] = value; }
            public bool IsImmigrationDateNull() => IsNull("ImmigrationDate");
            public string EmigrationDate { get => Get<string>("EmigrationDate"); set => this["EmigrationDate"] = value; }
            public bool IsEmigrationDateNull() => IsNull("EmigrationDate");
            public string IsBankrupt { get => Get<string>("IsBankrupt"); set => this["IsBankrupt"] = value; }
            public bool IsIsBankruptNull() => IsNull("IsBankrupt");
            public string IsRefundExamination { get => Get<string>("IsRefundExamination"); set => this["IsRefundExamination"] = value; }
            public bool IsIsRefundExaminationNull() => IsNull("IsRefundExamination");
            public string IsWorkingIncomeTaxBenefit { get => Get<string>("IsWorkingIncomeTaxBenefit"); set => this["IsWorkingIncomeTaxBenefit"] = value; }
            public bool IsIsWorkingIncomeTaxBenefitNull() => IsNull("IsWorkingIncomeTaxBenefit");
            public string IsCurrentYearReturn { get => Get<string>("IsCurrentYearReturn"); set => this["IsCurrentYearReturn"] = value; }
            public bool IsIsCurrentYearReturnNull() => IsNull("IsCurrentYearReturn");
            public double BalancingOwing { get => Get<double>("BalancingOwing"); set => this["BalancingOwing"] = value; }
            public bool IsBalancingOwingNull() => IsNull("BalancingOwing");
            public string RecAccess { get => Get<string>("RecAccess"); set => this["RecAccess"] = value; }
            public bool IsRecAccessNull() => IsNull("RecAccess");
            public string IsInsolved { get => Get<string>("IsInsolved"); set => this["IsInsolved"] = value; }
            public bool IsIsInsolvedNull() => IsNull("IsInsolved");
            public string ColDebt { get => Get<string>("ColDebt"); set => this["ColDebt"] = value; }
            public bool IsColDebtNull() => IsNull("ColDebt");
            public string NoDebtInd { get => Get<string>("NoDebtInd"); set => this["NoDebtInd"] = value; }
            public bool IsNoDebtIndNull() => IsNull("NoDebtInd");
            public string NonResSrcInd { get => Get<string>("NonResSrcInd"); set => this["NonResSrcInd"] = value; }
            public bool IsNonResSrcIndNull() => IsNull("NonResSrcInd");
            public string EmailRegd { get => Get<string>("EmailRegd"); set => this["EmailRegd"] = value; }
            public bool IsEmailRegdNull() => IsNull("EmailRegd");
            public string IsNoDD { get => Get<string>("IsNoDD"); set => this["IsNoDD"] = value; }
            public bool IsIsNoDDNull() => IsNull("IsNoDD");
            public string IsNoEfile { get => Get<string>("IsNoEfile"); set => this["IsNoEfile"] = value; }
            public bool IsIsNoEfileNull() => IsNull("IsNoEfile");
            public string NoCRAdebt { get => Get<string>("NoCRAdebt"); set => this["NoCRAdebt"] = value; }
            public bool IsNoCRAdebtNull() => IsNull("NoCRAdebt");
            public string RefundSetoffProg_en { get => Get<string>("RefundSetoffProg_en"); set => this["RefundSetoffProg_en"] = value; }
            public bool IsRefundSetoffProg_enNull() => IsNull("RefundSetoffProg_en");
            public string RefundSetoff_en { get => Get<string>("RefundSetoff_en"); set => this["RefundSetoff_en"] = value; }
            public bool IsRefundSetoff_enNull() => IsNull("RefundSetoff_en");
            public string RefundSetoff_fr { get => Get<string>("RefundSetoff_fr"); set => this["RefundSetoff_fr"] = value; }
        }

        public class PY : ClientRow
        {
            internal PY(DataRowBuilder rb) : base(rb) { }
            public int OCP { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string RIP { get => Get<string>("Year"); set => this["Year"] = value; }
            public bool IsYearNull() => IsNull("Year");
            public string TTD { get => Get<string>("DisabilityAmountEligibility"); set => this["DisabilityAmountEligibility"] = value; }
            public string CLD { get => Get<string>("CLD"); set => this["CLD"] = value; }
            public string DRB { get => Get<string>("DRB"); set => this["DRB"] = value; }
            public string SOP { get => Get<string>("SOP"); set => this["SOP"] = value; }
            public string RXI { get => Get<string>("Reassessments"); set => this["Reassessments"] = value; }
            public string BANKRUPT { get => Get<string>("IsBankrupt"); set => this["IsBankrupt"] = value; }
            public string RFV { get => Get<string>("IsRefundExamination"); set => this["IsRefundExamination"] = value; }
            public string WITB { get => Get<string>("IsWorkingIncomeTaxBenefit"); set => this["IsWorkingIncomeTaxBenefit"] = value; }
            public string CYRI { get => Get<string>("IsCurrentYearReturn"); set => this["IsCurrentYearReturn"] = value; }
            public double BalanceOwing { get => Get<double>("BalancingOwing"); set => this["BalancingOwing"] = value; }
            public string TDDREC { get => Get<string>("RecAccess"); set => this["RecAccess"] = value; }
            public string TDDINS { get => Get<string>("IsInsolved"); set => this["IsInsolved"] = value; }
            public string TDDCOL { get => Get<string>("ColDebt"); set => this["ColDebt"] = value; }
            public string TDDNOD { get => Get<string>("NoDebtInd"); set => this["NoDebtInd"] = value; }
            public string TDDNRS { get => Get<string>("NonResSrcInd"); set => this["NonResSrcInd"] = value; }
        }
        public class CarryOversRow : TddRow
        {
            protected CarryOversRow(DataRowBuilder rb) : base(rb) { }
            public double Instalment { get => Get<double>("Instalment"); set => this["Instalment"] = value; }
            public bool IsInstalmentNull() => IsNull("Instalment");
            public string TuitionProvince { get => Get<string>("TuitionProvince"); set => this["TuitionProvince"] = value; }
            public bool IsTuitionProvinceNull() => IsNull("TuitionProvince");
            public string PostalCode { get => Get<string>("PostalCode"); set => this["PostalCode"] = value; }
            public bool IsPostalCodeNull() => IsNull("PostalCode");
            public double HBP { get => Get<double>("HBP"); set => this["HBP"] = value; }
            public bool IsHBPNull() => IsNull("HBP");
            public double HBPoutstanding { get => Get<double>("HBPoutstanding"); set => this["HBPoutstanding"] = value; }
            public bool IsHBPoutstandingNull() => IsNull("HBPoutstanding");
            public double LLP { get => Get<double>("LLP"); set => this["LLP"] = value; }
            public bool IsLLPNull() => IsNull("LLP");
            public double LLPoutstanding { get => Get<double>("LLPoutstanding"); set => this["LLPoutstanding"] = value; }
            public bool IsLLPoutstandingNull() => IsNull("LLPoutstanding");
            public double RRSPLimit { get => Get<double>("RRSPLimit"); set => this["RRSPLimit"] = value; }
            public bool IsRRSPLimitNull() => IsNull("RRSPLimit");
            public double RRSPUnused { get => Get<double>("RRSPUnused"); set => this["RRSPUnused"] = value; }
            public bool IsRRSPUnusedNull() => IsNull("RRSPUnused");
            public string HasEmail { get => Get<string>("HasEmail"); set => this["HasEmail"] = value; }
            public bool IsHasEmailNull() => IsNull("HasEmail");
            public string IsGSTHSTReturn { get => Get<string>("IsGSTHSTReturn"); set => this["IsGSTHSTReturn"] = value; }
            public bool IsIsGSTHSTReturnNull() => IsNull("IsGSTHSTReturn");
            public string HasDD { get => Get<string>("HasDD"); set => this["HasDD"] = value; }
            public bool IsHasDDNull() => IsNull("HasDD");
            public string UnfiledReturns { get => Get<string>("UnfiledReturns"); set => this["UnfiledReturns"] = value; }
            public bool IsUnfiledReturnsNull() => IsNull("UnfiledReturns");
            public string IsF266 { get => Get<string>("IsF266"); set => this["IsF266"] = value; }
            public bool IsIsF266Null() => IsNull("IsF266");
            public string RetMailIndicator { get => Get<string>("RetMailIndicator"); set => this["RetMailIndicator"] = value; }
            public bool IsRetMailIndicatorNull() => IsNull("RetMailIndicator");
        }

        public class BY : CarryOversRow
        {
            internal BY(DataRowBuilder rb) : base(rb) { }
            public double InstalmentAmount { get => Get<double>("Instalment"); set => this["Instalment"] = value; }
            public string ProvSW { get => Get<string>("TuitionProvince"); set => this["TuitionProvince"] = value; }
            public string PostalCodeCSW { get => Get<string>("PostalCode"); set => this["PostalCode"] = value; }
            public double HBPReq { get => Get<double>("HBP"); set => this["HBP"] = value; }
            public double HBPOut { get => Get<double>("HBPoutstanding"); set => this["HBPoutstanding"] = value; }
            public string HBPUpdtDate { get => Get<string>("HBPUpdtDate"); set => this["HBPUpdtDate"] = value; }
            public double HBPRepBalance { get => Get<double>("HBPRepBalance"); set => this["HBPRepBalance"] = value; }
            public double LLPReq { get => Get<double>("LLP"); set => this["LLP"] = value; }
            public double LLPOut { get => Get<double>("LLPoutstanding"); set => this["LLPoutstanding"] = value; }
            public string LLPUpdtDate { get => Get<string>("LLPUpdtDate"); set => this["LLPUpdtDate"] = value; }
            public double LLPRepBal { get => Get<double>("LLPRepBal"); set => this["LLPRepBal"] = value; }
            public double DeduLimit { get => Get<double>("RRSPLimit"); set => this["RRSPLimit"] = value; }
            public double UnUsedContractions { get => Get<double>("RRSPUnused"); set => this["RRSPUnused"] = value; }
            public string UpdDate { get => Get<string>("UpdDate"); set => this["UpdDate"] = value; }
            public string EmailNotification { get => Get<string>("HasEmail"); set => this["HasEmail"] = value; }
            public string GST { get => Get<string>("IsGSTHSTReturn"); set => this["IsGSTHSTReturn"] = value; }
            public string DirectDeposit { get => Get<string>("HasDD"); set => this["HasDD"] = value; }
            public string UnFiledReturn { get => Get<string>("UnfiledReturns"); set => this["UnfiledReturns"] = value; }
            public string ForeignPropDeclared { get => Get<string>("IsF266"); set => this["IsF266"] = value; }
            public string ReturnedMail { get => Get<string>("RetMailIndicator"); set => this["RetMailIndicator"] = value; }
            // Names SlipDataLoader (006_A/src/A/AppLoader.cs) reads this row by.
            public double L => Get<double>("Instalment");
            public double A => Get<double>("RRSPLimit");
            public double O => Get<double>("RRSPUnused");
            public double V => Get<double>("HBP");
            public bool AS() => IsNull("HBP");
            public double C => Get<double>("LLP");
            public bool SS() => IsNull("LLP");
        }
        public class LoadLogsRow : TddRow
        {
            protected LoadLogsRow(DataRowBuilder rb) : base(rb) { }
            public string Tslip { get => Get<string>("Tslip"); set => this["Tslip"] = value; }
            public string Box { get => Get<string>("AdditionsCode"); set => this["AdditionsCode"] = value; }
            public double Amount { get => Get<double>("Amount"); set => this["Amount"] = value; }
            public string StringVal { get => Get<string>("StringVal"); set => this["StringVal"] = value; }
            public bool IsStringValNull() => IsNull("StringVal");
            public string Desc_en { get => Get<string>("Desc_en"); set => this["Desc_en"] = value; }
            public string Desc_fr { get => Get<string>("Desc_fr"); set => this["Desc_fr"] = value; }
        }

        public class EY : LoadLogsRow
        {
            internal EY(DataRowBuilder rb) : base(rb) { }
            public string ANumPrefix { get => Get<string>("Tslip"); set => this["Tslip"] = value; }
            public string AdditionsCode { get => Get<string>("AdditionsCode"); set => this["AdditionsCode"] = value; }
            public double AdditionsValue { get => Get<double>("Amount"); set => this["Amount"] = value; }
            public string AdditionsStrValue { get => Get<string>("StringVal"); set => this["StringVal"] = value; }
            public string LabelCtrl { get => Get<string>("LabelCtrl"); set => this["LabelCtrl"] = value; }
            public string StrCtrl { get => Get<string>("StrCtrl"); set => this["StrCtrl"] = value; }
            public string Multiple { get => Get<string>("Multiple"); set => this["Multiple"] = value; }
        }
        public class RRSPInfoRow : TddRow
        {
            protected RRSPInfoRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string TaxYear { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double Unclaimed { get => Get<double>("Unclaimed"); set => this["Unclaimed"] = value; }
            public bool IsUnclaimedNull() => IsNull("Unclaimed");
            public double Undeducted { get => Get<double>("Undeducted"); set => this["Undeducted"] = value; }
            public bool IsUndeductedNull() => IsNull("Undeducted");
            public double CurrentYear { get => Get<double>("CurrentYear"); set => this["CurrentYear"] = value; }
            public bool IsCurrentYearNull() => IsNull("CurrentYear");
            public double Deducted { get => Get<double>("Deducted"); set => this["Deducted"] = value; }
            public bool IsDeductedNull() => IsNull("Deducted");
            public double Available { get => Get<double>("Available"); set => this["Available"] = value; }
            public bool IsAvailableNull() => IsNull("Available");
            public double HBPorLLP { get => Get<double>("HBPorLLP"); set => this["HBPorLLP"] = value; }
            public bool IsHBPorLLPNull() => IsNull("HBPorLLP");
        }

        public class HC : RRSPInfoRow
        {
            internal HC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("Unclaimed"); set => this["Unclaimed"] = value; }
            public double DN { get => Get<double>("Undeducted"); set => this["Undeducted"] = value; }
            public double DO { get => Get<double>("CurrentYear"); set => this["CurrentYear"] = value; }
            public double DP { get => Get<double>("Deducted"); set => this["Deducted"] = value; }
            public double DQ { get => Get<double>("Available"); set => this["Available"] = value; }
            public double DR { get => Get<double>("HBPorLLP"); set => this["HBPorLLP"] = value; }
        }
        public class CapitalGainDeductionRow : TddRow
        {
            protected CapitalGainDeductionRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string TaxYear { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double CapitalGainDeduction { get => Get<double>("CapitalGainDeduction"); set => this["CapitalGainDeduction"] = value; }
            public double NetCapitalGainLoss { get => Get<double>("NetCapitalGainLoss"); set => this["NetCapitalGainLoss"] = value; }
            public double NetFarmPropertyDisposition { get => Get<double>("NetFarmPropertyDisposition"); set => this["NetFarmPropertyDisposition"] = value; }
            public double NetSmallBusinessShareDisposition { get => Get<double>("NetSmallBusinessShareDisposition"); set => this["NetSmallBusinessShareDisposition"] = value; }
        }

        public class ZY : CapitalGainDeductionRow
        {
            internal ZY(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("CapitalGainDeduction"); set => this["CapitalGainDeduction"] = value; }
            public double DN { get => Get<double>("NetCapitalGainLoss"); set => this["NetCapitalGainLoss"] = value; }
            public double DO { get => Get<double>("NetFarmPropertyDisposition"); set => this["NetFarmPropertyDisposition"] = value; }
            public double DP { get => Get<double>("NetSmallBusinessShareDisposition"); set => this["NetSmallBusinessShareDisposition"] = value; }
        }
        public class CapitalGainLossRow : TddRow
        {
            protected CapitalGainLossRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string TaxYear { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double InclusionRate { get => Get<double>("InclusionRate"); set => this["InclusionRate"] = value; }
            public double TaxableCapitalGainAmount { get => Get<double>("TaxableCapitalGainAmount"); set => this["TaxableCapitalGainAmount"] = value; }
            public double UnappliedNetLoss { get => Get<double>("UnappliedNetLoss"); set => this["UnappliedNetLoss"] = value; }
            public double PriorYearNetLoss { get => Get<double>("PriorYearNetLoss"); set => this["PriorYearNetLoss"] = value; }
            public double SubsequentYearNetLoss { get => Get<double>("SubsequentYearNetLoss"); set => this["SubsequentYearNetLoss"] = value; }
        }

        public class DY : CapitalGainLossRow
        {
            internal DY(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("InclusionRate"); set => this["InclusionRate"] = value; }
            public double DN { get => Get<double>("TaxableCapitalGainAmount"); set => this["TaxableCapitalGainAmount"] = value; }
            public double DO { get => Get<double>("UnappliedNetLoss"); set => this["UnappliedNetLoss"] = value; }
            public double DP { get => Get<double>("PriorYearNetLoss"); set => this["PriorYearNetLoss"] = value; }
            public double DQ { get => Get<double>("SubsequentYearNetLoss"); set => this["SubsequentYearNetLoss"] = value; }
        }
        public class NonCapitalLossRow : TddRow
        {
            protected NonCapitalLossRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string TaxYear { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double CurrentYearNonCapitalLoss { get => Get<double>("CurrentYearNonCapitalLoss"); set => this["CurrentYearNonCapitalLoss"] = value; }
            public double PriorYearNonCapitalLoss { get => Get<double>("PriorYearNonCapitalLoss"); set => this["PriorYearNonCapitalLoss"] = value; }
            public double SubsequentYearNonCapitalLoss { get => Get<double>("SubsequentYearNonCapitalLoss"); set => this["SubsequentYearNonCapitalLoss"] = value; }
        }

        public class FC : NonCapitalLossRow
        {
            internal FC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("CurrentYearNonCapitalLoss"); set => this["CurrentYearNonCapitalLoss"] = value; }
            public double DN { get => Get<double>("PriorYearNonCapitalLoss"); set => this["PriorYearNonCapitalLoss"] = value; }
            public double DO { get => Get<double>("SubsequentYearNonCapitalLoss"); set => this["SubsequentYearNonCapitalLoss"] = value; }
        }
        public class TuitionEducationTextBookRow : TddRow
        {
            protected TuitionEducationTextBookRow(DataRowBuilder rb) : base(rb) { }
            public string TaxYear { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public bool IsTaxYearNull() => IsNull("TaxYear");
            public double FedCarryForward { get => Get<double>("FedCarryForward"); set => this["FedCarryForward"] = value; }
            public bool IsFedCarryForwardNull() => IsNull("FedCarryForward");
            public double ProvCarryForward { get => Get<double>("ProvincialTuition"); set => this["ProvincialTuition"] = value; }
            public bool IsProvCarryForwardNull() => IsNull("ProvincialTuition");
        }

        public class UV : TuitionEducationTextBookRow
        {
            internal UV(DataRowBuilder rb) : base(rb) { }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("FedCarryForward"); set => this["FedCarryForward"] = value; }
            public double DO { get => Get<double>("ProvincialTuition"); set => this["ProvincialTuition"] = value; }
            public bool IsProvincialTuitionNull() => IsNull("ProvincialTuition");
            // Names SlipDataLoader (006_A/src/A/AppLoader.cs) reads this row by.
            public string K => Get<string>("TaxYear");
            public double T => Get<double>("FedCarryForward");
            public bool D() => IsNull("FedCarryForward");
            public double M => Get<double>("ProvincialTuition");
            public bool P() => IsNull("ProvincialTuition");
        }
        public class T4Row : TddRow
        {
            protected T4Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string EmpNm { get => Get<string>("EmpNm"); set => this["EmpNm"] = value; }
            public bool IsEmpNmNull() => IsNull("EmpNm");
        }

        public class NC : T4Row
        {
            internal NC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("DE"); set => this["DE"] = value; }
            public string DG { get => Get<string>("EmpNm"); set => this["EmpNm"] = value; }
            public string DK { get => Get<string>("DK"); set => this["DK"] = value; }
            public double DH { get => Get<double>("DH"); set => this["DH"] = value; }
            public double DJ { get => Get<double>("DJ"); set => this["DJ"] = value; }
            public double DP { get => Get<double>("DP"); set => this["DP"] = value; }
            public double DL { get => Get<double>("DL"); set => this["DL"] = value; }
            public double DC { get => Get<double>("DC"); set => this["DC"] = value; }
            public double DB { get => Get<double>("DB"); set => this["DB"] = value; }
            public double DV { get => Get<double>("DV"); set => this["DV"] = value; }
            public double DZ { get => Get<double>("DZ"); set => this["DZ"] = value; }
            public string DIndicator { get => Get<string>("DIndicator"); set => this["DIndicator"] = value; }
            public string DWIndicator { get => Get<string>("DWIndicator"); set => this["DWIndicator"] = value; }
            public string DXIndicator { get => Get<string>("DXIndicator"); set => this["DXIndicator"] = value; }
            public double DT { get => Get<double>("DT"); set => this["DT"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double D { get => Get<double>("D"); set => this["D"] = value; }
            public double CI { get => Get<double>("CI"); set => this["CI"] = value; }
            public double VI { get => Get<double>("VI"); set => this["VI"] = value; }
            public double P { get => Get<double>("P"); set => this["P"] = value; }
            public double E { get => Get<double>("E"); set => this["E"] = value; }
            public double FI { get => Get<double>("FI"); set => this["FI"] = value; }
            public double II { get => Get<double>("II"); set => this["II"] = value; }
            public double UI { get => Get<double>("UI"); set => this["UI"] = value; }
            public double RI { get => Get<double>("RI"); set => this["RI"] = value; }
            public double AI { get => Get<double>("AI"); set => this["AI"] = value; }
            public double KI { get => Get<double>("KI"); set => this["KI"] = value; }
            public double JI { get => Get<double>("JI"); set => this["JI"] = value; }
            public double HI { get => Get<double>("HI"); set => this["HI"] = value; }
            public double GI { get => Get<double>("GI"); set => this["GI"] = value; }
            public double ZI { get => Get<double>("Line66"); set => this["Line66"] = value; }
            public double DI { get => Get<double>("Line67"); set => this["Line67"] = value; }
            public double PI { get => Get<double>("PI"); set => this["PI"] = value; }
            public double EI { get => Get<double>("EI"); set => this["EI"] = value; }
            public double FS { get => Get<double>("FS"); set => this["FS"] = value; }
            public double IS { get => Get<double>("IS"); set => this["IS"] = value; }
            public double SS { get => Get<double>("SS"); set => this["SS"] = value; }
            public double RS { get => Get<double>("RS"); set => this["RS"] = value; }
            public double AS { get => Get<double>("AS"); set => this["AS"] = value; }
            public double KS { get => Get<double>("KS"); set => this["KS"] = value; }
            public double JS { get => Get<double>("JS"); set => this["JS"] = value; }
            public double HS { get => Get<double>("HS"); set => this["HS"] = value; }
            public double GS { get => Get<double>("GS"); set => this["GS"] = value; }
            public double TS { get => Get<double>("TS"); set => this["TS"] = value; }
            public double MS { get => Get<double>("MS"); set => this["MS"] = value; }
        }
        public class T4ARow : TddRow
        {
            protected T4ARow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class WC : T4ARow
        {
            internal WC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DO { get => Get<double>("DO"); set => this["DO"] = value; }
            public double DN { get => Get<double>("DN"); set => this["DN"] = value; }
            public double DQ { get => Get<double>("DQ"); set => this["DQ"] = value; }
            public double DW { get => Get<double>("DW"); set => this["DW"] = value; }
            public double DR { get => Get<double>("DR"); set => this["DR"] = value; }
            public double C { get => Get<double>("C"); set => this["C"] = value; }
            public double Z { get => Get<double>("Z"); set => this["Z"] = value; }
            public double B { get => Get<double>("B"); set => this["B"] = value; }
            public double P { get => Get<double>("P"); set => this["P"] = value; }
            public double E { get => Get<double>("E"); set => this["E"] = value; }
            public double FI { get => Get<double>("FI"); set => this["FI"] = value; }
            public double II { get => Get<double>("II"); set => this["II"] = value; }
            public double UI { get => Get<double>("UI"); set => this["UI"] = value; }
            public double GI { get => Get<double>("GI"); set => this["GI"] = value; }
            public double VI { get => Get<double>("VI"); set => this["VI"] = value; }
            public double ZI { get => Get<double>("ZI"); set => this["ZI"] = value; }
            public double TI { get => Get<double>("TI"); set => this["TI"] = value; }
            public double DI { get => Get<double>("DI"); set => this["DI"] = value; }
            public double PI { get => Get<double>("PI"); set => this["PI"] = value; }
            public double MI { get => Get<double>("MI"); set => this["MI"] = value; }
            public double OI { get => Get<double>("OI"); set => this["OI"] = value; }
            public double EI { get => Get<double>("EI"); set => this["EI"] = value; }
            public double FS { get => Get<double>("FS"); set => this["FS"] = value; }
            public double IS { get => Get<double>("IS"); set => this["IS"] = value; }
            public double NI { get => Get<double>("NI"); set => this["NI"] = value; }
            public double RS { get => Get<double>("RS"); set => this["RS"] = value; }
            public double AS { get => Get<double>("AS"); set => this["AS"] = value; }
            public double CI { get => Get<double>("CI"); set => this["CI"] = value; }
            public double WI { get => Get<double>("WI"); set => this["WI"] = value; }
            public double KI { get => Get<double>("KI"); set => this["KI"] = value; }
            public double KS { get => Get<double>("KS"); set => this["KS"] = value; }
            public double HI { get => Get<double>("HI"); set => this["HI"] = value; }
            public double JS { get => Get<double>("JS"); set => this["JS"] = value; }
            public double XI { get => Get<double>("XI"); set => this["XI"] = value; }
            public double HS { get => Get<double>("HS"); set => this["HS"] = value; }
            public double YI { get => Get<double>("YI"); set => this["YI"] = value; }
            public double GS { get => Get<double>("GS"); set => this["GS"] = value; }
            public double QI { get => Get<double>("QI"); set => this["QI"] = value; }
            public double TS { get => Get<double>("TS"); set => this["TS"] = value; }
            public double MS { get => Get<double>("MS"); set => this["MS"] = value; }
            public double OS { get => Get<double>("OS"); set => this["OS"] = value; }
            public double QS { get => Get<double>("QS"); set => this["QS"] = value; }
            public double WS { get => Get<double>("WS"); set => this["WS"] = value; }
            public double XS { get => Get<double>("XS"); set => this["XS"] = value; }
            public double YS { get => Get<double>("YS"); set => this["YS"] = value; }
        }
        public class T4APRow : TddRow
        {
            protected T4APRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
        }

        public class YC : T4APRow
        {
            internal YC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("DE"); set => this["DE"] = value; }
            public double D211 { get => Get<double>("D211"); set => this["D211"] = value; }
            public double D214 { get => Get<double>("D214"); set => this["D214"] = value; }
            public double D212 { get => Get<double>("D212"); set => this["D212"] = value; }
            public double D213 { get => Get<double>("D213"); set => this["D213"] = value; }
            public double D27 { get => Get<double>("D27"); set => this["D27"] = value; }
            public double D14 { get => Get<double>("D14"); set => this["D14"] = value; }
            public double D216 { get => Get<double>("D216"); set => this["D216"] = value; }
            public int D212Count { get => Get<int>("D212Count"); set => this["D212Count"] = value; }
            public double D22 { get => Get<double>("D22"); set => this["D22"] = value; }
            public int D211Count { get => Get<int>("D211Count"); set => this["D211Count"] = value; }
        }
        public class T4AOASRow : TddRow
        {
            protected T4AOASRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class XC : T4AOASRow
        {
            internal XC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double D205 { get => Get<double>("D205"); set => this["D205"] = value; }
            public double D207 { get => Get<double>("D207"); set => this["D207"] = value; }
            public double D206 { get => Get<double>("D206"); set => this["D206"] = value; }
            public double D208 { get => Get<double>("D208"); set => this["D208"] = value; }
            public double D22 { get => Get<double>("D22"); set => this["D22"] = value; }
            public double D28 { get => Get<double>("D28"); set => this["D28"] = value; }
        }
        public class T4ERow : TddRow
        {
            protected T4ERow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class VC : T4ERow
        {
            internal VC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double D153 { get => Get<double>("D153"); set => this["D153"] = value; }
            public double D154 { get => Get<double>("D154"); set => this["D154"] = value; }
            public double D155 { get => Get<double>("D155"); set => this["D155"] = value; }
            public double D156 { get => Get<double>("D156"); set => this["D156"] = value; }
            public double D150 { get => Get<double>("D150"); set => this["D150"] = value; }
            public double D151 { get => Get<double>("D151"); set => this["D151"] = value; }
            public double D22 { get => Get<double>("D22"); set => this["D22"] = value; }
            public double D28 { get => Get<double>("D28"); set => this["D28"] = value; }
            public double D157 { get => Get<double>("D157"); set => this["D157"] = value; }
            public double D161 { get => Get<double>("D161"); set => this["D161"] = value; }
            public double D162 { get => Get<double>("D162"); set => this["D162"] = value; }
            public double D166 { get => Get<double>("D166"); set => this["D166"] = value; }
            public double D163 { get => Get<double>("D163"); set => this["D163"] = value; }
            public double D170 { get => Get<double>("D170"); set => this["D170"] = value; }
            public double D167 { get => Get<double>("D167"); set => this["D167"] = value; }
            public double D164 { get => Get<double>("D164"); set => this["D164"] = value; }
        }
        public class T5Row : TddRow
        {
            protected T5Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class FV : T5Row
        {
            internal FV(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DN { get => Get<double>("DN"); set => this["DN"] = value; }
            public double DQ { get => Get<double>("DQ"); set => this["DQ"] = value; }
            public double DW { get => Get<double>("DW"); set => this["DW"] = value; }
            public double DL { get => Get<double>("DL"); set => this["DL"] = value; }
            public double FI { get => Get<double>("FI"); set => this["FI"] = value; }
            public double KI { get => Get<double>("KI"); set => this["KI"] = value; }
            public double AI { get => Get<double>("AI"); set => this["AI"] = value; }
            public double JI { get => Get<double>("JI"); set => this["JI"] = value; }
            public string HI { get => Get<string>("HI"); set => this["HI"] = value; }
            public double Z { get => Get<double>("Z"); set => this["Z"] = value; }
            public double B { get => Get<double>("B"); set => this["B"] = value; }
            public double D { get => Get<double>("D"); set => this["D"] = value; }
            public double P { get => Get<double>("P"); set => this["P"] = value; }
            public double UI { get => Get<double>("UI"); set => this["UI"] = value; }
        }
        public class T4RSPRow : TddRow
        {
            protected T4RSPRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class EC : T4RSPRow
        {
            internal EC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DN { get => Get<double>("DN"); set => this["DN"] = value; }
            public double DQ { get => Get<double>("DQ"); set => this["DQ"] = value; }
            public double DW { get => Get<double>("DW"); set => this["DW"] = value; }
            public double DC { get => Get<double>("DC"); set => this["DC"] = value; }
            public double DV { get => Get<double>("DV"); set => this["DV"] = value; }
            public double DZ { get => Get<double>("DZ"); set => this["DZ"] = value; }
            public double DD { get => Get<double>("DD"); set => this["DD"] = value; }
            public double DB { get => Get<double>("DB"); set => this["DB"] = value; }
            public double DP { get => Get<double>("DP"); set => this["DP"] = value; }
            public double E { get => Get<double>("E"); set => this["E"] = value; }
            public string DL { get => Get<string>("DL"); set => this["DL"] = value; }
            public double FI { get => Get<double>("FI"); set => this["FI"] = value; }
        }
        public class T4RIFRow : TddRow
        {
            protected T4RIFRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
            // C# forbids a member named like its class, so the base declares DC.
            public double DC { get => Get<double>("DC"); set => this["DC"] = value; }
        }

        public class DC : T4RIFRow
        {
            internal DC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DO { get => Get<double>("DO"); set => this["DO"] = value; }
            public double DN { get => Get<double>("DN"); set => this["DN"] = value; }
            public double DW { get => Get<double>("DW"); set => this["DW"] = value; }
            public double DL { get => Get<double>("DL"); set => this["DL"] = value; }
            public double DV { get => Get<double>("DV"); set => this["DV"] = value; }
        }
        public class T5007Row : TddRow
        {
            protected T5007Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class IV : T5007Row
        {
            internal IV(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DO { get => Get<double>("DO"); set => this["DO"] = value; }
        }
        public class T2202Row : TddRow
        {
            protected T2202Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string IssuerName { get => Get<string>("IssuerName"); set => this["IssuerName"] = value; }
            public bool IsIssuerNameNull() => IsNull("IssuerName");
            public int Line11 { get => Get<int>("Line11"); set => this["Line11"] = value; }
            public bool IsLine11Null() => IsNull("Line11");
            public int Line12 { get => Get<int>("Line12"); set => this["Line12"] = value; }
            public bool IsLine12Null() => IsNull("Line12");
            public string Line13 { get => Get<string>("Line13"); set => this["Line13"] = value; }
            public bool IsLine13Null() => IsNull("Line13");
            public string Line15 { get => Get<string>("Line15"); set => this["Line15"] = value; }
            public bool IsLine15Null() => IsNull("Line15");
            public int LineB { get => Get<int>("LineB"); set => this["LineB"] = value; }
            public bool IsLineBNull() => IsNull("LineB");
            public int LineC { get => Get<int>("LineC"); set => this["LineC"] = value; }
            public bool IsLineCNull() => IsNull("LineC");
            public double LineA { get => Get<double>("LineA"); set => this["LineA"] = value; }
            public bool IsLineANull() => IsNull("LineA");
        }

        public class MC : T2202Row
        {
            internal MC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("DE"); set => this["DE"] = value; }
            public string DM { get => Get<string>("IssuerName"); set => this["IssuerName"] = value; }
            public int STIndCount { get => Get<int>("Line11"); set => this["Line11"] = value; }
            public int FSClubCount { get => Get<int>("Line12"); set => this["Line12"] = value; }
            public string CNAME { get => Get<string>("Line13"); set => this["Line13"] = value; }
            public string DAS { get => Get<string>("Line15"); set => this["Line15"] = value; }
            public int TotPrtMthCnt { get => Get<int>("LineB"); set => this["LineB"] = value; }
            public int TotNFTMthsCnt { get => Get<int>("LineC"); set => this["LineC"] = value; }
            public double TETuFEESAMT { get => Get<double>("LineA"); set => this["LineA"] = value; }
        }
        public class T3Row : TddRow
        {
            protected T3Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class OC : T3Row
        {
            internal OC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double GI { get => Get<double>("GI"); set => this["GI"] = value; }
            public double HI { get => Get<double>("HI"); set => this["HI"] = value; }
            public double TI { get => Get<double>("TI"); set => this["TI"] = value; }
            public double O { get => Get<double>("O"); set => this["O"] = value; }
            public double D { get => Get<double>("D"); set => this["D"] = value; }
            public double Q { get => Get<double>("Q"); set => this["Q"] = value; }
            public double P { get => Get<double>("P"); set => this["P"] = value; }
            public double AI { get => Get<double>("AI"); set => this["AI"] = value; }
            public double V { get => Get<double>("V"); set => this["V"] = value; }
            public double N { get => Get<double>("N"); set => this["N"] = value; }
            public double W { get => Get<double>("W"); set => this["W"] = value; }
            public double L { get => Get<double>("L"); set => this["L"] = value; }
            public double Z { get => Get<double>("Z"); set => this["Z"] = value; }
            public double E { get => Get<double>("E"); set => this["E"] = value; }
            public double FI { get => Get<double>("FI"); set => this["FI"] = value; }
            public double II { get => Get<double>("II"); set => this["II"] = value; }
            public double UI { get => Get<double>("UI"); set => this["UI"] = value; }
            public double KI { get => Get<double>("KI"); set => this["KI"] = value; }
            public double RI { get => Get<double>("RI"); set => this["RI"] = value; }
            public double JI { get => Get<double>("JI"); set => this["JI"] = value; }
        }
        public class T5008Row : TddRow
        {
            protected T5008Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class SV : T5008Row
        {
            internal SV(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public string DQ { get => Get<string>("DQ"); set => this["DQ"] = value; }
            public double DD { get => Get<double>("DD"); set => this["DD"] = value; }
            public double DV { get => Get<double>("DV"); set => this["DV"] = value; }
            public double DZ { get => Get<double>("DZ"); set => this["DZ"] = value; }
            public double DL { get => Get<double>("DL"); set => this["DL"] = value; }
            public string DC { get => Get<string>("DC"); set => this["DC"] = value; }
        }
        public class T1204Row : TddRow
        {
            protected T1204Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
        }

        public class GC : T1204Row
        {
            internal GC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("DE"); set => this["DE"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DO { get => Get<double>("DO"); set => this["DO"] = value; }
            public string DN { get => Get<string>("DN"); set => this["DN"] = value; }
        }
        public class PRPPRow : TddRow
        {
            protected PRPPRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class SC : PRPPRow
        {
            internal SC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DO { get => Get<double>("DO"); set => this["DO"] = value; }
            public double DQ { get => Get<double>("DQ"); set => this["DQ"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DN { get => Get<double>("DN"); set => this["DN"] = value; }
            public double DW { get => Get<double>("DW"); set => this["DW"] = value; }
            public string DL { get => Get<string>("DL"); set => this["DL"] = value; }
            // Names SlipDataLoader (006_A/src/A/AppLoader.cs) reads this row by.
            public string K => Get<string>("Desc");
            public bool E() => IsNull("Desc");
            public double M => Get<double>("DM");
            public double O => Get<double>("DO");
            public double W => Get<double>("DW");
            public double N => Get<double>("DN");
            public double Q => Get<double>("DQ");
        }
        public class RentAssistRow : TddRow
        {
            protected RentAssistRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class KC : RentAssistRow
        {
            internal KC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public double DG { get => Get<double>("DG"); set => this["DG"] = value; }
            public string DN { get => Get<string>("DN"); set => this["DN"] = value; }
        }
        public class RRSPRow : TddRow
        {
            protected RRSPRow(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string IssuerName { get => Get<string>("IssuerName"); set => this["IssuerName"] = value; }
            public bool IsIssuerNameNull() => IsNull("IssuerName");
            public string RRSPNumber { get => Get<string>("RRSPNumber"); set => this["RRSPNumber"] = value; }
            public bool IsRRSPNumberNull() => IsNull("RRSPNumber");
            public string ContractNumber { get => Get<string>("ContractNumber"); set => this["ContractNumber"] = value; }
            public bool IsContractNumberNull() => IsNull("ContractNumber");
            public string IsSpouse { get => Get<string>("IsSpouse"); set => this["IsSpouse"] = value; }
            public bool IsIsSpouseNull() => IsNull("IsSpouse");
            public double PriorYear { get => Get<double>("PriorYear"); set => this["PriorYear"] = value; }
            public double CurrentYear { get => Get<double>("CurrentYear"); set => this["CurrentYear"] = value; }
        }

        public class JC : RRSPRow
        {
            internal JC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public string DE { get => Get<string>("IssuerName"); set => this["IssuerName"] = value; }
            public string DG { get => Get<string>("RRSPNumber"); set => this["RRSPNumber"] = value; }
            public string DF { get => Get<string>("ContractNumber"); set => this["ContractNumber"] = value; }
            public string DH { get => Get<string>("IsSpouse"); set => this["IsSpouse"] = value; }
            public double DL { get => Get<double>("PriorYear"); set => this["PriorYear"] = value; }
            public double DC { get => Get<double>("CurrentYear"); set => this["CurrentYear"] = value; }
            // Names SlipDataLoader (006_A/src/A/AppLoader.cs) reads this row by.
            public double W => Get<double>("CurrentYear");
            public double L => Get<double>("PriorYear");
            public string M => Get<string>("IssuerName");
            public bool RI() => IsNull("IssuerName");
            public string N => Get<string>("ContractNumber");
            public bool HI() => IsNull("ContractNumber");
        }
        public class RC210Row : TddRow
        {
            protected RC210Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public double Line10 { get => Get<double>("Line10"); set => this["Line10"] = value; }
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class UC : RC210Row
        {
            internal UC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("Line10"); set => this["Line10"] = value; }
            // Names SlipDataLoader (006_A/src/A/AppLoader.cs) reads this row by.
            public double M => Get<double>("Line10");
        }
        public class RC62Row : TddRow
        {
            protected RC62Row(DataRowBuilder rb) : base(rb) { }
            public int HasData { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public bool IsHasDataNull() => IsNull("HasData");
            public string Desc { get => Get<string>("Desc"); set => this["Desc"] = value; }
            public bool IsDescNull() => IsNull("Desc");
        }

        public class RC : RC62Row
        {
            internal RC(DataRowBuilder rb) : base(rb) { }
            public int ASD { get => Get<int>("HasData"); set => this["HasData"] = value; }
            public string TD { get => Get<string>("TaxYear"); set => this["TaxYear"] = value; }
            public double DM { get => Get<double>("DM"); set => this["DM"] = value; }
            public double DO { get => Get<double>("DO"); set => this["DO"] = value; }
        }
    }
}
