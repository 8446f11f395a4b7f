namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerResidenceData", Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0", IsNullable=false)]
    public class IndividualResidenceDataType {
        private AddressProvinceCode taxpayerYearEndResidenceProvinceCodeField;
        
        private AddressProvinceCode taxpayerCurrentResidenceProvinceCodeField;
        
        private bool taxpayerCurrentResidenceProvinceCodeFieldSpecified;
        
        private bool multipleJurisdictionIndicatorField;
        
        private bool multipleJurisdictionIndicatorFieldSpecified;
        
        private FirstNationIdentificationIndicator firstNationIdentificationIndicatorField;
        
        private bool firstNationIdentificationIndicatorFieldSpecified;
        
        private YukonFirstNationsSettlementNumber yukonFirstNationsSettlementNumberField;
        
        private bool yukonFirstNationsSettlementNumberFieldSpecified;
        
        private TlichoLandResidenceIndicator tlichoLandResidenceIndicatorField;
        
        private bool tlichoLandResidenceIndicatorFieldSpecified;
        
        private DelineLandResidenceIndicator delineLandResidenceIndicatorField;
        
        private bool delineLandResidenceIndicatorFieldSpecified;
        
        private AboriginalLandResidenceIndicator aboriginalLandResidenceIndicatorField;
        
        private bool aboriginalLandResidenceIndicatorFieldSpecified;
        
        private string provinceOfResidenceEffectiveDateField;
        
        private bool provinceOfResidenceEffectiveDateFieldSpecified;
        
        private string immigrantEntryDateField;
        
        private bool immigrantEntryDateFieldSpecified;
        
        /// <remarks/>
        public AddressProvinceCode TaxpayerYearEndResidenceProvinceCode {
            get {
                return this.taxpayerYearEndResidenceProvinceCodeField;
            }
            set {
                this.taxpayerYearEndResidenceProvinceCodeField = value;
            }
        }
        
        /// <remarks/>
        public AddressProvinceCode TaxpayerCurrentResidenceProvinceCode {
            get {
                return this.taxpayerCurrentResidenceProvinceCodeField;
            }
            set {
                this.taxpayerCurrentResidenceProvinceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxpayerCurrentResidenceProvinceCodeSpecified {
            get {
                return this.taxpayerCurrentResidenceProvinceCodeFieldSpecified;
            }
            set {
                this.taxpayerCurrentResidenceProvinceCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MultipleJurisdictionIndicator {
            get {
                return this.multipleJurisdictionIndicatorField;
            }
            set {
                this.multipleJurisdictionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleJurisdictionIndicatorSpecified {
            get {
                return this.multipleJurisdictionIndicatorFieldSpecified;
            }
            set {
                this.multipleJurisdictionIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FirstNationIdentificationIndicator FirstNationIdentificationIndicator {
            get {
                return this.firstNationIdentificationIndicatorField;
            }
            set {
                this.firstNationIdentificationIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstNationIdentificationIndicatorSpecified {
            get {
                return this.firstNationIdentificationIndicatorFieldSpecified;
            }
            set {
                this.firstNationIdentificationIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public YukonFirstNationsSettlementNumber YukonFirstNationsSettlementNumber {
            get {
                return this.yukonFirstNationsSettlementNumberField;
            }
            set {
                this.yukonFirstNationsSettlementNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YukonFirstNationsSettlementNumberSpecified {
            get {
                return this.yukonFirstNationsSettlementNumberFieldSpecified;
            }
            set {
                this.yukonFirstNationsSettlementNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TlichoLandResidenceIndicator TlichoLandResidenceIndicator {
            get {
                return this.tlichoLandResidenceIndicatorField;
            }
            set {
                this.tlichoLandResidenceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TlichoLandResidenceIndicatorSpecified {
            get {
                return this.tlichoLandResidenceIndicatorFieldSpecified;
            }
            set {
                this.tlichoLandResidenceIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DelineLandResidenceIndicator DelineLandResidenceIndicator {
            get {
                return this.delineLandResidenceIndicatorField;
            }
            set {
                this.delineLandResidenceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelineLandResidenceIndicatorSpecified {
            get {
                return this.delineLandResidenceIndicatorFieldSpecified;
            }
            set {
                this.delineLandResidenceIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AboriginalLandResidenceIndicator AboriginalLandResidenceIndicator {
            get {
                return this.aboriginalLandResidenceIndicatorField;
            }
            set {
                this.aboriginalLandResidenceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AboriginalLandResidenceIndicatorSpecified {
            get {
                return this.aboriginalLandResidenceIndicatorFieldSpecified;
            }
            set {
                this.aboriginalLandResidenceIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProvinceOfResidenceEffectiveDate {
            get {
                return this.provinceOfResidenceEffectiveDateField;
            }
            set {
                this.provinceOfResidenceEffectiveDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvinceOfResidenceEffectiveDateSpecified {
            get {
                return this.provinceOfResidenceEffectiveDateFieldSpecified;
            }
            set {
                this.provinceOfResidenceEffectiveDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImmigrantEntryDate {
            get {
                return this.immigrantEntryDateField;
            }
            set {
                this.immigrantEntryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImmigrantEntryDateSpecified {
            get {
                return this.immigrantEntryDateFieldSpecified;
            }
            set {
                this.immigrantEntryDateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerSpouseData", Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0", IsNullable=false)]
    public class IndividualSpouseDataType {
        
        private string spouseSocialInsuranceNumberField;
        
        private SpouseGivenName spouseGivenNameField;
        
        private string spouseNetIncomeAmountField;
        
        private string spouseUniversalChildCareBenefitAmountField;
        
        private string spouseUniversalChildCareRepaymentAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SpouseSocialInsuranceNumber {
            get {
                return this.spouseSocialInsuranceNumberField;
            }
            set {
                this.spouseSocialInsuranceNumberField = value;
            }
        }
        
        /// <remarks/>
        public SpouseGivenName SpouseGivenName {
            get {
                return this.spouseGivenNameField;
            }
            set {
                this.spouseGivenNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SpouseNetIncomeAmount {
            get {
                return this.spouseNetIncomeAmountField;
            }
            set {
                this.spouseNetIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SpouseUniversalChildCareBenefitAmount {
            get {
                return this.spouseUniversalChildCareBenefitAmountField;
            }
            set {
                this.spouseUniversalChildCareBenefitAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SpouseUniversalChildCareRepaymentAmount {
            get {
                return this.spouseUniversalChildCareRepaymentAmountField;
            }
            set {
                this.spouseUniversalChildCareRepaymentAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0", IsNullable=false)]
    public class SpouseGivenName : IndividualGivenNameType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerContactData", Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0", IsNullable=false)]
    public class IndividualContactDataType {
        
        private CompleteIndividualNameType taxpayerNameField;
        
        private NameChangeIndicator nameChangeIndicatorField;
        
        private bool nameChangeIndicatorFieldSpecified;
        
        private MailingAddressType taxpayerMailingAddressField;
        
        private NorthAmericanTelephoneNumberType taxpayerHomeTelephoneNumberField;
        
        private string taxpayerEmailAddressField;
        
        private CorrespondenceLanguageCode correspondenceLanguageCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public CompleteIndividualNameType TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        /// <remarks/>
        public NameChangeIndicator NameChangeIndicator {
            get {
                return this.nameChangeIndicatorField;
            }
            set {
                this.nameChangeIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameChangeIndicatorSpecified {
            get {
                return this.nameChangeIndicatorFieldSpecified;
            }
            set {
                this.nameChangeIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MailingAddressType TaxpayerMailingAddress {
            get {
                return this.taxpayerMailingAddressField;
            }
            set {
                this.taxpayerMailingAddressField = value;
            }
        }
        
        /// <remarks/>
        public NorthAmericanTelephoneNumberType TaxpayerHomeTelephoneNumber {
            get {
                return this.taxpayerHomeTelephoneNumberField;
            }
            set {
                this.taxpayerHomeTelephoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TaxpayerEmailAddress {
            get {
                return this.taxpayerEmailAddressField;
            }
            set {
                this.taxpayerEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        public CorrespondenceLanguageCode CorrespondenceLanguageCode {
            get {
                return this.correspondenceLanguageCodeField;
            }
            set {
                this.correspondenceLanguageCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerMailingAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0", IsNullable=false)]
    public class MailingAddressType {
        
        private AddressCareOfLineText addressCareOfLineTextField;
        
        private CanadianMailingAddressType canadianMailingAddressField;
        
        private string homeAddressSameAsMailingAddressIndicatorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public AddressCareOfLineText AddressCareOfLineText {
            get {
                return this.addressCareOfLineTextField;
            }
            set {
                this.addressCareOfLineTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public CanadianMailingAddressType CanadianMailingAddress {
            get {
                return this.canadianMailingAddressField;
            }
            set {
                this.canadianMailingAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string HomeAddressSameAsMailingAddressIndicator {
            get {
                return this.homeAddressSameAsMailingAddressIndicatorField;
            }
            set {
                this.homeAddressSameAsMailingAddressIndicatorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerHomeTelephoneNumber", Namespace="http://www.cra-arc.gc.ca/xmlns/tp/2020/1-0-0", IsNullable=false)]
    public class NorthAmericanTelephoneNumberType {
        
        private string telephoneAreaCodeField;
        
        private string telephoneLocalNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TelephoneAreaCode {
            get {
                return this.telephoneAreaCodeField;
            }
            set {
                this.telephoneAreaCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TelephoneLocalNumber {
            get {
                return this.telephoneLocalNumberField;
            }
            set {
                this.telephoneLocalNumberField = value;
            }
        }
    }
}
