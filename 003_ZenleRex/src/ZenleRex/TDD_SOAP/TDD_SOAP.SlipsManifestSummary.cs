namespace ZenleRex.TDD_SOAP
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("ManitobaRentAssistSlip", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public partial class ManitobaRentAssistSlipType
    {

        private string taxYearField;

        private NameType payerNameField;

        private SlipVersionDescriptionType slipVersionDescriptionField;

        private decimal manitobaShelterBenefitAmountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        public NameType PayerName
        {
            get
            {
                return this.payerNameField;
            }
            set
            {
                this.payerNameField = value;
            }
        }

        public SlipVersionDescriptionType SlipVersionDescription
        {
            get
            {
                return this.slipVersionDescriptionField;
            }
            set
            {
                this.slipVersionDescriptionField = value;
            }
        }

        public decimal ManitobaShelterBenefitAmount
        {
            get
            {
                return this.manitobaShelterBenefitAmountField;
            }
            set
            {
                this.manitobaShelterBenefitAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("PRPPSlip", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public partial class PRPPSlipType
    {

        private string taxYearField;

        private SlipVersionDescriptionType slipVersionDescriptionField;

        private NameType issuerNameField;

        private string pooledRegisteredPensionPlanContractNumberField;

        private decimal employeePriorYearPooledRegisteredPensionPlanContributionAmountField;

        private bool employeePriorYearPooledRegisteredPensionPlanContributionAmountFieldSpecified;

        private decimal employeeCurrentYearPooledRegisteredPensionPlanContributionAmountField;

        private bool employeeCurrentYearPooledRegisteredPensionPlanContributionAmountFieldSpecified;

        private decimal employeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountField;

        private bool employeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountFieldSpecified;

        private decimal employeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountField;

        private bool employeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountFieldSpecified;

        private decimal employerPooledRegisteredPensionPlanContributionAmountField;

        private bool employerPooledRegisteredPensionPlanContributionAmountFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        public SlipVersionDescriptionType SlipVersionDescription
        {
            get
            {
                return this.slipVersionDescriptionField;
            }
            set
            {
                this.slipVersionDescriptionField = value;
            }
        }

        public NameType IssuerName
        {
            get
            {
                return this.issuerNameField;
            }
            set
            {
                this.issuerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PooledRegisteredPensionPlanContractNumber
        {
            get
            {
                return this.pooledRegisteredPensionPlanContractNumberField;
            }
            set
            {
                this.pooledRegisteredPensionPlanContractNumberField = value;
            }
        }

        public decimal EmployeePriorYearPooledRegisteredPensionPlanContributionAmount
        {
            get
            {
                return this.employeePriorYearPooledRegisteredPensionPlanContributionAmountField;
            }
            set
            {
                this.employeePriorYearPooledRegisteredPensionPlanContributionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployeePriorYearPooledRegisteredPensionPlanContributionAmountSpecified
        {
            get
            {
                return this.employeePriorYearPooledRegisteredPensionPlanContributionAmountFieldSpecified;
            }
            set
            {
                this.employeePriorYearPooledRegisteredPensionPlanContributionAmountFieldSpecified = value;
            }
        }

        public decimal EmployeeCurrentYearPooledRegisteredPensionPlanContributionAmount
        {
            get
            {
                return this.employeeCurrentYearPooledRegisteredPensionPlanContributionAmountField;
            }
            set
            {
                this.employeeCurrentYearPooledRegisteredPensionPlanContributionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployeeCurrentYearPooledRegisteredPensionPlanContributionAmountSpecified
        {
            get
            {
                return this.employeeCurrentYearPooledRegisteredPensionPlanContributionAmountFieldSpecified;
            }
            set
            {
                this.employeeCurrentYearPooledRegisteredPensionPlanContributionAmountFieldSpecified = value;
            }
        }

        public decimal EmployeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmount
        {
            get
            {
                return this.employeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountField;
            }
            set
            {
                this.employeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountSpecified
        {
            get
            {
                return this.employeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountFieldSpecified;
            }
            set
            {
                this.employeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountFieldSpecified = value;
            }
        }

        public decimal EmployeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmount
        {
            get
            {
                return this.employeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountField;
            }
            set
            {
                this.employeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountSpecified
        {
            get
            {
                return this.employeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountFieldSpecified;
            }
            set
            {
                this.employeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountFieldSpecified = value;
            }
        }

        public decimal EmployerPooledRegisteredPensionPlanContributionAmount
        {
            get
            {
                return this.employerPooledRegisteredPensionPlanContributionAmountField;
            }
            set
            {
                this.employerPooledRegisteredPensionPlanContributionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmployerPooledRegisteredPensionPlanContributionAmountSpecified
        {
            get
            {
                return this.employerPooledRegisteredPensionPlanContributionAmountFieldSpecified;
            }
            set
            {
                this.employerPooledRegisteredPensionPlanContributionAmountFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("T1204Slip", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public partial class T1204SlipType
    {

        private string taxYearField;

        private SlipVersionDescriptionType slipVersionDescriptionField;

        private NameType payerNameField;

        private T1204SlipTypeServicePaymentAmount servicePaymentAmountField;

        private T1204SlipTypeMixedServiceGoodsPaymentAmount mixedServiceGoodsPaymentAmountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        public SlipVersionDescriptionType SlipVersionDescription
        {
            get
            {
                return this.slipVersionDescriptionField;
            }
            set
            {
                this.slipVersionDescriptionField = value;
            }
        }

        public NameType PayerName
        {
            get
            {
                return this.payerNameField;
            }
            set
            {
                this.payerNameField = value;
            }
        }

        public T1204SlipTypeServicePaymentAmount ServicePaymentAmount
        {
            get
            {
                return this.servicePaymentAmountField;
            }
            set
            {
                this.servicePaymentAmountField = value;
            }
        }

        public T1204SlipTypeMixedServiceGoodsPaymentAmount MixedServiceGoodsPaymentAmount
        {
            get
            {
                return this.mixedServiceGoodsPaymentAmountField;
            }
            set
            {
                this.mixedServiceGoodsPaymentAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    [System.Xml.Serialization.XmlRootAttribute("ManifestLine", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0", IsNullable = false)]
    public partial class ManifestType
    {

        private string referencedIndividualTaxpayerIdentifierField;

        private string referencedIdentificationNumberField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private ResultCode resultCodeField;

        private SubResultCode[] subResultCodeField;

        public string ReferencedIndividualTaxpayerIdentifier
        {
            get
            {
                return this.referencedIndividualTaxpayerIdentifierField;
            }
            set
            {
                this.referencedIndividualTaxpayerIdentifierField = value;
            }
        }

        public string ReferencedIdentificationNumber
        {
            get
            {
                return this.referencedIdentificationNumberField;
            }
            set
            {
                this.referencedIdentificationNumberField = value;
            }
        }

        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }

        public ResultCode ResultCode
        {
            get
            {
                return this.resultCodeField;
            }
            set
            {
                this.resultCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubResultCode")]
        public SubResultCode[] SubResultCode
        {
            get
            {
                return this.subResultCodeField;
            }
            set
            {
                this.subResultCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0", IsNullable = false)]
    public partial class Manifest
    {

        private string taxYearField;

        private System.DateTime timestampField;

        private ManifestType[] manifestLineField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ManifestLine")]
        public ManifestType[] ManifestLine
        {
            get
            {
                return this.manifestLineField;
            }
            set
            {
                this.manifestLineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    [System.Xml.Serialization.XmlRootAttribute("RefreshTokenResponse", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0", IsNullable = false)]
    public partial class AccessTokenResponseType
    {

        private int returnCodeField;

        private string dataAccessTokenIdentifierField;

        private RefreshTokenType refreshTokenField;

        public int ReturnCode
        {
            get
            {
                return this.returnCodeField;
            }
            set
            {
                this.returnCodeField = value;
            }
        }

        public string DataAccessTokenIdentifier
        {
            get
            {
                return this.dataAccessTokenIdentifierField;
            }
            set
            {
                this.dataAccessTokenIdentifierField = value;
            }
        }

        public RefreshTokenType RefreshToken
        {
            get
            {
                return this.refreshTokenField;
            }
            set
            {
                this.refreshTokenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("StageTDDNetfile", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public partial class StageTDDType
    {

        private string taxYearField;

        private string[] sinField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Sin")]
        public string[] Sin
        {
            get
            {
                return this.sinField;
            }
            set
            {
                this.sinField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("StageTDDNetfileResponse", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public partial class StageTDDResponseType
    {

        private int returnCodeField;

        private string tokenIdentifierField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public int ReturnCode
        {
            get
            {
                return this.returnCodeField;
            }
            set
            {
                this.returnCodeField = value;
            }
        }

        public string TokenIdentifier
        {
            get
            {
                return this.tokenIdentifierField;
            }
            set
            {
                this.tokenIdentifierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("Summary", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public partial class SummaryType
    {

        private string provinceOfResidenceOnFileField;

        private string postalCodeOnFileField;

        private decimal instalmentAmountField;

        private bool instalmentAmountFieldSpecified;

        private SummaryTypeRegisteredRetirementSavingsPlan registeredRetirementSavingsPlanField;

        private string[] unfiledReturnField;

        private RRSPContributionType[] rRSPContributionHistoryField;

        private HomeBuyerPlanType homeBuyerPlanField;

        private LifeLongLearningPlanType lifeLongLearningPlanField;

        private bool gSTHSTReturnIndicatorField;

        private bool gSTHSTReturnIndicatorFieldSpecified;

        private bool manageOnlineMailIndicatorField;

        private bool manageOnlineMailIndicatorFieldSpecified;

        private bool directDepositIndicatorField;

        private bool directDepositIndicatorFieldSpecified;

        private bool foreignPropertyDeclaredIndicatorField;

        private bool foreignPropertyDeclaredIndicatorFieldSpecified;

        private bool returnedMailIndicatorField;

        private bool returnedMailIndicatorFieldSpecified;

        private string remarkField;

        public string ProvinceOfResidenceOnFile
        {
            get
            {
                return this.provinceOfResidenceOnFileField;
            }
            set
            {
                this.provinceOfResidenceOnFileField = value;
            }
        }

        public string PostalCodeOnFile
        {
            get
            {
                return this.postalCodeOnFileField;
            }
            set
            {
                this.postalCodeOnFileField = value;
            }
        }

        public decimal InstalmentAmount
        {
            get
            {
                return this.instalmentAmountField;
            }
            set
            {
                this.instalmentAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstalmentAmountSpecified
        {
            get
            {
                return this.instalmentAmountFieldSpecified;
            }
            set
            {
                this.instalmentAmountFieldSpecified = value;
            }
        }

        public SummaryTypeRegisteredRetirementSavingsPlan RegisteredRetirementSavingsPlan
        {
            get
            {
                return this.registeredRetirementSavingsPlanField;
            }
            set
            {
                this.registeredRetirementSavingsPlanField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TaxYear", DataType = "gYear", IsNullable = false)]
        public string[] UnfiledReturn
        {
            get
            {
                return this.unfiledReturnField;
            }
            set
            {
                this.unfiledReturnField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("RRSPContribution", IsNullable = false)]
        public RRSPContributionType[] RRSPContributionHistory
        {
            get
            {
                return this.rRSPContributionHistoryField;
            }
            set
            {
                this.rRSPContributionHistoryField = value;
            }
        }

        public HomeBuyerPlanType HomeBuyerPlan
        {
            get
            {
                return this.homeBuyerPlanField;
            }
            set
            {
                this.homeBuyerPlanField = value;
            }
        }

        public LifeLongLearningPlanType LifeLongLearningPlan
        {
            get
            {
                return this.lifeLongLearningPlanField;
            }
            set
            {
                this.lifeLongLearningPlanField = value;
            }
        }

        public bool GSTHSTReturnIndicator
        {
            get
            {
                return this.gSTHSTReturnIndicatorField;
            }
            set
            {
                this.gSTHSTReturnIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GSTHSTReturnIndicatorSpecified
        {
            get
            {
                return this.gSTHSTReturnIndicatorFieldSpecified;
            }
            set
            {
                this.gSTHSTReturnIndicatorFieldSpecified = value;
            }
        }

        public bool ManageOnlineMailIndicator
        {
            get
            {
                return this.manageOnlineMailIndicatorField;
            }
            set
            {
                this.manageOnlineMailIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManageOnlineMailIndicatorSpecified
        {
            get
            {
                return this.manageOnlineMailIndicatorFieldSpecified;
            }
            set
            {
                this.manageOnlineMailIndicatorFieldSpecified = value;
            }
        }

        public bool DirectDepositIndicator
        {
            get
            {
                return this.directDepositIndicatorField;
            }
            set
            {
                this.directDepositIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectDepositIndicatorSpecified
        {
            get
            {
                return this.directDepositIndicatorFieldSpecified;
            }
            set
            {
                this.directDepositIndicatorFieldSpecified = value;
            }
        }

        public bool ForeignPropertyDeclaredIndicator
        {
            get
            {
                return this.foreignPropertyDeclaredIndicatorField;
            }
            set
            {
                this.foreignPropertyDeclaredIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForeignPropertyDeclaredIndicatorSpecified
        {
            get
            {
                return this.foreignPropertyDeclaredIndicatorFieldSpecified;
            }
            set
            {
                this.foreignPropertyDeclaredIndicatorFieldSpecified = value;
            }
        }

        public bool ReturnedMailIndicator
        {
            get
            {
                return this.returnedMailIndicatorField;
            }
            set
            {
                this.returnedMailIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnedMailIndicatorSpecified
        {
            get
            {
                return this.returnedMailIndicatorFieldSpecified;
            }
            set
            {
                this.returnedMailIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public partial class SummaryTypeRegisteredRetirementSavingsPlan
    {

        private decimal deductionLimitAmountField;

        private bool deductionLimitAmountFieldSpecified;

        private decimal unusedContributionAmountField;

        private bool unusedContributionAmountFieldSpecified;

        private System.DateTime updatedDateField;

        public decimal DeductionLimitAmount
        {
            get
            {
                return this.deductionLimitAmountField;
            }
            set
            {
                this.deductionLimitAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductionLimitAmountSpecified
        {
            get
            {
                return this.deductionLimitAmountFieldSpecified;
            }
            set
            {
                this.deductionLimitAmountFieldSpecified = value;
            }
        }

        public decimal UnusedContributionAmount
        {
            get
            {
                return this.unusedContributionAmountField;
            }
            set
            {
                this.unusedContributionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnusedContributionAmountSpecified
        {
            get
            {
                return this.unusedContributionAmountFieldSpecified;
            }
            set
            {
                this.unusedContributionAmountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime updatedDate
        {
            get
            {
                return this.updatedDateField;
            }
            set
            {
                this.updatedDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public partial class RRSPContributionType
    {

        private string taxYearField;

        private decimal undeductedContributionsAmountField;

        private decimal currentYearContributionsAmountField;

        private decimal totalAvailableContributionsAmountField;

        private decimal repaymentToHBPorLLPAmountField;

        private decimal contributionsDeductedAmountField;

        private decimal totalUnclaimedRRSPContributionsAmountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        public decimal UndeductedContributionsAmount
        {
            get
            {
                return this.undeductedContributionsAmountField;
            }
            set
            {
                this.undeductedContributionsAmountField = value;
            }
        }

        public decimal CurrentYearContributionsAmount
        {
            get
            {
                return this.currentYearContributionsAmountField;
            }
            set
            {
                this.currentYearContributionsAmountField = value;
            }
        }

        public decimal TotalAvailableContributionsAmount
        {
            get
            {
                return this.totalAvailableContributionsAmountField;
            }
            set
            {
                this.totalAvailableContributionsAmountField = value;
            }
        }

        public decimal RepaymentToHBPorLLPAmount
        {
            get
            {
                return this.repaymentToHBPorLLPAmountField;
            }
            set
            {
                this.repaymentToHBPorLLPAmountField = value;
            }
        }

        public decimal ContributionsDeductedAmount
        {
            get
            {
                return this.contributionsDeductedAmountField;
            }
            set
            {
                this.contributionsDeductedAmountField = value;
            }
        }

        public decimal TotalUnclaimedRRSPContributionsAmount
        {
            get
            {
                return this.totalUnclaimedRRSPContributionsAmountField;
            }
            set
            {
                this.totalUnclaimedRRSPContributionsAmountField = value;
            }
        }
    }
}
