namespace ZenleRex.TaxEngine2019.MRQXML {
    using System;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string e25Field;
        
        private bool e25FieldSpecified;
        
        private string e251Field;
        
        private bool e251FieldSpecified;
        
        private string e26Field;
        
        private bool e26FieldSpecified;
        
        private string e261Field;
        
        private bool e261FieldSpecified;
        
        private string e27Field;
        
        private bool e27FieldSpecified;
        
        private string e271Field;
        
        private bool e271FieldSpecified;
        
        private string e28Field;
        
        private bool e28FieldSpecified;
        
        private string e281Field;
        
        private bool e281FieldSpecified;
        
        private string e29Field;
        
        private bool e29FieldSpecified;
        
        private string e291Field;
        
        private bool e291FieldSpecified;
        
        private string e30Field;
        
        private bool e30FieldSpecified;
        
        private string e301Field;
        
        private bool e301FieldSpecified;
        
        private string e31Field;
        
        private bool e31FieldSpecified;
        
        private string e311Field;
        
        private bool e311FieldSpecified;
        
        private string e32Field;
        
        private bool e32FieldSpecified;
        
        private string e60Field;
        
        private bool e60FieldSpecified;
        
        private string f10Field;
        
        private bool f10FieldSpecified;
        
        private string f12Field;
        
        private bool f12FieldSpecified;
        
        private string f14Field;
        
        private bool f14FieldSpecified;
        
        private string f16Field;
        
        private bool f16FieldSpecified;
        
        private string f18Field;
        
        private bool f18FieldSpecified;
        
        private string f20Field;
        
        private bool f20FieldSpecified;
        
        private string f22Field;
        
        private bool f22FieldSpecified;
        
        private string f23Field;
        
        private bool f23FieldSpecified;
        
        private string f24Field;
        
        private bool f24FieldSpecified;
        
        private string f25Field;
        
        private bool f25FieldSpecified;
        
        private string f26Field;
        
        private bool f26FieldSpecified;
        
        private string f28Field;
        
        private bool f28FieldSpecified;
        
        private string f29Field;
        
        private bool f29FieldSpecified;
        
        private string f30Field;
        
        private bool f30FieldSpecified;
        
        private string f31Field;
        
        private bool f31FieldSpecified;
        
        private string f33Field;
        
        private bool f33FieldSpecified;
        
        private string f34Field;
        
        private bool f34FieldSpecified;
        
        private string f36Field;
        
        private bool f36FieldSpecified;
        
        private string f41Field;
        
        private bool f41FieldSpecified;
        
        private string f42Field;
        
        private bool f42FieldSpecified;
        
        private string f43Field;
        
        private bool f43FieldSpecified;
        
        private string f44Field;
        
        private bool f44FieldSpecified;
        
        private string f45Field;
        
        private bool f45FieldSpecified;
        
        private string f46Field;
        
        private bool f46FieldSpecified;
        
        private string f54Field;
        
        private bool f54FieldSpecified;
        
        private string f56Field;
        
        private bool f56FieldSpecified;
        
        private string f58Field;
        
        private bool f58FieldSpecified;
        
        private string f60Field;
        
        private bool f60FieldSpecified;
        
        private string f62Field;
        
        private bool f62FieldSpecified;
        
        private string f68Field;
        
        private bool f68FieldSpecified;
        
        private string f70Field;
        
        private bool f70FieldSpecified;
        
        private string f76Field;
        
        private bool f76FieldSpecified;
        
        private string f78Field;
        
        private bool f78FieldSpecified;
        
        private string f80Field;
        
        private bool f80FieldSpecified;
        
        private string f82Field;
        
        private bool f82FieldSpecified;
        
        private string f761Field;
        
        private bool f761FieldSpecified;
        
        private string f781Field;
        
        private bool f781FieldSpecified;
        
        private string f801Field;
        
        private bool f801FieldSpecified;
        
