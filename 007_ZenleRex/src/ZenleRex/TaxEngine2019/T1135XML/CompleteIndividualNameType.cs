namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerName", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class CompleteIndividualNameType {
        
        private GivenName1 givenNameField;
        
        private FamilyName1 familyNameField;
        
        public GivenName1 GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }
        
        public FamilyName1 FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }
    }
}
