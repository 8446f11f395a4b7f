namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignPropertyIdentification", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class ForeignPropertyIdentificationType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyCostCategoryTwo", typeof(ForeignPropertyCostCategoryTwoType))]
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyCostCategoryOne", typeof(ForeignPropertyCostCategoryOneType))]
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
