namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class EFileTaxData {
        
        private EFileIndividualIncomeTaxDataType[] eFileIndividualIncomeTaxDataItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("EFileIndividualIncomeTaxDataItem")]
        public EFileIndividualIncomeTaxDataType[] EFileIndividualIncomeTaxDataItem {
            get {
                return this.eFileIndividualIncomeTaxDataItemField;
            }
            set {
                this.eFileIndividualIncomeTaxDataItemField = value;
            }
        }
    }
}
