#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ContactData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class ContactDataType {
        
        private ContactPersonIndicator contactPersonIndicatorField;
        
        private bool contactPersonIndicatorFieldSpecified;
        
        private IndividualNameType contactNameField;
        
        private ContactBusinessName contactBusinessNameField;
        
        private ContactAddressType contactAddressField;
        
        private NorthAmericanTelephoneNumberType contactTelephoneNumberField;
        
        private NorthAmericanTelephoneNumberType contactFaxNumberField;
        
        private CalculationOfBenefitsContactCopyIndicator calculationOfBenefitsContactCopyIndicatorField;
        
        private bool calculationOfBenefitsContactCopyIndicatorFieldSpecified;
        
        public ContactPersonIndicator ContactPersonIndicator {
            get {
                return this.contactPersonIndicatorField;
            }
            set {
                this.contactPersonIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactPersonIndicatorSpecified {
            get {
                return this.contactPersonIndicatorFieldSpecified;
            }
            set {
                this.contactPersonIndicatorFieldSpecified = value;
            }
        }
        
        public IndividualNameType ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        public ContactBusinessName ContactBusinessName {
            get {
                return this.contactBusinessNameField;
            }
            set {
                this.contactBusinessNameField = value;
            }
        }
        
        public ContactAddressType ContactAddress {
            get {
                return this.contactAddressField;
            }
            set {
                this.contactAddressField = value;
            }
        }
        
        public NorthAmericanTelephoneNumberType ContactTelephoneNumber {
            get {
                return this.contactTelephoneNumberField;
            }
            set {
                this.contactTelephoneNumberField = value;
            }
        }
        
        public NorthAmericanTelephoneNumberType ContactFaxNumber {
            get {
                return this.contactFaxNumberField;
            }
            set {
                this.contactFaxNumberField = value;
            }
        }
        
        public CalculationOfBenefitsContactCopyIndicator CalculationOfBenefitsContactCopyIndicator {
            get {
                return this.calculationOfBenefitsContactCopyIndicatorField;
            }
            set {
                this.calculationOfBenefitsContactCopyIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalculationOfBenefitsContactCopyIndicatorSpecified {
            get {
                return this.calculationOfBenefitsContactCopyIndicatorFieldSpecified;
            }
            set {
                this.calculationOfBenefitsContactCopyIndicatorFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
