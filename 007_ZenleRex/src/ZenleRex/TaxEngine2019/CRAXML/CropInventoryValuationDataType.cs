namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CropInventoryValuationData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class CropInventoryValuationDataType {
        
        private string cropTypeCodeField;
        
        private CropMeasurementUnitCode cropMeasurementUnitCodeField;
        
        private decimal cropAcreQuantityField;
        
        private decimal cropUnseedableAcreQuantityField;
        
        private decimal cropProducedQuantityField;
        
        private decimal cropYearEndQuantityField;
        
        private string cropYearEndPriceAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CropTypeCode {
            get {
                return this.cropTypeCodeField;
            }
            set {
                this.cropTypeCodeField = value;
            }
        }
        
        public CropMeasurementUnitCode CropMeasurementUnitCode {
            get {
                return this.cropMeasurementUnitCodeField;
            }
            set {
                this.cropMeasurementUnitCodeField = value;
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
        
        public decimal CropUnseedableAcreQuantity {
            get {
                return this.cropUnseedableAcreQuantityField;
            }
            set {
                this.cropUnseedableAcreQuantityField = value;
            }
        }
        
        public decimal CropProducedQuantity {
            get {
                return this.cropProducedQuantityField;
            }
            set {
                this.cropProducedQuantityField = value;
            }
        }
        
        public decimal CropYearEndQuantity {
            get {
                return this.cropYearEndQuantityField;
            }
            set {
                this.cropYearEndQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CropYearEndPriceAmount {
            get {
                return this.cropYearEndPriceAmountField;
            }
            set {
                this.cropYearEndPriceAmountField = value;
            }
        }
    }
}
