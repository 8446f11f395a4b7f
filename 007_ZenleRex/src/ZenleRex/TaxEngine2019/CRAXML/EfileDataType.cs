namespace ZenleRex.TaxEngine2019.CRAXML
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("EfileData", Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2020/1-0-0", IsNullable=false)]
    public partial class EfileDataType {
        
        private string passwordIDField;
        
        private DocumentControlNumberType documentControlNumberField;
        
        private string discounterRegistrationNumberField;
        
        private string taxPreparerAuthorizationIndicatorField;
        
        private bool taxPreparerAuthorizationIndicatorFieldSpecified;
        
        private string taxPreparerAuthorizationExpiryDateField;
        
        private bool taxPreparerAuthorizationExpiryDateFieldSpecified;
        
        private string efilerNOARetrievalAuthorizationIndicatorField;
        
        private TaxPreparerPreAssessmentReviewContactCode taxPreparerPreAssessmentReviewContactCodeField;
        
        private TaxPreparerPostAssessmentReviewContactCode taxPreparerPostAssessmentReviewContactCodeField;
        
        public EfileDataType() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PasswordID {
            get {
                return this.passwordIDField;
            }
            set {
                this.passwordIDField = value;
            }
        }
        
        public DocumentControlNumberType DocumentControlNumber {
            get {
                return this.documentControlNumberField;
            }
            set {
                this.documentControlNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DiscounterRegistrationNumber {
            get {
                return this.discounterRegistrationNumberField;
            }
            set {
                this.discounterRegistrationNumberField = value;
            }
        }
        
        public string TaxPreparerAuthorizationIndicator {
            get {
                return this.taxPreparerAuthorizationIndicatorField;
            }
            set {
                this.taxPreparerAuthorizationIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPreparerAuthorizationIndicatorSpecified {
            get {
                return this.taxPreparerAuthorizationIndicatorFieldSpecified;
            }
            set {
                this.taxPreparerAuthorizationIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxPreparerAuthorizationExpiryDate {
            get {
                return this.taxPreparerAuthorizationExpiryDateField;
            }
            set {
                this.taxPreparerAuthorizationExpiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPreparerAuthorizationExpiryDateSpecified {
            get {
                return this.taxPreparerAuthorizationExpiryDateFieldSpecified;
            }
            set {
                this.taxPreparerAuthorizationExpiryDateFieldSpecified = value;
            }
        }
        
        public string EfilerNOARetrievalAuthorizationIndicator {
            get {
                return this.efilerNOARetrievalAuthorizationIndicatorField;
            }
            set {
                this.efilerNOARetrievalAuthorizationIndicatorField = value;
            }
        }
        
        public TaxPreparerPreAssessmentReviewContactCode TaxPreparerPreAssessmentReviewContactCode {
            get {
                return this.taxPreparerPreAssessmentReviewContactCodeField;
            }
            set {
                this.taxPreparerPreAssessmentReviewContactCodeField = value;
            }
        }
        
        public TaxPreparerPostAssessmentReviewContactCode TaxPreparerPostAssessmentReviewContactCode {
            get {
                return this.taxPreparerPostAssessmentReviewContactCodeField;
            }
            set {
                this.taxPreparerPostAssessmentReviewContactCodeField = value;
            }
        }
    }
}
