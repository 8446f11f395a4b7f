namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class IndividualTaxpayerType {
        
        private CompleteIndividualNameType taxpayerNameField;
        
        private string socialInsuranceNumberField;
        
        private IndividualSelfEmploymentCode individualSelfEmploymentCodeField;
        
        private bool individualSelfEmploymentCodeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public CompleteIndividualNameType TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0", DataType="token")]
        public string SocialInsuranceNumber {
            get {
                return this.socialInsuranceNumberField;
            }
            set {
                this.socialInsuranceNumberField = value;
            }
        }
        
        public IndividualSelfEmploymentCode IndividualSelfEmploymentCode {
            get {
                return this.individualSelfEmploymentCodeField;
            }
            set {
                this.individualSelfEmploymentCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndividualSelfEmploymentCodeSpecified {
            get {
                return this.individualSelfEmploymentCodeFieldSpecified;
            }
            set {
                this.individualSelfEmploymentCodeFieldSpecified = value;
            }
        }
    }
}
