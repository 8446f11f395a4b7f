namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class TrustTaxpayerType {
        
        private NameDescription trustNameField;
        
        private string trustNumberField;
        
        public NameDescription TrustName {
            get {
                return this.trustNameField;
            }
            set {
                this.trustNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0", DataType="token")]
        public string TrustNumber {
            get {
                return this.trustNumberField;
            }
            set {
                this.trustNumberField = value;
            }
        }
    }
}
