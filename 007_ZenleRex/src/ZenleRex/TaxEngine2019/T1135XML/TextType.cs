namespace ZenleRex.TaxEngine2019.T1135XML
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character30TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character50TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character35TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character60TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character175TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character150TextType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    [System.Xml.Serialization.XmlRootAttribute("FieldText", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0", IsNullable=false)]
    public partial class TextType {
        
        private string langField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
