#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoOwnerData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class PartnerCoOwnerDataType {
        
        private IndividualNameType partnerNameField;
        
        private string partnerPINField;
        
        private string partnerBusinessOwnershipPercentField;
        
        public IndividualNameType PartnerName {
            get {
                return this.partnerNameField;
            }
            set {
                this.partnerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnerPIN {
            get {
                return this.partnerPINField;
            }
            set {
                this.partnerPINField = value;
            }
        }
        
        public string PartnerBusinessOwnershipPercent {
            get {
                return this.partnerBusinessOwnershipPercentField;
            }
            set {
                this.partnerBusinessOwnershipPercentField = value;
            }
        }
    }
}

#pragma warning restore 1591
