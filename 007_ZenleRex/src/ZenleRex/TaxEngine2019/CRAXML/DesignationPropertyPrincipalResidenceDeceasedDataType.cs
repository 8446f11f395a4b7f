namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("DesignationPropertyPrincipalResidenceDeceasedData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public partial class DesignationPropertyPrincipalResidenceDeceasedDataType {
        
        private DesignationPropertyAddressType designationPropertyAddressField;
        
        private GenericReturnLineType[] returnLineField;
        
        public DesignationPropertyAddressType DesignationPropertyAddress {
            get {
                return this.designationPropertyAddressField;
            }
            set {
                this.designationPropertyAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
}
