#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.CRAXML {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ContactAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class ContactAddressType {
        
        private BusinessAddressStreetText businessAddressStreetTextField;
        
        private AddressMunicipalityName addressMunicipalityNameField;
        
        private AddressProvinceCode addressProvinceCodeField;
        
        private string addressPostalCodeField;
        
        public BusinessAddressStreetText BusinessAddressStreetText {
            get {
                return this.businessAddressStreetTextField;
            }
            set {
                this.businessAddressStreetTextField = value;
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
}

#pragma warning restore 1591
