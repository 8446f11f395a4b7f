namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class PartnershipTaxpayerType {
        
        private NameDescription partnershipNameField;
        
        private string partnershipNumberField;
        
        private PartnershipCode partnershipCodeField;
        
        private bool partnershipCodeFieldSpecified;
        
        public NameDescription PartnershipName {
            get {
                return this.partnershipNameField;
            }
            set {
                this.partnershipNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }
        
        public PartnershipCode PartnershipCode {
            get {
                return this.partnershipCodeField;
            }
            set {
                this.partnershipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartnershipCodeSpecified {
            get {
                return this.partnershipCodeFieldSpecified;
            }
            set {
                this.partnershipCodeFieldSpecified = value;
            }
        }
    }
}
