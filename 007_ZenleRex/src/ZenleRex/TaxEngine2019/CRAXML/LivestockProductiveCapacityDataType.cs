namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("LivestockProductiveCapacityData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class LivestockProductiveCapacityDataType {
        
        private string livestockTypeCodeField;
        
        private decimal livestockQuantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LivestockTypeCode {
            get {
                return this.livestockTypeCodeField;
            }
            set {
                this.livestockTypeCodeField = value;
            }
        }
        
        public decimal LivestockQuantity {
            get {
                return this.livestockQuantityField;
            }
            set {
                this.livestockQuantityField = value;
            }
        }
    }
}
