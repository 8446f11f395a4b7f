namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class GetTDDEFileResponse {
        
        private int returnCodeField;
        
        private string tokenIdentifierField;
        
        private EFileTaxDataDelivery eFileTaxDataDeliveryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        public string TokenIdentifier {
            get {
                return this.tokenIdentifierField;
            }
            set {
                this.tokenIdentifierField = value;
            }
        }
        
        public EFileTaxDataDelivery EFileTaxDataDelivery {
            get {
                return this.eFileTaxDataDeliveryField;
            }
            set {
                this.eFileTaxDataDeliveryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class EFileTaxDataDelivery {
        
        private Manifest manifestField;
        
        private EFileIndividualIncomeTaxDataType[] eFileTaxDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public Manifest Manifest {
            get {
                return this.manifestField;
            }
            set {
                this.manifestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EFileIndividualIncomeTaxDataItem", IsNullable=false)]
        public EFileIndividualIncomeTaxDataType[] EFileTaxData {
            get {
                return this.eFileTaxDataField;
            }
            set {
                this.eFileTaxDataField = value;
            }
        }
    }
}
