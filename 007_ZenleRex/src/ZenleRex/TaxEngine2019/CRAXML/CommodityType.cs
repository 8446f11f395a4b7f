#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("Commodity", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class CommodityType {
        
        private string commodityCodeField;
        
        private string commodityAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommodityCode {
            get {
                return this.commodityCodeField;
            }
            set {
                this.commodityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CommodityAmount {
            get {
                return this.commodityAmountField;
            }
            set {
                this.commodityAmountField = value;
            }
        }
    }
}

#pragma warning restore 1591
