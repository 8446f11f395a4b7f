namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class CorporationTaxpayerType {
        
        private NameDescription corporationNameField;
        
        private string businessNumberField;
        
        public NameDescription CorporationName {
            get {
                return this.corporationNameField;
            }
            set {
                this.corporationNameField = value;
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
    }
}
