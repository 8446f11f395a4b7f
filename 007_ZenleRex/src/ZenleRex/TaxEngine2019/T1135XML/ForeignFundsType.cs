namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignFunds", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class ForeignFundsType {
        
        private ForeignFundsRecordType[] foreignFundsRecordField;
        
        private string foreignFundsTotalHeldYearEndAmountField;
        
        private string foreignFundsTotalIncomeAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignFundsRecord")]
        public ForeignFundsRecordType[] ForeignFundsRecord {
            get {
                return this.foreignFundsRecordField;
            }
            set {
                this.foreignFundsRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsTotalHeldYearEndAmount {
            get {
                return this.foreignFundsTotalHeldYearEndAmountField;
            }
            set {
                this.foreignFundsTotalHeldYearEndAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsTotalIncomeAmount {
            get {
                return this.foreignFundsTotalIncomeAmountField;
            }
            set {
                this.foreignFundsTotalIncomeAmountField = value;
            }
        }
    }
}
