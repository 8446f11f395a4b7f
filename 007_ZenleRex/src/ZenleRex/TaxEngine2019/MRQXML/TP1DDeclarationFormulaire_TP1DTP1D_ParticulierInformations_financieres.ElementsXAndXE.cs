namespace ZenleRex.TaxEngine2019.MRQXML
{
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string x252Field;
        
        private string x261Field;
        
        private string x262Field;
        
        private string x271Field;

        private bool x271FieldSpecified;

        private string x272Field;

        private bool x272FieldSpecified;

        private string x281Field;

        private bool x281FieldSpecified;

        private string x282Field;

        private bool x282FieldSpecified;

        private string x291Field;

        private bool x291FieldSpecified;

        private string x292Field;

        private bool x292FieldSpecified;

        private string x301Field;

        private bool x301FieldSpecified;

        private string x302Field;

        private bool x302FieldSpecified;

        private string x311Field;

        private bool x311FieldSpecified;

        private string x312Field;

        private bool x312FieldSpecified;

        private string x321Field;

        private bool x321FieldSpecified;

        private string x322Field;

        private bool x322FieldSpecified;

        private string x331Field;

        private bool x331FieldSpecified;

        private string x332Field;

        private bool x332FieldSpecified;

        private string x341Field;

        private bool x341FieldSpecified;

        private string x342Field;

        private bool x342FieldSpecified;

        private string x351Field;

        private bool x351FieldSpecified;

        private string x352Field;

        private bool x352FieldSpecified;

        private string x361Field;

        private bool x361FieldSpecified;

        private string x362Field;

        private bool x362FieldSpecified;

        private string x371Field;

        private bool x371FieldSpecified;

        private string x372Field;

        private bool x372FieldSpecified;

        private string x3711Field;

        private string x3712Field;

        private string x381Field;

        private bool x381FieldSpecified;

        private string x382Field;

        private bool x382FieldSpecified;

        private string x391Field;

        private bool x391FieldSpecified;

        private string x392Field;

        private bool x392FieldSpecified;

        private string x401Field;

        private bool x401FieldSpecified;

        private string x402Field;

        private bool x402FieldSpecified;

        private string x411Field;

        private bool x411FieldSpecified;

        private string x412Field;

        private bool x412FieldSpecified;

        private string xEA21Field;

        private bool xEA21FieldSpecified;

        private string xEA22Field;

        private bool xEA22FieldSpecified;

        private string xEA31Field;

        private bool xEA31FieldSpecified;

        private string xEA32Field;

        private bool xEA32FieldSpecified;

        private string xEA311Field;

        private bool xEA311FieldSpecified;

        private string xEA312Field;

        private bool xEA312FieldSpecified;

        private string xEA41Field;

        private bool xEA41FieldSpecified;

        private string xEA42Field;

        private bool xEA42FieldSpecified;

        private string xEB21Field;

        private bool xEB21FieldSpecified;

        private string xEB22Field;

        private bool xEB22FieldSpecified;

        private string xEB31Field;

        private bool xEB31FieldSpecified;

        private string xEB32Field;

        private bool xEB32FieldSpecified;

        private string xEB311Field;

        private bool xEB311FieldSpecified;

        private string xEB312Field;

        private bool xEB312FieldSpecified;

        private string xEB41Field;

        private bool xEB41FieldSpecified;

        private string xEB42Field;

        private bool xEB42FieldSpecified;

        private string xEC21Field;

        private bool xEC21FieldSpecified;

        private string xEC22Field;

        private bool xEC22FieldSpecified;

        private string xEC31Field;

        private bool xEC31FieldSpecified;

        private string xEC32Field;

        private bool xEC32FieldSpecified;

        private string xEC311Field;

        private bool xEC311FieldSpecified;

        private string xEC312Field;

        private bool xEC312FieldSpecified;

        private string xEC41Field;

        private bool xEC41FieldSpecified;

        private string xEC42Field;

        private bool xEC42FieldSpecified;

        private string xED21Field;

        private bool xED21FieldSpecified;

        private string xED22Field;

        private bool xED22FieldSpecified;

        private string xED31Field;

        private bool xED31FieldSpecified;

        private string xED32Field;

        private bool xED32FieldSpecified;

        private string xED311Field;

        private bool xED311FieldSpecified;

        private string xED312Field;

        private bool xED312FieldSpecified;

        private string xED41Field;

        private bool xED41FieldSpecified;

        private string xED42Field;

        private bool xED42FieldSpecified;

        private string x501Field;

        private bool x501FieldSpecified;

        private string x502Field;

        private bool x502FieldSpecified;

        private string x511Field;

        private bool x511FieldSpecified;

        private string x512Field;

        private bool x512FieldSpecified;

        private string x521Field;

        private bool x521FieldSpecified;

        private string x522Field;

        private bool x522FieldSpecified;

        private string x531Field;

        private bool x531FieldSpecified;

        private string x532Field;

        private bool x532FieldSpecified;

        private string x541Field;

        private bool x541FieldSpecified;

        private string x542Field;

        private bool x542FieldSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X252 {
            get {
                return this.x252Field;
            }
            set {
                this.x252Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X261 {
            get {
                return this.x261Field;
            }
            set {
                this.x261Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X262 {
            get {
                return this.x262Field;
            }
            set {
                this.x262Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X271 {
            get {
                return this.x271Field;
            }
            set {
                this.x271Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X271Specified {
            get {
                return this.x271FieldSpecified;
            }
            set {
                this.x271FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X272 {
            get {
                return this.x272Field;
            }
            set {
                this.x272Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X272Specified {
            get {
                return this.x272FieldSpecified;
            }
            set {
                this.x272FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X281 {
            get {
                return this.x281Field;
            }
            set {
                this.x281Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X281Specified {
            get {
                return this.x281FieldSpecified;
            }
            set {
                this.x281FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X282 {
            get {
                return this.x282Field;
            }
            set {
                this.x282Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X282Specified {
            get {
                return this.x282FieldSpecified;
            }
            set {
                this.x282FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X291 {
            get {
                return this.x291Field;
            }
            set {
                this.x291Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X291Specified {
            get {
                return this.x291FieldSpecified;
            }
            set {
                this.x291FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X292 {
            get {
                return this.x292Field;
            }
            set {
                this.x292Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X292Specified {
            get {
                return this.x292FieldSpecified;
            }
            set {
                this.x292FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X301 {
            get {
                return this.x301Field;
            }
            set {
                this.x301Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X301Specified {
            get {
                return this.x301FieldSpecified;
            }
            set {
                this.x301FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X302 {
            get {
                return this.x302Field;
            }
            set {
                this.x302Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X302Specified {
            get {
                return this.x302FieldSpecified;
            }
            set {
                this.x302FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X311 {
            get {
                return this.x311Field;
            }
            set {
                this.x311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X311Specified {
            get {
                return this.x311FieldSpecified;
            }
            set {
                this.x311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X312 {
            get {
                return this.x312Field;
            }
            set {
                this.x312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X312Specified {
            get {
                return this.x312FieldSpecified;
            }
            set {
                this.x312FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X321 {
            get {
                return this.x321Field;
            }
            set {
                this.x321Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X321Specified {
            get {
                return this.x321FieldSpecified;
            }
            set {
                this.x321FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X322 {
            get {
                return this.x322Field;
            }
            set {
                this.x322Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X322Specified {
            get {
                return this.x322FieldSpecified;
            }
            set {
                this.x322FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X331 {
            get {
                return this.x331Field;
            }
            set {
                this.x331Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X331Specified {
            get {
                return this.x331FieldSpecified;
            }
            set {
                this.x331FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X332 {
            get {
                return this.x332Field;
            }
            set {
                this.x332Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X332Specified {
            get {
                return this.x332FieldSpecified;
            }
            set {
                this.x332FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X341 {
            get {
                return this.x341Field;
            }
            set {
                this.x341Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X341Specified {
            get {
                return this.x341FieldSpecified;
            }
            set {
                this.x341FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X342 {
            get {
                return this.x342Field;
            }
            set {
                this.x342Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X342Specified {
            get {
                return this.x342FieldSpecified;
            }
            set {
                this.x342FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X351 {
            get {
                return this.x351Field;
            }
            set {
                this.x351Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X351Specified {
            get {
                return this.x351FieldSpecified;
            }
            set {
                this.x351FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X352 {
            get {
                return this.x352Field;
            }
            set {
                this.x352Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X352Specified {
            get {
                return this.x352FieldSpecified;
            }
            set {
                this.x352FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X361 {
            get {
                return this.x361Field;
            }
            set {
                this.x361Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X361Specified {
            get {
                return this.x361FieldSpecified;
            }
            set {
                this.x361FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X362 {
            get {
                return this.x362Field;
            }
            set {
                this.x362Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X362Specified {
            get {
                return this.x362FieldSpecified;
            }
            set {
                this.x362FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X371 {
            get {
                return this.x371Field;
            }
            set {
                this.x371Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X371Specified {
            get {
                return this.x371FieldSpecified;
            }
            set {
                this.x371FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X372 {
            get {
                return this.x372Field;
            }
            set {
                this.x372Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X372Specified {
            get {
                return this.x372FieldSpecified;
            }
            set {
                this.x372FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X3711 {
            get {
                return this.x3711Field;
            }
            set {
                this.x3711Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X3712 {
            get {
                return this.x3712Field;
            }
            set {
                this.x3712Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X381 {
            get {
                return this.x381Field;
            }
            set {
                this.x381Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X381Specified {
            get {
                return this.x381FieldSpecified;
            }
            set {
                this.x381FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X382 {
            get {
                return this.x382Field;
            }
            set {
                this.x382Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X382Specified {
            get {
                return this.x382FieldSpecified;
            }
            set {
                this.x382FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X391 {
            get {
                return this.x391Field;
            }
            set {
                this.x391Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X391Specified {
            get {
                return this.x391FieldSpecified;
            }
            set {
                this.x391FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X392 {
            get {
                return this.x392Field;
            }
            set {
                this.x392Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X392Specified {
            get {
                return this.x392FieldSpecified;
            }
            set {
                this.x392FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X401 {
            get {
                return this.x401Field;
            }
            set {
                this.x401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X401Specified {
            get {
                return this.x401FieldSpecified;
            }
            set {
                this.x401FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X402 {
            get {
                return this.x402Field;
            }
            set {
                this.x402Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X402Specified {
            get {
                return this.x402FieldSpecified;
            }
            set {
                this.x402FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X411 {
            get {
                return this.x411Field;
            }
            set {
                this.x411Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X411Specified {
            get {
                return this.x411FieldSpecified;
            }
            set {
                this.x411FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X412 {
            get {
                return this.x412Field;
            }
            set {
                this.x412Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X412Specified {
            get {
                return this.x412FieldSpecified;
            }
            set {
                this.x412FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA21 {
            get {
                return this.xEA21Field;
            }
            set {
                this.xEA21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA21Specified {
            get {
                return this.xEA21FieldSpecified;
            }
            set {
                this.xEA21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA22 {
            get {
                return this.xEA22Field;
            }
            set {
                this.xEA22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA22Specified {
            get {
                return this.xEA22FieldSpecified;
            }
            set {
                this.xEA22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA31 {
            get {
                return this.xEA31Field;
            }
            set {
                this.xEA31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA31Specified {
            get {
                return this.xEA31FieldSpecified;
            }
            set {
                this.xEA31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA32 {
            get {
                return this.xEA32Field;
            }
            set {
                this.xEA32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA32Specified {
            get {
                return this.xEA32FieldSpecified;
            }
            set {
                this.xEA32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA311 {
            get {
                return this.xEA311Field;
            }
            set {
                this.xEA311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA311Specified {
            get {
                return this.xEA311FieldSpecified;
            }
            set {
                this.xEA311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA312 {
            get {
                return this.xEA312Field;
            }
            set {
                this.xEA312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA312Specified {
            get {
                return this.xEA312FieldSpecified;
            }
            set {
                this.xEA312FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA41 {
            get {
                return this.xEA41Field;
            }
            set {
                this.xEA41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA41Specified {
            get {
                return this.xEA41FieldSpecified;
            }
            set {
                this.xEA41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEA42 {
            get {
                return this.xEA42Field;
            }
            set {
                this.xEA42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEA42Specified {
            get {
                return this.xEA42FieldSpecified;
            }
            set {
                this.xEA42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB21 {
            get {
                return this.xEB21Field;
            }
            set {
                this.xEB21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB21Specified {
            get {
                return this.xEB21FieldSpecified;
            }
            set {
                this.xEB21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB22 {
            get {
                return this.xEB22Field;
            }
            set {
                this.xEB22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB22Specified {
            get {
                return this.xEB22FieldSpecified;
            }
            set {
                this.xEB22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB31 {
            get {
                return this.xEB31Field;
            }
            set {
                this.xEB31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB31Specified {
            get {
                return this.xEB31FieldSpecified;
            }
            set {
                this.xEB31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB32 {
            get {
                return this.xEB32Field;
            }
            set {
                this.xEB32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB32Specified {
            get {
                return this.xEB32FieldSpecified;
            }
            set {
                this.xEB32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB311 {
            get {
                return this.xEB311Field;
            }
            set {
                this.xEB311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB311Specified {
            get {
                return this.xEB311FieldSpecified;
            }
            set {
                this.xEB311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB312 {
            get {
                return this.xEB312Field;
            }
            set {
                this.xEB312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB312Specified {
            get {
                return this.xEB312FieldSpecified;
            }
            set {
                this.xEB312FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB41 {
            get {
                return this.xEB41Field;
            }
            set {
                this.xEB41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB41Specified {
            get {
                return this.xEB41FieldSpecified;
            }
            set {
                this.xEB41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEB42 {
            get {
                return this.xEB42Field;
            }
            set {
                this.xEB42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEB42Specified {
            get {
                return this.xEB42FieldSpecified;
            }
            set {
                this.xEB42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC21 {
            get {
                return this.xEC21Field;
            }
            set {
                this.xEC21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC21Specified {
            get {
                return this.xEC21FieldSpecified;
            }
            set {
                this.xEC21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC22 {
            get {
                return this.xEC22Field;
            }
            set {
                this.xEC22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC22Specified {
            get {
                return this.xEC22FieldSpecified;
            }
            set {
                this.xEC22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC31 {
            get {
                return this.xEC31Field;
            }
            set {
                this.xEC31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC31Specified {
            get {
                return this.xEC31FieldSpecified;
            }
            set {
                this.xEC31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC32 {
            get {
                return this.xEC32Field;
            }
            set {
                this.xEC32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC32Specified {
            get {
                return this.xEC32FieldSpecified;
            }
            set {
                this.xEC32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC311 {
            get {
                return this.xEC311Field;
            }
            set {
                this.xEC311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC311Specified {
            get {
                return this.xEC311FieldSpecified;
            }
            set {
                this.xEC311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC312 {
            get {
                return this.xEC312Field;
            }
            set {
                this.xEC312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC312Specified {
            get {
                return this.xEC312FieldSpecified;
            }
            set {
                this.xEC312FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC41 {
            get {
                return this.xEC41Field;
            }
            set {
                this.xEC41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC41Specified {
            get {
                return this.xEC41FieldSpecified;
            }
            set {
                this.xEC41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XEC42 {
            get {
                return this.xEC42Field;
            }
            set {
                this.xEC42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XEC42Specified {
            get {
                return this.xEC42FieldSpecified;
            }
            set {
                this.xEC42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED21 {
            get {
                return this.xED21Field;
            }
            set {
                this.xED21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED21Specified {
            get {
                return this.xED21FieldSpecified;
            }
            set {
                this.xED21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED22 {
            get {
                return this.xED22Field;
            }
            set {
                this.xED22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED22Specified {
            get {
                return this.xED22FieldSpecified;
            }
            set {
                this.xED22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED31 {
            get {
                return this.xED31Field;
            }
            set {
                this.xED31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED31Specified {
            get {
                return this.xED31FieldSpecified;
            }
            set {
                this.xED31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED32 {
            get {
                return this.xED32Field;
            }
            set {
                this.xED32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED32Specified {
            get {
                return this.xED32FieldSpecified;
            }
            set {
                this.xED32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED311 {
            get {
                return this.xED311Field;
            }
            set {
                this.xED311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED311Specified {
            get {
                return this.xED311FieldSpecified;
            }
            set {
                this.xED311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED312 {
            get {
                return this.xED312Field;
            }
            set {
                this.xED312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED312Specified {
            get {
                return this.xED312FieldSpecified;
            }
            set {
                this.xED312FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED41 {
            get {
                return this.xED41Field;
            }
            set {
                this.xED41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED41Specified {
            get {
                return this.xED41FieldSpecified;
            }
            set {
                this.xED41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XED42 {
            get {
                return this.xED42Field;
            }
            set {
                this.xED42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XED42Specified {
            get {
                return this.xED42FieldSpecified;
            }
            set {
                this.xED42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X501 {
            get {
                return this.x501Field;
            }
            set {
                this.x501Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X501Specified {
            get {
                return this.x501FieldSpecified;
            }
            set {
                this.x501FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X502 {
            get {
                return this.x502Field;
            }
            set {
                this.x502Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X502Specified {
            get {
                return this.x502FieldSpecified;
            }
            set {
                this.x502FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X511 {
            get {
                return this.x511Field;
            }
            set {
                this.x511Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X511Specified {
            get {
                return this.x511FieldSpecified;
            }
            set {
                this.x511FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X512 {
            get {
                return this.x512Field;
            }
            set {
                this.x512Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X512Specified {
            get {
                return this.x512FieldSpecified;
            }
            set {
                this.x512FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X521 {
            get {
                return this.x521Field;
            }
            set {
                this.x521Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X521Specified {
            get {
                return this.x521FieldSpecified;
            }
            set {
                this.x521FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X522 {
            get {
                return this.x522Field;
            }
            set {
                this.x522Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X522Specified {
            get {
                return this.x522FieldSpecified;
            }
            set {
                this.x522FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X531 {
            get {
                return this.x531Field;
            }
            set {
                this.x531Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X531Specified {
            get {
                return this.x531FieldSpecified;
            }
            set {
                this.x531FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X532 {
            get {
                return this.x532Field;
            }
            set {
                this.x532Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X532Specified {
            get {
                return this.x532FieldSpecified;
            }
            set {
                this.x532FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X541 {
            get {
                return this.x541Field;
            }
            set {
                this.x541Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X541Specified {
            get {
                return this.x541FieldSpecified;
            }
            set {
                this.x541FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X542 {
            get {
                return this.x542Field;
            }
            set {
                this.x542Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X542Specified {
            get {
                return this.x542FieldSpecified;
            }
            set {
                this.x542FieldSpecified = value;
            }
        }
    }
}
