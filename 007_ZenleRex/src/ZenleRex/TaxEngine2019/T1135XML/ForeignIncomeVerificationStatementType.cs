namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignIncomeVerificationStatement", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class ForeignIncomeVerificationStatementType {
        
        private string softwareIDField;
        
        private string softwareRevisionDateField;
        
        private bool softwareRevisionDateFieldSpecified;
        
        private FunctionalCurrencyCode functionalCurrencyCodeField;
        
        private bool functionalCurrencyCodeFieldSpecified;
        
        private string amendedReturnIndicatorField;
        
        private bool amendedReturnIndicatorFieldSpecified;
        
        private TaxpayerIdentificationType taxpayerIdentificationField;
        
        private TaxpayerAddressType taxpayerAddressField;
        
        private TaxationYearDataType taxationYearDataField;
        
        private ForeignPropertyIdentificationType foreignPropertyIdentificationField;
        
        private CertificationDetailType certificationDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", DataType="token")]
        public string SoftwareID {
            get {
                return this.softwareIDField;
            }
            set {
                this.softwareIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", DataType="token")]
        public string SoftwareRevisionDate {
            get {
                return this.softwareRevisionDateField;
            }
            set {
                this.softwareRevisionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftwareRevisionDateSpecified {
            get {
                return this.softwareRevisionDateFieldSpecified;
            }
            set {
                this.softwareRevisionDateFieldSpecified = value;
            }
        }
        
        public FunctionalCurrencyCode FunctionalCurrencyCode {
            get {
                return this.functionalCurrencyCodeField;
            }
            set {
                this.functionalCurrencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionalCurrencyCodeSpecified {
            get {
                return this.functionalCurrencyCodeFieldSpecified;
            }
            set {
                this.functionalCurrencyCodeFieldSpecified = value;
            }
        }
        
        public string AmendedReturnIndicator {
            get {
                return this.amendedReturnIndicatorField;
            }
            set {
                this.amendedReturnIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmendedReturnIndicatorSpecified {
            get {
                return this.amendedReturnIndicatorFieldSpecified;
            }
            set {
                this.amendedReturnIndicatorFieldSpecified = value;
            }
        }
        
        public TaxpayerIdentificationType TaxpayerIdentification {
            get {
                return this.taxpayerIdentificationField;
            }
            set {
                this.taxpayerIdentificationField = value;
            }
        }
        
        public TaxpayerAddressType TaxpayerAddress {
            get {
                return this.taxpayerAddressField;
            }
            set {
                this.taxpayerAddressField = value;
            }
        }
        
        public TaxationYearDataType TaxationYearData {
            get {
                return this.taxationYearDataField;
            }
            set {
                this.taxationYearDataField = value;
            }
        }
        
        public ForeignPropertyIdentificationType ForeignPropertyIdentification {
            get {
                return this.foreignPropertyIdentificationField;
            }
            set {
                this.foreignPropertyIdentificationField = value;
            }
        }
        
        public CertificationDetailType CertificationDetail {
            get {
                return this.certificationDetailField;
            }
            set {
                this.certificationDetailField = value;
            }
        }
    }
}
