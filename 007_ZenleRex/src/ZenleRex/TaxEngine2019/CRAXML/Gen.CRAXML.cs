// xsd-style types and members the first commit lacks, in the style of the files beside them: the ones this
// folder's classes and the engine's XML producers use, with the types those callers set and read.
namespace ZenleRex.TaxEngine2019.CRAXML {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum AboriginalLandResidenceIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("0")] Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum AccountingMethodCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum AddressProvinceCode {
        AB,
        BC,
        MB,
        NB,
        NL,
        NS,
        NT,
        NU,
        ON,
        PE,
        QC,
        SK,
        YT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum AgriStabilityAgriInvestProgramBusinessTypeCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0")]
    public partial class AutoFillDataType {
        private string autoFillReturnIndicatorField;
        public string AutoFillReturnIndicator { get { return this.autoFillReturnIndicatorField; } set { this.autoFillReturnIndicatorField = value; } }
        private bool autoFillRequestDateSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AutoFillRequestDateSpecified { get { return this.autoFillRequestDateSpecifiedField; } set { this.autoFillRequestDateSpecifiedField = value; } }
        private string autoFillRequestDateField;
        public string AutoFillRequestDate { get { return this.autoFillRequestDateField; } set { this.autoFillRequestDateField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    public partial class BusinessNameType {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CalculationOfBenefitsContactCopyIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CanadianCitizenshipIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CombinedFarmOperationChangeCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CombinedFarmOperationIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CommodityTotalFieldCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum ContactPersonIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CorrespondenceLanguageCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CropDisasterIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum CropMeasurementUnitCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum DelineLandResidenceIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("0")] Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum ElectionsCanadaAuthorizationIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("01")] Item01,
        [System.Xml.Serialization.XmlEnumAttribute("02")] Item02,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum FinalBusinessYearIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum FirstNationIdentificationIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("0")] Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    public partial class IndividualBasicDataType {
        private string taxpayerBirthDateField;
        public string TaxpayerBirthDate { get { return this.taxpayerBirthDateField; } set { this.taxpayerBirthDateField = value; } }
        private TaxpayerMaritalStatusCode taxpayerMaritalStatusCodeField;
        public TaxpayerMaritalStatusCode TaxpayerMaritalStatusCode { get { return this.taxpayerMaritalStatusCodeField; } set { this.taxpayerMaritalStatusCodeField = value; } }
        private string taxpayerSocialInsuranceNumberField;
        public string TaxpayerSocialInsuranceNumber { get { return this.taxpayerSocialInsuranceNumberField; } set { this.taxpayerSocialInsuranceNumberField = value; } }
        private decimal selfEmployedSpouseDeadlineIndicatorField;
        public decimal SelfEmployedSpouseDeadlineIndicator { get { return this.selfEmployedSpouseDeadlineIndicatorField; } set { this.selfEmployedSpouseDeadlineIndicatorField = value; } }
        private string taxYearField;
        public string TaxYear { get { return this.taxYearField; } set { this.taxYearField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    public partial class IndividualGivenNameType : NameType {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    public enum ItemChoiceType {
        FarmingActivityData,
        FishingActivityData,
        BusinessActivityData,
        RealEstateRentalData,
        EmploymentExpenseData,
        MealLodgingExpenseData,
        ProfessionalActivityData,
        AgriStabilityAgriInvestProgramFarmingData,
        DesignationPropertyPrincipalResidenceData,
        AgriStabilityAgriInvestProgramHarmonizedData,
        DesignationPropertyPrincipalResidenceDeceasedData,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum LivestockDisasterIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum NameChangeIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    public partial class NameType {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum ProductionCycleCompletionIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum ProductionCycleDisasterIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum PublicOfficeAAFCEmployeeIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("T1Return", Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0", IsNullable=false)]
    public partial class T1ReturnType {
        private string softwareIDField;
        public string SoftwareID { get { return this.softwareIDField; } set { this.softwareIDField = value; } }
        private string softwareRevisionDateField;
        public string SoftwareRevisionDate { get { return this.softwareRevisionDateField; } set { this.softwareRevisionDateField = value; } }
        private string amendedTaxReturnIndicatorField;
        public string AmendedTaxReturnIndicator { get { return this.amendedTaxReturnIndicatorField; } set { this.amendedTaxReturnIndicatorField = value; } }
        private bool amendedTaxReturnIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmendedTaxReturnIndicatorSpecified { get { return this.amendedTaxReturnIndicatorSpecifiedField; } set { this.amendedTaxReturnIndicatorSpecifiedField = value; } }
        private AutoFillDataType autoFillDataField;
        public AutoFillDataType AutoFillData { get { return this.autoFillDataField; } set { this.autoFillDataField = value; } }
        private string multipleTaxYearReturnIndicatorField;
        public string MultipleTaxYearReturnIndicator { get { return this.multipleTaxYearReturnIndicatorField; } set { this.multipleTaxYearReturnIndicatorField = value; } }
        private bool multipleTaxYearReturnIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool MultipleTaxYearReturnIndicatorSpecified { get { return this.multipleTaxYearReturnIndicatorSpecifiedField; } set { this.multipleTaxYearReturnIndicatorSpecifiedField = value; } }
        private TaxpayerDataType taxpayerDataField;
        public TaxpayerDataType TaxpayerData { get { return this.taxpayerDataField; } set { this.taxpayerDataField = value; } }
        private RelatedProgramDataType relatedProgramDataField;
        public RelatedProgramDataType RelatedProgramData { get { return this.relatedProgramDataField; } set { this.relatedProgramDataField = value; } }
        private BankruptcyDataType bankruptcyDataField;
        public BankruptcyDataType BankruptcyData { get { return this.bankruptcyDataField; } set { this.bankruptcyDataField = value; } }
        private DeceasedDataType deceasedDataField;
        public DeceasedDataType DeceasedData { get { return this.deceasedDataField; } set { this.deceasedDataField = value; } }
        private string selectedFinancialDataRecordCountField;
        public string SelectedFinancialDataRecordCount { get { return this.selectedFinancialDataRecordCountField; } set { this.selectedFinancialDataRecordCountField = value; } }
        private SelectedFinancialDataType[] selectedFinancialDataField;
        [System.Xml.Serialization.XmlElementAttribute("SelectedFinancialData")] public SelectedFinancialDataType[] SelectedFinancialData { get { return this.selectedFinancialDataField; } set { this.selectedFinancialDataField = value; } }
        private GenericReturnLineType[] returnLineField;
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")] public GenericReturnLineType[] ReturnLine { get { return this.returnLineField; } set { this.returnLineField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum TaxPreparerPostAssessmentReviewContactCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum TaxPreparerPreAssessmentReviewContactCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    public partial class TaxpayerDataType {
        private IndividualBasicDataType taxpayerBasicDataField;
        public IndividualBasicDataType TaxpayerBasicData { get { return this.taxpayerBasicDataField; } set { this.taxpayerBasicDataField = value; } }
        private IndividualContactDataType taxpayerContactDataField;
        public IndividualContactDataType TaxpayerContactData { get { return this.taxpayerContactDataField; } set { this.taxpayerContactDataField = value; } }
        private IndividualResidenceDataType taxpayerResidenceDataField;
        public IndividualResidenceDataType TaxpayerResidenceData { get { return this.taxpayerResidenceDataField; } set { this.taxpayerResidenceDataField = value; } }
        private IndividualSpouseDataType taxpayerSpouseDataField;
        public IndividualSpouseDataType TaxpayerSpouseData { get { return this.taxpayerSpouseDataField; } set { this.taxpayerSpouseDataField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum TaxpayerMaritalStatusCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
        [System.Xml.Serialization.XmlEnumAttribute("3")] Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")] Item4,
        [System.Xml.Serialization.XmlEnumAttribute("5")] Item5,
        [System.Xml.Serialization.XmlEnumAttribute("6")] Item6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    public partial class TextType {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum TlichoLandResidenceIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("0")] Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
        [System.Xml.Serialization.XmlEnumAttribute("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum YukonFirstNationsSettlementNumber {
        [System.Xml.Serialization.XmlEnumAttribute("11001")] Item11001,
        [System.Xml.Serialization.XmlEnumAttribute("11002")] Item11002,
        [System.Xml.Serialization.XmlEnumAttribute("11003")] Item11003,
        [System.Xml.Serialization.XmlEnumAttribute("11004")] Item11004,
        [System.Xml.Serialization.XmlEnumAttribute("11006")] Item11006,
        [System.Xml.Serialization.XmlEnumAttribute("11007")] Item11007,
        [System.Xml.Serialization.XmlEnumAttribute("11009")] Item11009,
        [System.Xml.Serialization.XmlEnumAttribute("11010")] Item11010,
        [System.Xml.Serialization.XmlEnumAttribute("11011")] Item11011,
        [System.Xml.Serialization.XmlEnumAttribute("11012")] Item11012,
        [System.Xml.Serialization.XmlEnumAttribute("11013")] Item11013,
    }
}