        private string f821Field;
        
        private bool f821FieldSpecified;
        
        private string g10Field;
        
        private bool g10FieldSpecified;
        
        private string g12Field;
        
        private bool g12FieldSpecified;
        
        private string g13Field;
        
        private bool g13FieldSpecified;
        
        private string g14Field;
        
        private bool g14FieldSpecified;
        
        private string g15Field;
        
        private bool g15FieldSpecified;
        
        private string g16Field;
        
        private bool g16FieldSpecified;
        
        private string g18Field;
        
        private bool g18FieldSpecified;
        
        private string g19Field;
        
        private bool g19FieldSpecified;
        
        private string g20Field;
        
        private bool g20FieldSpecified;
        
        private string g22Field;
        
        private bool g22FieldSpecified;
        
        private string g24Field;
        
        private bool g24FieldSpecified;
        
        private string g26Field;
        
        private bool g26FieldSpecified;
        
        private string g28Field;
        
        private bool g28FieldSpecified;
        
        private string g30Field;
        
        private bool g30FieldSpecified;
        
        private string g32Field;
        
        private bool g32FieldSpecified;
        
        private string g34Field;
        
        private bool g34FieldSpecified;
        
        private string g36Field;
        
        private bool g36FieldSpecified;
        
        private string g38Field;
        
        private bool g38FieldSpecified;
        
        private string g40Field;
        
        private bool g40FieldSpecified;
        
        private string g44Field;
        
        private bool g44FieldSpecified;
        
        private string g46Field;
        
        private bool g46FieldSpecified;
        
        private string g47Field;
        
