// xsd-style types and members the first commit lacks, in the style of the files beside them: the ones this
// folder's classes and the engine's XML producers use, with the types those callers set and read.
namespace ZenleRex.TaxEngine2019.T1135XML {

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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class CertificationDetailType {
        private string certificationDateField;
        public string CertificationDate { get { return this.certificationDateField; } set { this.certificationDateField = value; } }
        private bool certificationDateSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CertificationDateSpecified { get { return this.certificationDateSpecifiedField; } set { this.certificationDateSpecifiedField = value; } }
        private CertifierNameType certifierNameField;
        public CertifierNameType CertifierName { get { return this.certifierNameField; } set { this.certifierNameField = value; } }
        private NameDescription preparerNameField;
        public NameDescription PreparerName { get { return this.preparerNameField; } set { this.preparerNameField = value; } }
        private string certifierPhoneNumberField;
        public string CertifierPhoneNumber { get { return this.certifierPhoneNumberField; } set { this.certifierPhoneNumberField = value; } }
        private PreparerAddressType preparerAddressField;
        public PreparerAddressType PreparerAddress { get { return this.preparerAddressField; } set { this.preparerAddressField = value; } }
        private string preparerPhoneNumberField;
        public string PreparerPhoneNumber { get { return this.preparerPhoneNumberField; } set { this.preparerPhoneNumberField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class CertifierNameType {
        private CompleteIndividualNameType taxpayerNameField;
        public CompleteIndividualNameType TaxpayerName { get { return this.taxpayerNameField; } set { this.taxpayerNameField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public partial class FamilyNameType : NameType {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class ForeignPropertyCostCategoryTwoType {
        private ForeignPropertyDetailedDataType foreignPropertyDetailedDataField;
        public ForeignPropertyDetailedDataType ForeignPropertyDetailedData { get { return this.foreignPropertyDetailedDataField; } set { this.foreignPropertyDetailedDataField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class ForeignPropertyIndicatorType {
        private string foreignFundsIndicatorField;
        public string ForeignFundsIndicator { get { return this.foreignFundsIndicatorField; } set { this.foreignFundsIndicatorField = value; } }
        private bool foreignFundsIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ForeignFundsIndicatorSpecified { get { return this.foreignFundsIndicatorSpecifiedField; } set { this.foreignFundsIndicatorSpecifiedField = value; } }
        private string nonResidentCorporationShareIndicatorField;
        public string NonResidentCorporationShareIndicator { get { return this.nonResidentCorporationShareIndicatorField; } set { this.nonResidentCorporationShareIndicatorField = value; } }
        private bool nonResidentCorporationShareIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NonResidentCorporationShareIndicatorSpecified { get { return this.nonResidentCorporationShareIndicatorSpecifiedField; } set { this.nonResidentCorporationShareIndicatorSpecifiedField = value; } }
        private string nonResidentIndebtednessIndicatorField;
        public string NonResidentIndebtednessIndicator { get { return this.nonResidentIndebtednessIndicatorField; } set { this.nonResidentIndebtednessIndicatorField = value; } }
        private bool nonResidentIndebtednessIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NonResidentIndebtednessIndicatorSpecified { get { return this.nonResidentIndebtednessIndicatorSpecifiedField; } set { this.nonResidentIndebtednessIndicatorSpecifiedField = value; } }
        private string nonResidentTrustInterestIndicatorField;
        public string NonResidentTrustInterestIndicator { get { return this.nonResidentTrustInterestIndicatorField; } set { this.nonResidentTrustInterestIndicatorField = value; } }
        private bool nonResidentTrustInterestIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NonResidentTrustInterestIndicatorSpecified { get { return this.nonResidentTrustInterestIndicatorSpecifiedField; } set { this.nonResidentTrustInterestIndicatorSpecifiedField = value; } }
        private string otherForeignPropertyIndicatorField;
        public string OtherForeignPropertyIndicator { get { return this.otherForeignPropertyIndicatorField; } set { this.otherForeignPropertyIndicatorField = value; } }
        private bool otherForeignPropertyIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool OtherForeignPropertyIndicatorSpecified { get { return this.otherForeignPropertyIndicatorSpecifiedField; } set { this.otherForeignPropertyIndicatorSpecifiedField = value; } }
        private string foreignRealPropertyIndicatorField;
        public string ForeignRealPropertyIndicator { get { return this.foreignRealPropertyIndicatorField; } set { this.foreignRealPropertyIndicatorField = value; } }
        private bool foreignRealPropertyIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ForeignRealPropertyIndicatorSpecified { get { return this.foreignRealPropertyIndicatorSpecifiedField; } set { this.foreignRealPropertyIndicatorSpecifiedField = value; } }
        private string canadianHeldForeignPropertyIndicatorField;
        public string CanadianHeldForeignPropertyIndicator { get { return this.canadianHeldForeignPropertyIndicatorField; } set { this.canadianHeldForeignPropertyIndicatorField = value; } }
        private bool canadianHeldForeignPropertyIndicatorSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CanadianHeldForeignPropertyIndicatorSpecified { get { return this.canadianHeldForeignPropertyIndicatorSpecifiedField; } set { this.canadianHeldForeignPropertyIndicatorSpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class ForeignPropertySimplifiedDataType {
        private string[] foreignPropertyCountryCodesField;
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyCountryCodes")] public string[] ForeignPropertyCountryCodes { get { return this.foreignPropertyCountryCodesField; } set { this.foreignPropertyCountryCodesField = value; } }
        private ForeignPropertyIndicatorType foreignPropertyIndicatorField;
        public ForeignPropertyIndicatorType ForeignPropertyIndicator { get { return this.foreignPropertyIndicatorField; } set { this.foreignPropertyIndicatorField = value; } }
        private string allForeignPropertyDispositionGainLossAmountField;
        public string AllForeignPropertyDispositionGainLossAmount { get { return this.allForeignPropertyDispositionGainLossAmountField; } set { this.allForeignPropertyDispositionGainLossAmountField = value; } }
        private string allForeignPropertyIncomeAmountField;
        public string AllForeignPropertyIncomeAmount { get { return this.allForeignPropertyIncomeAmountField; } set { this.allForeignPropertyIncomeAmountField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum FunctionalCurrencyCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    public enum IndividualSelfEmploymentCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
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
    public enum PartnershipCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class PreparerAddressType {
        private NameDescription globalAddressField;
        public NameDescription GlobalAddress { get { return this.globalAddressField; } set { this.globalAddressField = value; } }
        private string globalPostalZipCodeField;
        public string GlobalPostalZipCode { get { return this.globalPostalZipCodeField; } set { this.globalPostalZipCodeField = value; } }
    }
}
