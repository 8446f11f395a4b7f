#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CommodityTotalReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class CommodityTotalReturnLineType {
        
        private CommodityTotalFieldCode commodityTotalFieldCodeField;
        
        private string fieldAmountField;
        
        private CommodityType[] commodityField;
        
        public CommodityTotalFieldCode CommodityTotalFieldCode {
            get {
                return this.commodityTotalFieldCodeField;
            }
            set {
                this.commodityTotalFieldCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FieldAmount {
            get {
                return this.fieldAmountField;
            }
            set {
                this.fieldAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Commodity")]
        public CommodityType[] Commodity {
            get {
                return this.commodityField;
            }
            set {
                this.commodityField = value;
            }
        }
    }
}

#pragma warning restore 1591
