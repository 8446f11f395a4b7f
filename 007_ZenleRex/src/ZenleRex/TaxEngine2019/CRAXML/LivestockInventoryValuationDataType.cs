namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("LivestockInventoryValuationData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class LivestockInventoryValuationDataType {
        
        private string livestockTypeCodeField;
        
        private decimal livestockYearEndQuantityField;
        
        private string livestockYearEndPriceAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LivestockTypeCode {
            get {
                return this.livestockTypeCodeField;
            }
            set {
                this.livestockTypeCodeField = value;
            }
        }
        
        public decimal LivestockYearEndQuantity {
            get {
                return this.livestockYearEndQuantityField;
            }
            set {
                this.livestockYearEndQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LivestockYearEndPriceAmount {
            get {
                return this.livestockYearEndPriceAmountField;
            }
            set {
                this.livestockYearEndPriceAmountField = value;
            }
        }
    }
}
