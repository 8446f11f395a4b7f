namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class GenericReturnLineType {
        
        private string fieldCodeField;
        
        private decimal fieldValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FieldCode {
            get {
                return this.fieldCodeField;
            }
            set {
                this.fieldCodeField = value;
            }
        }
        
        public decimal FieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
            }
        }
    }
}
