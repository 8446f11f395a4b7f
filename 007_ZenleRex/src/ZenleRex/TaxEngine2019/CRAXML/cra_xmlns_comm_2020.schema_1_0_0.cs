namespace ZenleRex.TaxEngine2019.CRAXML {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class GenericReturnLineType {
        private string fieldCodeField;
        private string fieldValueField;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FieldCode {
            get {
                return this.fieldCodeField;
            }
            set {
                this.fieldCodeField = value;
            }
        }
        public string FieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class AddressStreetText : TextType {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class AddressMunicipalityName : NameType {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class AddressCareOfLineText : TextType {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class BusinessAddressStreetText : TextType {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CanadianMailingAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class CanadianMailingAddressType {
        private AddressStreetText addressStreetTextField;
        private AddressMunicipalityName addressMunicipalityNameField;
        private AddressProvinceCode addressProvinceCodeField;
        private string addressPostalCodeField;
        public AddressStreetText AddressStreetText {
            get {
                return this.addressStreetTextField;
            }
            set {
                this.addressStreetTextField = value;
            }
        }
        public AddressMunicipalityName AddressMunicipalityName {
            get {
                return this.addressMunicipalityNameField;
            }
            set {
                this.addressMunicipalityNameField = value;
            }
        }
        public AddressProvinceCode AddressProvinceCode {
            get {
                return this.addressProvinceCodeField;
            }
            set {
                this.addressProvinceCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AddressPostalCode {
            get {
                return this.addressPostalCodeField;
            }
            set {
                this.addressPostalCodeField = value;
            }
        }
    }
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("GivenName", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class GivenName1 : IndividualGivenNameType {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("FamilyName", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0", IsNullable=false)]
    public partial class FamilyName1 : IndividualFamilyNameType {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    public partial class IndividualFamilyNameType : NameType {
    }
}
