namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignFundsRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class ForeignFundsRecordType {
        
        private NameDescription foreignFundsBankEntityNameField;
        
        private string foreignFundsCountryCodeField;
        
        private string foreignFundsMaximumYearlyHeldAmountField;
        
        private string foreignFundsHeldYearEndAmountField;
        
        private string foreignFundsIncomeAmountField;
        
        public NameDescription ForeignFundsBankEntityName {
            get {
                return this.foreignFundsBankEntityNameField;
            }
            set {
                this.foreignFundsBankEntityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ForeignFundsCountryCode {
            get {
                return this.foreignFundsCountryCodeField;
            }
            set {
                this.foreignFundsCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsMaximumYearlyHeldAmount {
            get {
                return this.foreignFundsMaximumYearlyHeldAmountField;
            }
            set {
                this.foreignFundsMaximumYearlyHeldAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsHeldYearEndAmount {
            get {
                return this.foreignFundsHeldYearEndAmountField;
            }
            set {
                this.foreignFundsHeldYearEndAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsIncomeAmount {
            get {
                return this.foreignFundsIncomeAmountField;
            }
            set {
                this.foreignFundsIncomeAmountField = value;
            }
        }
    }
}
