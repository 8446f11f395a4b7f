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
    [System.Xml.Serialization.XmlRootAttribute("DocumentControlNumber", Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2020/1-0-0", IsNullable=false)]
    public partial class DocumentControlNumberType {
        
        private string taxPreparerEfilerNumberField;
        
        private string taxPreparerReturnControlNumberField;
        
        public DocumentControlNumberType() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxPreparerEfilerNumber {
            get {
                return this.taxPreparerEfilerNumberField;
            }
            set {
                this.taxPreparerEfilerNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxPreparerReturnControlNumber {
            get {
                return this.taxPreparerReturnControlNumberField;
            }
            set {
                this.taxPreparerReturnControlNumberField = value;
            }
        }
    }
}
