#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CombinedFarmOperationData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class CombinedFarmOperationDataType {
        
        private CombinedFarmOperationIndicator combinedFarmOperationIndicatorField;
        
        private CombinedFarmOperationChangeType[] combinedFarmOperationChangeField;
        
        public CombinedFarmOperationIndicator CombinedFarmOperationIndicator {
            get {
                return this.combinedFarmOperationIndicatorField;
            }
            set {
                this.combinedFarmOperationIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CombinedFarmOperationChange")]
        public CombinedFarmOperationChangeType[] CombinedFarmOperationChange {
            get {
                return this.combinedFarmOperationChangeField;
            }
            set {
                this.combinedFarmOperationChangeField = value;
            }
        }
    }
}

#pragma warning restore 1591
