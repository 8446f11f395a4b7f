namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("DeferredIncomeReceivableData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class DeferredIncomeReceivableDataType {
        
        private string deferredIncomeReceivableTypeCodeField;
        
        private string deferredIncomeReceivableYearEndAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DeferredIncomeReceivableTypeCode {
            get {
                return this.deferredIncomeReceivableTypeCodeField;
            }
            set {
                this.deferredIncomeReceivableTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DeferredIncomeReceivableYearEndAmount {
            get {
                return this.deferredIncomeReceivableYearEndAmountField;
            }
            set {
                this.deferredIncomeReceivableYearEndAmountField = value;
            }
        }
    }
}
