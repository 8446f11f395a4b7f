namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CropFixedData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class CropFixedDataType {
        
        private string cropTypeCodeField;
        
        private decimal cropAcreQuantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CropTypeCode {
            get {
                return this.cropTypeCodeField;
            }
            set {
                this.cropTypeCodeField = value;
            }
        }
        
        public decimal CropAcreQuantity {
            get {
                return this.cropAcreQuantityField;
            }
            set {
                this.cropAcreQuantityField = value;
            }
        }
    }
}
