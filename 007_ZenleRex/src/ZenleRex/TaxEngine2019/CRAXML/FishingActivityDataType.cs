namespace ZenleRex.TaxEngine2019.CRAXML
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("FishingActivityData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class FishingActivityDataType {
        
        private AccountingMethodCode accountingMethodCodeField;
        
        private string businessNumberField;
        
        private string nAICSCodeField;
        
        private BoatName boatNameField;
        
        private string partnershipNumberField;
        
        private string taxShelterNumberField;
        
        private string fiscalPeriodStartDateField;
        
        private string fiscalPeriodEndDateField;
        
        private string businessOwnershipPercentField;
        
        private bool businessOwnershipPercentFieldSpecified;
        
        private FinalBusinessYearIndicator finalBusinessYearIndicatorField;
        
        private bool finalBusinessYearIndicatorFieldSpecified;
        
        private PartnerCoOwnerDataType[] partnerCoOwnerDataField;
        
        private string incomeEarnedWebPageCountField;
        
        private WebPageAddressText[] webPageAddressTextField;
        
        private string internetGrossIncomePercentageField;
        
        private bool internetGrossIncomePercentageFieldSpecified;
        
        private GenericReturnLineType[] returnLineField;
        
        public FishingActivityDataType() {
        }
        
        public AccountingMethodCode AccountingMethodCode {
            get {
                return this.accountingMethodCodeField;
            }
            set {
                this.accountingMethodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BusinessNumber {
            get {
                return this.businessNumberField;
            }
            set {
                this.businessNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        public BoatName BoatName {
            get {
                return this.boatNameField;
            }
            set {
                this.boatNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxShelterNumber {
            get {
                return this.taxShelterNumberField;
            }
            set {
                this.taxShelterNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodStartDate {
            get {
                return this.fiscalPeriodStartDateField;
            }
            set {
                this.fiscalPeriodStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodEndDate {
            get {
                return this.fiscalPeriodEndDateField;
            }
            set {
                this.fiscalPeriodEndDateField = value;
            }
        }
        
        public string BusinessOwnershipPercent {
            get {
                return this.businessOwnershipPercentField;
            }
            set {
                this.businessOwnershipPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessOwnershipPercentSpecified {
            get {
                return this.businessOwnershipPercentFieldSpecified;
            }
            set {
                this.businessOwnershipPercentFieldSpecified = value;
            }
        }
        
        public FinalBusinessYearIndicator FinalBusinessYearIndicator {
            get {
                return this.finalBusinessYearIndicatorField;
            }
            set {
                this.finalBusinessYearIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalBusinessYearIndicatorSpecified {
            get {
                return this.finalBusinessYearIndicatorFieldSpecified;
            }
            set {
                this.finalBusinessYearIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartnerCoOwnerData")]
        public PartnerCoOwnerDataType[] PartnerCoOwnerData {
            get {
                return this.partnerCoOwnerDataField;
            }
            set {
                this.partnerCoOwnerDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IncomeEarnedWebPageCount {
            get {
                return this.incomeEarnedWebPageCountField;
            }
            set {
                this.incomeEarnedWebPageCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WebPageAddressText")]
        public WebPageAddressText[] WebPageAddressText {
            get {
                return this.webPageAddressTextField;
            }
            set {
                this.webPageAddressTextField = value;
            }
        }
        
        public string InternetGrossIncomePercentage {
            get {
                return this.internetGrossIncomePercentageField;
            }
            set {
                this.internetGrossIncomePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternetGrossIncomePercentageSpecified {
            get {
                return this.internetGrossIncomePercentageFieldSpecified;
            }
            set {
                this.internetGrossIncomePercentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
}
