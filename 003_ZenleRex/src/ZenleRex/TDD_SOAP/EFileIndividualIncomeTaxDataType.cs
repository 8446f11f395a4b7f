namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("EFileIndividualIncomeTaxDataItem", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class EFileIndividualIncomeTaxDataType {
        
        private string individualTaxpayerIdentifierField;
        
        private SummaryType summaryField;
        
        private ClientType clientField;
        
        private CarryOverType carryOverField;
        
        private Slips slipsField;
        
        public string IndividualTaxpayerIdentifier {
            get {
                return this.individualTaxpayerIdentifierField;
            }
            set {
                this.individualTaxpayerIdentifierField = value;
            }
        }
        
        public SummaryType Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        public ClientType Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        public CarryOverType CarryOver {
            get {
                return this.carryOverField;
            }
            set {
                this.carryOverField = value;
            }
        }
        
        public Slips Slips {
            get {
                return this.slipsField;
            }
            set {
                this.slipsField = value;
            }
        }
    }
}
