#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CombinedFarmOperationChange", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class CombinedFarmOperationChangeType {
        
        private string combinedFarmOperationPINField;
        
        private CombinedFarmOperationChangeCode combinedFarmOperationChangeCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CombinedFarmOperationPIN {
            get {
                return this.combinedFarmOperationPINField;
            }
            set {
                this.combinedFarmOperationPINField = value;
            }
        }
        
        public CombinedFarmOperationChangeCode CombinedFarmOperationChangeCode {
            get {
                return this.combinedFarmOperationChangeCodeField;
            }
            set {
                this.combinedFarmOperationChangeCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