        private bool g47FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E25 {
            get {
                return this.e25Field;
            }
            set {
                this.e25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E25Specified {
            get {
                return this.e25FieldSpecified;
            }
            set {
                this.e25FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E251 {
            get {
                return this.e251Field;
            }
            set {
                this.e251Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E251Specified {
            get {
                return this.e251FieldSpecified;
            }
            set {
                this.e251FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E26 {
            get {
                return this.e26Field;
            }
            set {
                this.e26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E26Specified {
            get {
                return this.e26FieldSpecified;
            }
            set {
                this.e26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E261 {
            get {
                return this.e261Field;
            }
            set {
                this.e261Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E261Specified {
            get {
                return this.e261FieldSpecified;
            }
            set {
                this.e261FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E27 {
            get {
                return this.e27Field;
            }
            set {
                this.e27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E27Specified {
            get {
                return this.e27FieldSpecified;
            }
            set {
                this.e27FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E271 {
            get {
                return this.e271Field;
            }
            set {
                this.e271Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E271Specified {
            get {
                return this.e271FieldSpecified;
            }
            set {
                this.e271FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E28 {
            get {
                return this.e28Field;
            }
            set {
                this.e28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E28Specified {
            get {
                return this.e28FieldSpecified;
            }
            set {
                this.e28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E281 {
            get {
                return this.e281Field;
            }
            set {
                this.e281Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E281Specified {
            get {
                return this.e281FieldSpecified;
            }
            set {
                this.e281FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E29 {
            get {
                return this.e29Field;
            }
            set {
                this.e29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E29Specified {
            get {
                return this.e29FieldSpecified;
            }
            set {
                this.e29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E291 {
            get {
                return this.e291Field;
            }
            set {
                this.e291Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E291Specified {
            get {
                return this.e291FieldSpecified;
            }
            set {
                this.e291FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E30 {
            get {
                return this.e30Field;
            }
            set {
                this.e30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E30Specified {
            get {
                return this.e30FieldSpecified;
            }
            set {
                this.e30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E301 {
            get {
                return this.e301Field;
            }
            set {
                this.e301Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E301Specified {
            get {
                return this.e301FieldSpecified;
            }
            set {
                this.e301FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E31 {
            get {
                return this.e31Field;
            }
            set {
                this.e31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E31Specified {
            get {
                return this.e31FieldSpecified;
            }
            set {
                this.e31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E311 {
            get {
                return this.e311Field;
            }
            set {
                this.e311Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E311Specified {
            get {
                return this.e311FieldSpecified;
            }
            set {
                this.e311FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E32 {
            get {
                return this.e32Field;
            }
            set {
                this.e32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E32Specified {
            get {
                return this.e32FieldSpecified;
            }
            set {
                this.e32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E60 {
            get {
                return this.e60Field;
            }
            set {
                this.e60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E60Specified {
            get {
                return this.e60FieldSpecified;
            }
            set {
                this.e60FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F10 {
            get {
                return this.f10Field;
            }
            set {
                this.f10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F10Specified {
            get {
                return this.f10FieldSpecified;
            }
            set {
                this.f10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F12 {
            get {
                return this.f12Field;
            }
            set {
                this.f12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F12Specified {
            get {
                return this.f12FieldSpecified;
            }
            set {
                this.f12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F14 {
            get {
                return this.f14Field;
            }
            set {
                this.f14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F14Specified {
            get {
                return this.f14FieldSpecified;
            }
            set {
                this.f14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F16 {
            get {
                return this.f16Field;
            }
            set {
                this.f16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F16Specified {
            get {
                return this.f16FieldSpecified;
            }
            set {
                this.f16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F18 {
            get {
                return this.f18Field;
            }
            set {
                this.f18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F18Specified {
            get {
                return this.f18FieldSpecified;
            }
            set {
                this.f18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F20 {
            get {
                return this.f20Field;
            }
            set {
                this.f20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F20Specified {
            get {
                return this.f20FieldSpecified;
            }
            set {
                this.f20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F22 {
            get {
                return this.f22Field;
            }
            set {
                this.f22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F22Specified {
            get {
                return this.f22FieldSpecified;
            }
            set {
                this.f22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F23 {
            get {
                return this.f23Field;
            }
            set {
                this.f23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F23Specified {
            get {
                return this.f23FieldSpecified;
            }
            set {
                this.f23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F24 {
            get {
                return this.f24Field;
            }
            set {
                this.f24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F24Specified {
            get {
                return this.f24FieldSpecified;
            }
            set {
                this.f24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F25 {
            get {
                return this.f25Field;
            }
            set {
                this.f25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F25Specified {
            get {
                return this.f25FieldSpecified;
            }
            set {
                this.f25FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F26 {
            get {
                return this.f26Field;
            }
            set {
                this.f26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F26Specified {
            get {
                return this.f26FieldSpecified;
            }
            set {
                this.f26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F28 {
            get {
                return this.f28Field;
            }
            set {
                this.f28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F28Specified {
            get {
                return this.f28FieldSpecified;
            }
            set {
                this.f28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F29 {
            get {
                return this.f29Field;
            }
            set {
                this.f29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F29Specified {
            get {
                return this.f29FieldSpecified;
            }
            set {
                this.f29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F30 {
            get {
                return this.f30Field;
            }
            set {
                this.f30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F30Specified {
            get {
                return this.f30FieldSpecified;
            }
            set {
                this.f30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F31 {
            get {
                return this.f31Field;
            }
            set {
                this.f31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F31Specified {
            get {
                return this.f31FieldSpecified;
            }
            set {
                this.f31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F33 {
            get {
                return this.f33Field;
            }
            set {
                this.f33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F33Specified {
            get {
                return this.f33FieldSpecified;
            }
            set {
                this.f33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F34 {
            get {
                return this.f34Field;
            }
            set {
                this.f34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F34Specified {
            get {
                return this.f34FieldSpecified;
            }
            set {
                this.f34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F36 {
            get {
                return this.f36Field;
            }
            set {
                this.f36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F36Specified {
            get {
                return this.f36FieldSpecified;
            }
            set {
                this.f36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F41 {
            get {
                return this.f41Field;
            }
            set {
                this.f41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F41Specified {
            get {
                return this.f41FieldSpecified;
            }
            set {
                this.f41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F42 {
            get {
                return this.f42Field;
            }
            set {
                this.f42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F42Specified {
            get {
                return this.f42FieldSpecified;
            }
            set {
                this.f42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F43 {
            get {
                return this.f43Field;
            }
            set {
                this.f43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F43Specified {
            get {
                return this.f43FieldSpecified;
            }
            set {
                this.f43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F44 {
            get {
                return this.f44Field;
            }
            set {
                this.f44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F44Specified {
            get {
                return this.f44FieldSpecified;
            }
            set {
                this.f44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F45 {
            get {
                return this.f45Field;
            }
            set {
                this.f45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F45Specified {
            get {
                return this.f45FieldSpecified;
            }
            set {
                this.f45FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F46 {
            get {
                return this.f46Field;
            }
            set {
                this.f46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F46Specified {
            get {
                return this.f46FieldSpecified;
            }
            set {
                this.f46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F54 {
            get {
                return this.f54Field;
            }
            set {
                this.f54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F54Specified {
            get {
                return this.f54FieldSpecified;
            }
            set {
                this.f54FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F56 {
            get {
                return this.f56Field;
            }
            set {
                this.f56Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F56Specified {
            get {
                return this.f56FieldSpecified;
            }
            set {
                this.f56FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F58 {
            get {
                return this.f58Field;
            }
            set {
                this.f58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F58Specified {
            get {
                return this.f58FieldSpecified;
            }
            set {
                this.f58FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F60 {
            get {
                return this.f60Field;
            }
            set {
                this.f60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F60Specified {
            get {
                return this.f60FieldSpecified;
            }
            set {
                this.f60FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F62 {
            get {
                return this.f62Field;
            }
            set {
                this.f62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F62Specified {
            get {
                return this.f62FieldSpecified;
            }
            set {
                this.f62FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F68 {
            get {
                return this.f68Field;
            }
            set {
                this.f68Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F68Specified {
            get {
                return this.f68FieldSpecified;
            }
            set {
                this.f68FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F70 {
            get {
                return this.f70Field;
            }
            set {
                this.f70Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F70Specified {
            get {
                return this.f70FieldSpecified;
            }
            set {
                this.f70FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F76 {
            get {
                return this.f76Field;
            }
            set {
                this.f76Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F76Specified {
            get {
                return this.f76FieldSpecified;
            }
            set {
                this.f76FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F78 {
            get {
                return this.f78Field;
            }
            set {
                this.f78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F78Specified {
            get {
                return this.f78FieldSpecified;
            }
            set {
                this.f78FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F80 {
            get {
                return this.f80Field;
            }
            set {
                this.f80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F80Specified {
            get {
                return this.f80FieldSpecified;
            }
            set {
                this.f80FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F82 {
            get {
                return this.f82Field;
            }
            set {
                this.f82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F82Specified {
            get {
                return this.f82FieldSpecified;
            }
            set {
                this.f82FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F761 {
            get {
                return this.f761Field;
            }
            set {
                this.f761Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F761Specified {
            get {
                return this.f761FieldSpecified;
            }
            set {
                this.f761FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F781 {
            get {
                return this.f781Field;
            }
            set {
                this.f781Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F781Specified {
            get {
                return this.f781FieldSpecified;
            }
            set {
                this.f781FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F801 {
            get {
                return this.f801Field;
            }
            set {
                this.f801Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F801Specified {
            get {
                return this.f801FieldSpecified;
            }
            set {
                this.f801FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F821 {
            get {
                return this.f821Field;
            }
            set {
                this.f821Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F821Specified {
            get {
                return this.f821FieldSpecified;
            }
            set {
                this.f821FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G10 {
            get {
                return this.g10Field;
            }
            set {
                this.g10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G10Specified {
            get {
                return this.g10FieldSpecified;
            }
            set {
                this.g10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G12 {
            get {
                return this.g12Field;
            }
            set {
                this.g12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G12Specified {
            get {
                return this.g12FieldSpecified;
            }
            set {
                this.g12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G13 {
            get {
                return this.g13Field;
            }
            set {
                this.g13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G13Specified {
            get {
                return this.g13FieldSpecified;
            }
            set {
                this.g13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G14 {
            get {
                return this.g14Field;
            }
            set {
                this.g14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G14Specified {
            get {
                return this.g14FieldSpecified;
            }
            set {
                this.g14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G15 {
            get {
                return this.g15Field;
            }
            set {
                this.g15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G15Specified {
            get {
                return this.g15FieldSpecified;
            }
            set {
                this.g15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G16 {
            get {
                return this.g16Field;
            }
            set {
                this.g16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G16Specified {
            get {
                return this.g16FieldSpecified;
            }
            set {
                this.g16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G18 {
            get {
                return this.g18Field;
            }
            set {
                this.g18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G18Specified {
            get {
                return this.g18FieldSpecified;
            }
            set {
                this.g18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G19 {
            get {
                return this.g19Field;
            }
            set {
                this.g19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G19Specified {
            get {
                return this.g19FieldSpecified;
            }
            set {
                this.g19FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G20 {
            get {
                return this.g20Field;
            }
            set {
                this.g20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G20Specified {
            get {
                return this.g20FieldSpecified;
            }
            set {
                this.g20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G22 {
            get {
                return this.g22Field;
            }
            set {
                this.g22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G22Specified {
            get {
                return this.g22FieldSpecified;
            }
            set {
                this.g22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G24 {
            get {
                return this.g24Field;
            }
            set {
                this.g24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G24Specified {
            get {
                return this.g24FieldSpecified;
            }
            set {
                this.g24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G26 {
            get {
                return this.g26Field;
            }
            set {
                this.g26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G26Specified {
            get {
                return this.g26FieldSpecified;
            }
            set {
                this.g26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G28 {
            get {
                return this.g28Field;
            }
            set {
                this.g28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G28Specified {
            get {
                return this.g28FieldSpecified;
            }
            set {
                this.g28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G30 {
            get {
                return this.g30Field;
            }
            set {
                this.g30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G30Specified {
            get {
                return this.g30FieldSpecified;
            }
            set {
                this.g30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G32 {
            get {
                return this.g32Field;
            }
            set {
                this.g32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G32Specified {
            get {
                return this.g32FieldSpecified;
            }
            set {
                this.g32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G34 {
            get {
                return this.g34Field;
            }
            set {
                this.g34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G34Specified {
            get {
                return this.g34FieldSpecified;
            }
            set {
                this.g34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G36 {
            get {
                return this.g36Field;
            }
            set {
                this.g36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G36Specified {
            get {
                return this.g36FieldSpecified;
            }
            set {
                this.g36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G38 {
            get {
                return this.g38Field;
            }
            set {
                this.g38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G38Specified {
            get {
                return this.g38FieldSpecified;
            }
            set {
                this.g38FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G40 {
            get {
                return this.g40Field;
            }
            set {
                this.g40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G40Specified {
            get {
                return this.g40FieldSpecified;
            }
            set {
                this.g40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G44 {
            get {
                return this.g44Field;
            }
            set {
                this.g44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G44Specified {
            get {
                return this.g44FieldSpecified;
            }
            set {
                this.g44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G46 {
            get {
                return this.g46Field;
            }
            set {
                this.g46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G46Specified {
            get {
                return this.g46FieldSpecified;
            }
            set {
                this.g46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G47 {
            get {
                return this.g47Field;
            }
            set {
                this.g47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G47Specified {
            get {
                return this.g47FieldSpecified;
            }
            set {
                this.g47FieldSpecified = value;
            }
        }
    }
}
