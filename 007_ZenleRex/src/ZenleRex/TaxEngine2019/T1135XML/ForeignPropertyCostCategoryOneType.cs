namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class ForeignPropertyCostCategoryOneType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertySimplifiedData", typeof(ForeignPropertySimplifiedDataType))]
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyDetailedData", typeof(ForeignPropertyDetailedDataType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
