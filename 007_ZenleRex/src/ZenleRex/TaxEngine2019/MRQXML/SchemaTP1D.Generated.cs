#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.revenuquebec.ca/T3", AnonymousType=true)]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string b45Field;
        
        private bool b45FieldSpecified;
        
        private string b47Field;
        
        private bool b47FieldSpecified;
        
        private string b48Field;
        
        private bool b48FieldSpecified;
        
        private string b50Field;
        
        private bool b50FieldSpecified;
        
        private string b60Field;
        
        private bool b60FieldSpecified;
        
        private string b64Field;
        
        private bool b64FieldSpecified;
        
        private string b66Field;
        
        private bool b66FieldSpecified;
        
        private string b67Field;
        
        private bool b67FieldSpecified;
        
        private string b69Field;
        
        private bool b69FieldSpecified;
        
        private indicateur c10Field;
        
        private bool c10FieldSpecified;
        
        private indicateur c11Field;
        
        private bool c11FieldSpecified;
        
        private indicateur c12Field;
        
        private bool c12FieldSpecified;
        
        private indicateur c13Field;
        
        private bool c13FieldSpecified;
        
        private indicateur c14Field;
        
        private bool c14FieldSpecified;
        
        private indicateur c15Field;
        
        private bool c15FieldSpecified;
        
        private indicateur c16Field;
        
        private bool c16FieldSpecified;
        
        private indicateur c17Field;
        
        private bool c17FieldSpecified;
        
        private indicateur c20Field;
        
        private bool c20FieldSpecified;
        
        private string c381Field;
        
        private bool c381FieldSpecified;
        
        private string c39Field;
        
        private bool c39FieldSpecified;
        
        private string c40Field;
        
        private bool c40FieldSpecified;
        
        private string c41Field;
        
        private bool c41FieldSpecified;
        
        private byte c42Field;
        
        private bool c42FieldSpecified;
        
        private string f9972Field;
        
        private bool f9972FieldSpecified;
        
        private string c43Field;
        
        private bool c43FieldSpecified;
        
        private byte c44Field;
        
        private bool c44FieldSpecified;
        
        private string f9903Field;
        
        private bool f9903FieldSpecified;
        
        private string c45Field;
        
        private bool c45FieldSpecified;
        
        private byte c46Field;
        
        private bool c46FieldSpecified;
        
        private string f9971Field;
        
        private bool f9971FieldSpecified;
        
        private string c47Field;
        
        private bool c47FieldSpecified;
        
        private string c50Field;
        
        private bool c50FieldSpecified;
        
        private string c76Field;
        
        private bool c76FieldSpecified;
        
        private string c78Field;
        
        private bool c78FieldSpecified;
        
        private string c80Field;
        
        private bool c80FieldSpecified;
        
        private string c85Field;
        
        private bool c85FieldSpecified;
        
        private byte c92Field;
        
        private bool c92FieldSpecified;
        
        private string c94Field;
        
        private bool c94FieldSpecified;
        
        private string c98Field;
        
        private bool c98FieldSpecified;
        
        private indicateur c99Field;
        
        private bool c99FieldSpecified;
        
        private string d1Field;
        
        private string d2Field;
        
        private string d6Field;
        
        private string d11Field;
        
        private string d12Field;
        
        private string d13Field;
        
        private string d1401Field;
        
        private string d1402Field;
        
        private string d1403Field;
        
        private string d1501Field;
        
        private codeProvince d1502Field;
        
        private bool d1502FieldSpecified;
        
        private string d16Field;
        
        private string d32Field;
        
        private byte d33Field;
        
        private bool d33FieldSpecified;
        
        private string d35Field;
        
        private byte d36Field;
        
        private bool d36FieldSpecified;
        
        private string d40Field;
        
        private string d44Field;
        
        private byte d46Field;
        
        private bool d46FieldSpecified;
        
        private string d50Field;
        
        private byte d52Field;
        
        private bool d52FieldSpecified;
        
        private string e401Field;
        
        private bool e401FieldSpecified;
        
        private string e402Field;
        
        private bool e402FieldSpecified;
        
        private string e405Field;
        
        private bool e405FieldSpecified;
        
        private string e406Field;
        
        private bool e406FieldSpecified;
        
        private string e409Field;
        
        private bool e409FieldSpecified;
        
        private string e4091Field;
        
        private bool e4091FieldSpecified;
        
        private indicateur e4092Field;
        
        private bool e4092FieldSpecified;
        
        private string f43100Field;
        
        private bool f43100FieldSpecified;
        
        private string f43300Field;
        
        private bool f43300FieldSpecified;
        
        private string f43400Field;
        
        private bool f43400FieldSpecified;
        
        private string f43900Field;
        
        private bool f43900FieldSpecified;
        
        private string e411Field;
        
        private bool e411FieldSpecified;
        
        private string e412Field;
        
        private bool e412FieldSpecified;
        
        private string e413Field;
        
        private bool e413FieldSpecified;
        
        private string e10Field;
        
        private bool e10FieldSpecified;
        
        private string e11Field;
        
        private bool e11FieldSpecified;
        
        private string e12Field;
        
        private bool e12FieldSpecified;
        
        private string e13Field;
        
        private bool e13FieldSpecified;
        
        private string e14Field;
        
        private bool e14FieldSpecified;
        
        private string e15Field;
        
        private bool e15FieldSpecified;
        
        private string f67820Field;
        
        private bool f67820FieldSpecified;
        
        private string f67860Field;

        private bool f67860FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B45
        {
            get
            {
                return this.b45Field;
            }
            set
            {
                this.b45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B45Specified
        {
            get
            {
                return this.b45FieldSpecified;
            }
            set
            {
                this.b45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B47
        {
            get
            {
                return this.b47Field;
            }
            set
            {
                this.b47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B47Specified
        {
            get
            {
                return this.b47FieldSpecified;
            }
            set
            {
                this.b47FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B48
        {
            get
            {
                return this.b48Field;
            }
            set
            {
                this.b48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B48Specified
        {
            get
            {
                return this.b48FieldSpecified;
            }
            set
            {
                this.b48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B50
        {
            get
            {
                return this.b50Field;
            }
            set
            {
                this.b50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B50Specified
        {
            get
            {
                return this.b50FieldSpecified;
            }
            set
            {
                this.b50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B60
        {
            get
            {
                return this.b60Field;
            }
            set
            {
                this.b60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B60Specified
        {
            get
            {
                return this.b60FieldSpecified;
            }
            set
            {
                this.b60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B64
        {
            get
            {
                return this.b64Field;
            }
            set
            {
                this.b64Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B64Specified
        {
            get
            {
                return this.b64FieldSpecified;
            }
            set
            {
                this.b64FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B66
        {
            get
            {
                return this.b66Field;
            }
            set
            {
                this.b66Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B66Specified
        {
            get
            {
                return this.b66FieldSpecified;
            }
            set
            {
                this.b66FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B67
        {
            get
            {
                return this.b67Field;
            }
            set
            {
                this.b67Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B67Specified
        {
            get
            {
                return this.b67FieldSpecified;
            }
            set
            {
                this.b67FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B69
        {
            get
            {
                return this.b69Field;
            }
            set
            {
                this.b69Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B69Specified
        {
            get
            {
                return this.b69FieldSpecified;
            }
            set
            {
                this.b69FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C10
        {
            get
            {
                return this.c10Field;
            }
            set
            {
                this.c10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C10Specified
        {
            get
            {
                return this.c10FieldSpecified;
            }
            set
            {
                this.c10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C11
        {
            get
            {
                return this.c11Field;
            }
            set
            {
                this.c11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C11Specified
        {
            get
            {
                return this.c11FieldSpecified;
            }
            set
            {
                this.c11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C12
        {
            get
            {
                return this.c12Field;
            }
            set
            {
                this.c12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C12Specified
        {
            get
            {
                return this.c12FieldSpecified;
            }
            set
            {
                this.c12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C13
        {
            get
            {
                return this.c13Field;
            }
            set
            {
                this.c13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C13Specified
        {
            get
            {
                return this.c13FieldSpecified;
            }
            set
            {
                this.c13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C14
        {
            get
            {
                return this.c14Field;
            }
            set
            {
                this.c14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C14Specified
        {
            get
            {
                return this.c14FieldSpecified;
            }
            set
            {
                this.c14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C15
        {
            get
            {
                return this.c15Field;
            }
            set
            {
                this.c15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C15Specified
        {
            get
            {
                return this.c15FieldSpecified;
            }
            set
            {
                this.c15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C16
        {
            get
            {
                return this.c16Field;
            }
            set
            {
                this.c16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C16Specified
        {
            get
            {
                return this.c16FieldSpecified;
            }
            set
            {
                this.c16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C17
        {
            get
            {
                return this.c17Field;
            }
            set
            {
                this.c17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C17Specified
        {
            get
            {
                return this.c17FieldSpecified;
            }
            set
            {
                this.c17FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C20
        {
            get
            {
                return this.c20Field;
            }
            set
            {
                this.c20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C20Specified
        {
            get
            {
                return this.c20FieldSpecified;
            }
            set
            {
                this.c20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C381
        {
            get
            {
                return this.c381Field;
            }
            set
            {
                this.c381Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C381Specified
        {
            get
            {
                return this.c381FieldSpecified;
            }
            set
            {
                this.c381FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C39
        {
            get
            {
                return this.c39Field;
            }
            set
            {
                this.c39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C39Specified
        {
            get
            {
                return this.c39FieldSpecified;
            }
            set
            {
                this.c39FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C40
        {
            get
            {
                return this.c40Field;
            }
            set
            {
                this.c40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C40Specified
        {
            get
            {
                return this.c40FieldSpecified;
            }
            set
            {
                this.c40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C41
        {
            get
            {
                return this.c41Field;
            }
            set
            {
                this.c41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C41Specified
        {
            get
            {
                return this.c41FieldSpecified;
            }
            set
            {
                this.c41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C42
        {
            get
            {
                return this.c42Field;
            }
            set
            {
                this.c42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C42Specified
        {
            get
            {
                return this.c42FieldSpecified;
            }
            set
            {
                this.c42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9972
        {
            get
            {
                return this.f9972Field;
            }
            set
            {
                this.f9972Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9972Specified
        {
            get
            {
                return this.f9972FieldSpecified;
            }
            set
            {
                this.f9972FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C43
        {
            get
            {
                return this.c43Field;
            }
            set
            {
                this.c43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C43Specified
        {
            get
            {
                return this.c43FieldSpecified;
            }
            set
            {
                this.c43FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C44
        {
            get
            {
                return this.c44Field;
            }
            set
            {
                this.c44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C44Specified
        {
            get
            {
                return this.c44FieldSpecified;
            }
            set
            {
                this.c44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9903
        {
            get
            {
                return this.f9903Field;
            }
            set
            {
                this.f9903Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9903Specified
        {
            get
            {
                return this.f9903FieldSpecified;
            }
            set
            {
                this.f9903FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C45
        {
            get
            {
                return this.c45Field;
            }
            set
            {
                this.c45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C45Specified
        {
            get
            {
                return this.c45FieldSpecified;
            }
            set
            {
                this.c45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C46
        {
            get
            {
                return this.c46Field;
            }
            set
            {
                this.c46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C46Specified
        {
            get
            {
                return this.c46FieldSpecified;
            }
            set
            {
                this.c46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9971
        {
            get
            {
                return this.f9971Field;
            }
            set
            {
                this.f9971Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9971Specified
        {
            get
            {
                return this.f9971FieldSpecified;
            }
            set
            {
                this.f9971FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C47
        {
            get
            {
                return this.c47Field;
            }
            set
            {
                this.c47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C47Specified
        {
            get
            {
                return this.c47FieldSpecified;
            }
            set
            {
                this.c47FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C50
        {
            get
            {
                return this.c50Field;
            }
            set
            {
                this.c50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C50Specified
        {
            get
            {
                return this.c50FieldSpecified;
            }
            set
            {
                this.c50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C76
        {
            get
            {
                return this.c76Field;
            }
            set
            {
                this.c76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C76Specified
        {
            get
            {
                return this.c76FieldSpecified;
            }
            set
            {
                this.c76FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C78
        {
            get
            {
                return this.c78Field;
            }
            set
            {
                this.c78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C78Specified
        {
            get
            {
                return this.c78FieldSpecified;
            }
            set
            {
                this.c78FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C80
        {
            get
            {
                return this.c80Field;
            }
            set
            {
                this.c80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C80Specified
        {
            get
            {
                return this.c80FieldSpecified;
            }
            set
            {
                this.c80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C85
        {
            get
            {
                return this.c85Field;
            }
            set
            {
                this.c85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C85Specified
        {
            get
            {
                return this.c85FieldSpecified;
            }
            set
            {
                this.c85FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C92
        {
            get
            {
                return this.c92Field;
            }
            set
            {
                this.c92Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C92Specified
        {
            get
            {
                return this.c92FieldSpecified;
            }
            set
            {
                this.c92FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C94
        {
            get
            {
                return this.c94Field;
            }
            set
            {
                this.c94Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C94Specified
        {
            get
            {
                return this.c94FieldSpecified;
            }
            set
            {
                this.c94FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C98
        {
            get
            {
                return this.c98Field;
            }
            set
            {
                this.c98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C98Specified
        {
            get
            {
                return this.c98FieldSpecified;
            }
            set
            {
                this.c98FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C99
        {
            get
            {
                return this.c99Field;
            }
            set
            {
                this.c99Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C99Specified
        {
            get
            {
                return this.c99FieldSpecified;
            }
            set
            {
                this.c99FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D1
        {
            get
            {
                return this.d1Field;
            }
            set
            {
                this.d1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D2
        {
            get
            {
                return this.d2Field;
            }
            set
            {
                this.d2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string D6
        {
            get
            {
                return this.d6Field;
            }
            set
            {
                this.d6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D11
        {
            get
            {
                return this.d11Field;
            }
            set
            {
                this.d11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D12
        {
            get
            {
                return this.d12Field;
            }
            set
            {
                this.d12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D13
        {
            get
            {
                return this.d13Field;
            }
            set
            {
                this.d13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D1401
        {
            get
            {
                return this.d1401Field;
            }
            set
            {
                this.d1401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D1402
        {
            get
            {
                return this.d1402Field;
            }
            set
            {
                this.d1402Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D1403
        {
            get
            {
                return this.d1403Field;
            }
            set
            {
                this.d1403Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D1501
        {
            get
            {
                return this.d1501Field;
            }
            set
            {
                this.d1501Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince D1502
        {
            get
            {
                return this.d1502Field;
            }
            set
            {
                this.d1502Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D1502Specified
        {
            get
            {
                return this.d1502FieldSpecified;
            }
            set
            {
                this.d1502FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D16
        {
            get
            {
                return this.d16Field;
            }
            set
            {
                this.d16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D32
        {
            get
            {
                return this.d32Field;
            }
            set
            {
                this.d32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D33
        {
            get
            {
                return this.d33Field;
            }
            set
            {
                this.d33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D33Specified
        {
            get
            {
                return this.d33FieldSpecified;
            }
            set
            {
                this.d33FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D35
        {
            get
            {
                return this.d35Field;
            }
            set
            {
                this.d35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D36
        {
            get
            {
                return this.d36Field;
            }
            set
            {
                this.d36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D36Specified
        {
            get
            {
                return this.d36FieldSpecified;
            }
            set
            {
                this.d36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D40
        {
            get
            {
                return this.d40Field;
            }
            set
            {
                this.d40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D44
        {
            get
            {
                return this.d44Field;
            }
            set
            {
                this.d44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D46
        {
            get
            {
                return this.d46Field;
            }
            set
            {
                this.d46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D46Specified
        {
            get
            {
                return this.d46FieldSpecified;
            }
            set
            {
                this.d46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D50
        {
            get
            {
                return this.d50Field;
            }
            set
            {
                this.d50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D52
        {
            get
            {
                return this.d52Field;
            }
            set
            {
                this.d52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D52Specified
        {
            get
            {
                return this.d52FieldSpecified;
            }
            set
            {
                this.d52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E401
        {
            get
            {
                return this.e401Field;
            }
            set
            {
                this.e401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E401Specified
        {
            get
            {
                return this.e401FieldSpecified;
            }
            set
            {
                this.e401FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E402
        {
            get
            {
                return this.e402Field;
            }
            set
            {
                this.e402Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E402Specified
        {
            get
            {
                return this.e402FieldSpecified;
            }
            set
            {
                this.e402FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E405
        {
            get
            {
                return this.e405Field;
            }
            set
            {
                this.e405Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E405Specified
        {
            get
            {
                return this.e405FieldSpecified;
            }
            set
            {
                this.e405FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E406
        {
            get
            {
                return this.e406Field;
            }
            set
            {
                this.e406Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E406Specified
        {
            get
            {
                return this.e406FieldSpecified;
            }
            set
            {
                this.e406FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E409
        {
            get
            {
                return this.e409Field;
            }
            set
            {
                this.e409Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E409Specified
        {
            get
            {
                return this.e409FieldSpecified;
            }
            set
            {
                this.e409FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E4091
        {
            get
            {
                return this.e4091Field;
            }
            set
            {
                this.e4091Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E4091Specified
        {
            get
            {
                return this.e4091FieldSpecified;
            }
            set
            {
                this.e4091FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur E4092
        {
            get
            {
                return this.e4092Field;
            }
            set
            {
                this.e4092Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E4092Specified
        {
            get
            {
                return this.e4092FieldSpecified;
            }
            set
            {
                this.e4092FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F43100
        {
            get
            {
                return this.f43100Field;
            }
            set
            {
                this.f43100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F43100Specified
        {
            get
            {
                return this.f43100FieldSpecified;
            }
            set
            {
                this.f43100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F43300
        {
            get
            {
                return this.f43300Field;
            }
            set
            {
                this.f43300Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F43300Specified
        {
            get
            {
                return this.f43300FieldSpecified;
            }
            set
            {
                this.f43300FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F43400
        {
            get
            {
                return this.f43400Field;
            }
            set
            {
                this.f43400Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F43400Specified
        {
            get
            {
                return this.f43400FieldSpecified;
            }
            set
            {
                this.f43400FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F43900
        {
            get
            {
                return this.f43900Field;
            }
            set
            {
                this.f43900Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F43900Specified
        {
            get
            {
                return this.f43900FieldSpecified;
            }
            set
            {
                this.f43900FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E411
        {
            get
            {
                return this.e411Field;
            }
            set
            {
                this.e411Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E411Specified
        {
            get
            {
                return this.e411FieldSpecified;
            }
            set
            {
                this.e411FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E412
        {
            get
            {
                return this.e412Field;
            }
            set
            {
                this.e412Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E412Specified
        {
            get
            {
                return this.e412FieldSpecified;
            }
            set
            {
                this.e412FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E413
        {
            get
            {
                return this.e413Field;
            }
            set
            {
                this.e413Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E413Specified
        {
            get
            {
                return this.e413FieldSpecified;
            }
            set
            {
                this.e413FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E10
        {
            get
            {
                return this.e10Field;
            }
            set
            {
                this.e10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E10Specified
        {
            get
            {
                return this.e10FieldSpecified;
            }
            set
            {
                this.e10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E11
        {
            get
            {
                return this.e11Field;
            }
            set
            {
                this.e11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E11Specified
        {
            get
            {
                return this.e11FieldSpecified;
            }
            set
            {
                this.e11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E12
        {
            get
            {
                return this.e12Field;
            }
            set
            {
                this.e12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E12Specified
        {
            get
            {
                return this.e12FieldSpecified;
            }
            set
            {
                this.e12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E13
        {
            get
            {
                return this.e13Field;
            }
            set
            {
                this.e13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E13Specified
        {
            get
            {
                return this.e13FieldSpecified;
            }
            set
            {
                this.e13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E14
        {
            get
            {
                return this.e14Field;
            }
            set
            {
                this.e14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E14Specified
        {
            get
            {
                return this.e14FieldSpecified;
            }
            set
            {
                this.e14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E15
        {
            get
            {
                return this.e15Field;
            }
            set
            {
                this.e15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E15Specified
        {
            get
            {
                return this.e15FieldSpecified;
            }
            set
            {
                this.e15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F67820
        {
            get
            {
                return this.f67820Field;
            }
            set
            {
                this.f67820Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F67820Specified
        {
            get
            {
                return this.f67820FieldSpecified;
            }
            set
            {
                this.f67820FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F67860
        {
            get
            {
                return this.f67860Field;
            }
            set
            {
                this.f67860Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F67860Specified
        {
            get
            {
                return this.f67860FieldSpecified;
            }
            set
            {
                this.f67860FieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
