namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class TaxpayerAddressType {
        
        private AddressStreetText addressStreetTextField;
        
        private AddressMunicipalityName addressMunicipalityNameField;
        
        private string globalProvinceTerritoryStateCodeField;
        
        private string globalPostalZipCodeField;
        
        private string countryCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public AddressStreetText AddressStreetText {
            get {
                return this.addressStreetTextField;
            }
            set {
                this.addressStreetTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public AddressMunicipalityName AddressMunicipalityName {
            get {
                return this.addressMunicipalityNameField;
            }
            set {
                this.addressMunicipalityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GlobalProvinceTerritoryStateCode {
            get {
                return this.globalProvinceTerritoryStateCodeField;
            }
            set {
                this.globalProvinceTerritoryStateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GlobalPostalZipCode {
            get {
                return this.globalPostalZipCodeField;
            }
            set {
                this.globalPostalZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
}
