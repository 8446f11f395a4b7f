namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;

    
    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF44 {
            get {
                return this.bF44Field;
            }
            set {
                this.bF44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF44Specified {
            get {
                return this.bF44FieldSpecified;
            }
            set {
                this.bF44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF38 {
            get {
                return this.bF38Field;
            }
            set {
                this.bF38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF38Specified {
            get {
                return this.bF38FieldSpecified;
            }
            set {
                this.bF38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF48 {
            get {
                return this.bF48Field;
            }
            set {
                this.bF48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF48Specified {
            get {
                return this.bF48FieldSpecified;
            }
            set {
                this.bF48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF381 {
            get {
                return this.bF381Field;
            }
            set {
                this.bF381Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF381Specified {
            get {
                return this.bF381FieldSpecified;
            }
            set {
                this.bF381FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF481 {
            get {
                return this.bF481Field;
            }
            set {
                this.bF481Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF481Specified {
            get {
                return this.bF481FieldSpecified;
            }
            set {
                this.bF481FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF49 {
            get {
                return this.bF49Field;
            }
            set {
                this.bF49Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF49Specified {
            get {
                return this.bF49FieldSpecified;
            }
            set {
                this.bF49FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF50 {
            get {
                return this.bF50Field;
            }
            set {
                this.bF50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF50Specified {
            get {
                return this.bF50FieldSpecified;
            }
            set {
                this.bF50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF52 {
            get {
                return this.bF52Field;
            }
            set {
                this.bF52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF52Specified {
            get {
                return this.bF52FieldSpecified;
            }
            set {
                this.bF52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF56 {
            get {
                return this.bF56Field;
            }
            set {
                this.bF56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF56Specified {
            get {
                return this.bF56FieldSpecified;
            }
            set {
                this.bF56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF53 {
            get {
                return this.bF53Field;
            }
            set {
                this.bF53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF53Specified {
            get {
                return this.bF53FieldSpecified;
            }
            set {
                this.bF53FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF57 {
            get {
                return this.bF57Field;
            }
            set {
                this.bF57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF57Specified {
            get {
                return this.bF57FieldSpecified;
            }
            set {
                this.bF57FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF55 {
            get {
                return this.bF55Field;
            }
            set {
                this.bF55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF55Specified {
            get {
                return this.bF55FieldSpecified;
            }
            set {
                this.bF55FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF59 {
            get {
                return this.bF59Field;
            }
            set {
                this.bF59Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF59Specified {
            get {
                return this.bF59FieldSpecified;
            }
            set {
                this.bF59FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF551 {
            get {
                return this.bF551Field;
            }
            set {
                this.bF551Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF551Specified {
            get {
                return this.bF551FieldSpecified;
            }
            set {
                this.bF551FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF591 {
            get {
                return this.bF591Field;
            }
            set {
                this.bF591Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF591Specified {
            get {
                return this.bF591FieldSpecified;
            }
            set {
                this.bF591FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF60 {
            get {
                return this.bF60Field;
            }
            set {
                this.bF60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF60Specified {
            get {
                return this.bF60FieldSpecified;
            }
            set {
                this.bF60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF63 {
            get {
                return this.bF63Field;
            }
            set {
                this.bF63Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF63Specified {
            get {
                return this.bF63FieldSpecified;
            }
            set {
                this.bF63FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF65 {
            get {
                return this.bF65Field;
            }
            set {
                this.bF65Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF65Specified {
            get {
                return this.bF65FieldSpecified;
            }
            set {
                this.bF65FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF66 {
            get {
                return this.bF66Field;
            }
            set {
                this.bF66Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF66Specified {
            get {
                return this.bF66FieldSpecified;
            }
            set {
                this.bF66FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF67 {
            get {
                return this.bF67Field;
            }
            set {
                this.bF67Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF67Specified {
            get {
                return this.bF67FieldSpecified;
            }
            set {
                this.bF67FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF68 {
            get {
                return this.bF68Field;
            }
            set {
                this.bF68Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF68Specified {
            get {
                return this.bF68FieldSpecified;
            }
            set {
                this.bF68FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF69 {
            get {
                return this.bF69Field;
            }
            set {
                this.bF69Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF69Specified {
            get {
                return this.bF69FieldSpecified;
            }
            set {
                this.bF69FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF70 {
            get {
                return this.bF70Field;
            }
            set {
                this.bF70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF70Specified {
            get {
                return this.bF70FieldSpecified;
            }
            set {
                this.bF70FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF71 {
            get {
                return this.bF71Field;
            }
            set {
                this.bF71Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF71Specified {
            get {
                return this.bF71FieldSpecified;
            }
            set {
                this.bF71FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF712 {
            get {
                return this.bF712Field;
            }
            set {
                this.bF712Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF712Specified {
            get {
                return this.bF712FieldSpecified;
            }
            set {
                this.bF712FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF72 {
            get {
                return this.bF72Field;
            }
            set {
                this.bF72Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF72Specified {
            get {
                return this.bF72FieldSpecified;
            }
            set {
                this.bF72FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF722 {
            get {
                return this.bF722Field;
            }
            set {
                this.bF722Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF722Specified {
            get {
                return this.bF722FieldSpecified;
            }
            set {
                this.bF722FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF73 {
            get {
                return this.bF73Field;
            }
            set {
                this.bF73Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF73Specified {
            get {
                return this.bF73FieldSpecified;
            }
            set {
                this.bF73FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF732 {
            get {
                return this.bF732Field;
            }
            set {
                this.bF732Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF732Specified {
            get {
                return this.bF732FieldSpecified;
            }
            set {
                this.bF732FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF74 {
            get {
                return this.bF74Field;
            }
            set {
                this.bF74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF74Specified {
            get {
                return this.bF74FieldSpecified;
            }
            set {
                this.bF74FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF742 {
            get {
                return this.bF742Field;
            }
            set {
                this.bF742Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF742Specified {
            get {
                return this.bF742FieldSpecified;
            }
            set {
                this.bF742FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF75 {
            get {
                return this.bF75Field;
            }
            set {
                this.bF75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF75Specified {
            get {
                return this.bF75FieldSpecified;
            }
            set {
                this.bF75FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF752 {
            get {
                return this.bF752Field;
            }
            set {
                this.bF752Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF752Specified {
            get {
                return this.bF752FieldSpecified;
            }
            set {
                this.bF752FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF77 {
            get {
                return this.bF77Field;
            }
            set {
                this.bF77Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF77Specified {
            get {
                return this.bF77FieldSpecified;
            }
            set {
                this.bF77FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF772 {
            get {
                return this.bF772Field;
            }
            set {
                this.bF772Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF772Specified {
            get {
                return this.bF772FieldSpecified;
            }
            set {
                this.bF772FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF78 {
            get {
                return this.bF78Field;
            }
            set {
                this.bF78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF78Specified {
            get {
                return this.bF78FieldSpecified;
            }
            set {
                this.bF78FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF79 {
            get {
                return this.bF79Field;
            }
            set {
                this.bF79Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF79Specified {
            get {
                return this.bF79FieldSpecified;
            }
            set {
                this.bF79FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF80 {
            get {
                return this.bF80Field;
            }
            set {
                this.bF80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF80Specified {
            get {
                return this.bF80FieldSpecified;
            }
            set {
                this.bF80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF81 {
            get {
                return this.bF81Field;
            }
            set {
                this.bF81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF81Specified {
            get {
                return this.bF81FieldSpecified;
            }
            set {
                this.bF81FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF82 {
            get {
                return this.bF82Field;
            }
            set {
                this.bF82Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF82Specified {
            get {
                return this.bF82FieldSpecified;
            }
            set {
                this.bF82FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte BF83 {
            get {
                return this.bF83Field;
            }
            set {
                this.bF83Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF83Specified {
            get {
                return this.bF83FieldSpecified;
            }
            set {
                this.bF83FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF84 {
            get {
                return this.bF84Field;
            }
            set {
                this.bF84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF84Specified {
            get {
                return this.bF84FieldSpecified;
            }
            set {
                this.bF84FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF85 {
            get {
                return this.bF85Field;
            }
            set {
                this.bF85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF85Specified {
            get {
                return this.bF85FieldSpecified;
            }
            set {
                this.bF85FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF90 {
            get {
                return this.bF90Field;
            }
            set {
                this.bF90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF90Specified {
            get {
                return this.bF90FieldSpecified;
            }
            set {
                this.bF90FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF92 {
            get {
                return this.bF92Field;
            }
            set {
                this.bF92Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF92Specified {
            get {
                return this.bF92FieldSpecified;
            }
            set {
                this.bF92FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF94 {
            get {
                return this.bF94Field;
            }
            set {
                this.bF94Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF94Specified {
            get {
                return this.bF94FieldSpecified;
            }
            set {
                this.bF94FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF96 {
            get {
                return this.bF96Field;
            }
            set {
                this.bF96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF96Specified {
            get {
                return this.bF96FieldSpecified;
            }
            set {
                this.bF96FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF97 {
            get {
                return this.bF97Field;
            }
            set {
                this.bF97Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF97Specified {
            get {
                return this.bF97FieldSpecified;
            }
            set {
                this.bF97FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF98 {
            get {
                return this.bF98Field;
            }
            set {
                this.bF98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF98Specified {
            get {
                return this.bF98FieldSpecified;
            }
            set {
                this.bF98FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI01A0 {
            get {
                return this.tAXI01A0Field;
            }
            set {
                this.tAXI01A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI01B0 {
            get {
                return this.tAXI01B0Field;
            }
            set {
                this.tAXI01B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI02A0 {
            get {
                return this.tAXI02A0Field;
            }
            set {
                this.tAXI02A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI02B0 {
            get {
                return this.tAXI02B0Field;
            }
            set {
                this.tAXI02B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI03A0 {
            get {
                return this.tAXI03A0Field;
            }
            set {
                this.tAXI03A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI03B0 {
            get {
                return this.tAXI03B0Field;
            }
            set {
                this.tAXI03B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI03C0 {
            get {
                return this.tAXI03C0Field;
            }
            set {
                this.tAXI03C0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI03D0 {
            get {
                return this.tAXI03D0Field;
            }
            set {
                this.tAXI03D0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince TAXI03E0 {
            get {
                return this.tAXI03E0Field;
            }
            set {
                this.tAXI03E0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI03E0Specified {
            get {
                return this.tAXI03E0FieldSpecified;
            }
            set {
                this.tAXI03E0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI04A0 {
            get {
                return this.tAXI04A0Field;
            }
            set {
                this.tAXI04A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI05A0 {
            get {
                return this.tAXI05A0Field;
            }
            set {
                this.tAXI05A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI05B0 {
            get {
                return this.tAXI05B0Field;
            }
            set {
                this.tAXI05B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TAXI110 {
            get {
                return this.tAXI110Field;
            }
            set {
                this.tAXI110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI110Specified {
            get {
                return this.tAXI110FieldSpecified;
            }
            set {
                this.tAXI110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TAXI120 {
            get {
                return this.tAXI120Field;
            }
            set {
                this.tAXI120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI120Specified {
            get {
                return this.tAXI120FieldSpecified;
            }
            set {
                this.tAXI120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI200 {
            get {
                return this.tAXI200Field;
            }
            set {
                this.tAXI200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI210 {
            get {
                return this.tAXI210Field;
            }
            set {
                this.tAXI210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI210Specified {
            get {
                return this.tAXI210FieldSpecified;
            }
            set {
                this.tAXI210FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI220 {
            get {
                return this.tAXI220Field;
            }
            set {
                this.tAXI220Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI220Specified {
            get {
                return this.tAXI220FieldSpecified;
            }
            set {
                this.tAXI220FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI230 {
            get {
                return this.tAXI230Field;
            }
            set {
                this.tAXI230Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI230Specified {
            get {
                return this.tAXI230FieldSpecified;
            }
            set {
                this.tAXI230FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI240 {
            get {
                return this.tAXI240Field;
            }
            set {
                this.tAXI240Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI240Specified {
            get {
                return this.tAXI240FieldSpecified;
            }
            set {
                this.tAXI240FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI250 {
            get {
                return this.tAXI250Field;
            }
            set {
                this.tAXI250Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI250Specified {
            get {
                return this.tAXI250FieldSpecified;
            }
            set {
                this.tAXI250FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI270 {
            get {
                return this.tAXI270Field;
            }
            set {
                this.tAXI270Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI270Specified {
            get {
                return this.tAXI270FieldSpecified;
            }
            set {
                this.tAXI270FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27A0 {
            get {
                return this.tAXI27A0Field;
            }
            set {
                this.tAXI27A0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27A0Specified {
            get {
                return this.tAXI27A0FieldSpecified;
            }
            set {
                this.tAXI27A0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27B0 {
            get {
                return this.tAXI27B0Field;
            }
            set {
                this.tAXI27B0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27B0Specified {
            get {
                return this.tAXI27B0FieldSpecified;
            }
            set {
                this.tAXI27B0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27C0 {
            get {
                return this.tAXI27C0Field;
            }
            set {
                this.tAXI27C0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27C0Specified {
            get {
                return this.tAXI27C0FieldSpecified;
            }
            set {
                this.tAXI27C0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27D0 {
            get {
                return this.tAXI27D0Field;
            }
            set {
                this.tAXI27D0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27D0Specified {
            get {
                return this.tAXI27D0FieldSpecified;
            }
            set {
                this.tAXI27D0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27F0 {
            get {
                return this.tAXI27F0Field;
            }
            set {
                this.tAXI27F0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27F0Specified {
            get {
                return this.tAXI27F0FieldSpecified;
            }
            set {
                this.tAXI27F0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI280 {
            get {
                return this.tAXI280Field;
            }
            set {
                this.tAXI280Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI280Specified {
            get {
                return this.tAXI280FieldSpecified;
            }
            set {
                this.tAXI280FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI3210 {
            get {
                return this.tAXI3210Field;
            }
            set {
                this.tAXI3210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI3220 {
            get {
                return this.tAXI3220Field;
            }
            set {
                this.tAXI3220Field = value;
            }
        }
    }
}
