namespace ZenleRex.TaxEngine2019.MRQXML {
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string x5411Field;
        
        private string x5412Field;
        
        private string x551Field;
        
        private bool x551FieldSpecified;
        
        private string x552Field;
        
        private bool x552FieldSpecified;
        
        private string x561Field;
        
        private bool x561FieldSpecified;
        
        private string x562Field;
        
        private bool x562FieldSpecified;
        
        private string x571Field;
        
        private bool x571FieldSpecified;
        
        private string x572Field;
        
        private bool x572FieldSpecified;
        
        private string x581Field;
        
        private bool x581FieldSpecified;
        
        private string x582Field;
        
        private bool x582FieldSpecified;
        
        private string x591Field;
        
        private bool x591FieldSpecified;
        
        private string x592Field;
        
        private bool x592FieldSpecified;
        
        private string x641Field;
        
        private bool x641FieldSpecified;
        
        private string x642Field;
        
        private bool x642FieldSpecified;

        private string x651Field;
        
        private bool x651FieldSpecified;
        
        private string x652Field;
        
        private bool x652FieldSpecified;
        
        private string x661Field;
        
        private bool x661FieldSpecified;
        
        private string x662Field;
        
        private bool x662FieldSpecified;
        
        private string x671Field;
        
        private bool x671FieldSpecified;
        
        private string x672Field;
        
        private bool x672FieldSpecified;
        
        private string x681Field;
        
        private bool x681FieldSpecified;
        
        private string x682Field;
        
        private bool x682FieldSpecified;
        
        private string x741Field;
        
        private bool x741FieldSpecified;
        
        private string x742Field;
        
        private bool x742FieldSpecified;
        
        private string x751Field;
        
        private bool x751FieldSpecified;
        
        private string x752Field;
        
        private bool x752FieldSpecified;
        
        private string yA1Field;
        
        private string yA2Field;
        
        private string yB1Field;
        
        private string yB2Field;
        
        private string yC1Field;
        
        private string yC2Field;
        
        private string yD1Field;
        
        private string yD2Field;
        
        private string yE1Field;
        
        private string yE2Field;
        
        private indicateur y11Field;
        
        private bool y11FieldSpecified;
        
        private indicateur y12Field;
        
        private bool y12FieldSpecified;
        
        private string y211Field;
        
        private string y212Field;
        
        private string y221Field;

        private string y222Field;
        
        private string y31Field;
        
        private string y32Field;
        
        private indicateur y41Field;
        
        private bool y41FieldSpecified;
        
        private indicateur y42Field;
        
        private bool y42FieldSpecified;
        
        private string y4A1Field;
        
        private bool y4A1FieldSpecified;
        
        private string y4A2Field;
        
        private bool y4A2FieldSpecified;
        
        private string y4B1Field;
        
        private string y4B2Field;
        
        private indicateur y51Field;
        
        private bool y51FieldSpecified;
        
        private indicateur y52Field;
        
        private bool y52FieldSpecified;
        
        private string y5A1Field;
        
        private bool y5A1FieldSpecified;
        
        private string y5A2Field;
        
        private bool y5A2FieldSpecified;
        
        private string y5B1Field;
        
        private bool y5B1FieldSpecified;
        
        private string y5B2Field;
        
        private bool y5B2FieldSpecified;
        
        private string y5C1Field;
        
        private bool y5C1FieldSpecified;
        
        private string y5C2Field;
        
        private bool y5C2FieldSpecified;
        
        private string y5D1Field;
        
        private bool y5D1FieldSpecified;
        
        private string y5D2Field;
        
        private bool y5D2FieldSpecified;
        
        private string y5E1Field;
        
        private string y5E2Field;
        
        private indicateur y61Field;
        
        private bool y61FieldSpecified;
        
        private indicateur y62Field;
        
        private bool y62FieldSpecified;
        
        private string y6A11Field;
        
        private bool y6A11FieldSpecified;
        
        private string y6A12Field;
        
        private bool y6A12FieldSpecified;
        
        private string y6A21Field;
        
        private bool y6A21FieldSpecified;
        
        private string y6A22Field;
        
        private bool y6A22FieldSpecified;
        
        private string y6A31Field;
        
        private bool y6A31FieldSpecified;
        
        private string y6A32Field;

        private bool y6A32FieldSpecified;
        
        private string y6B11Field;
        
        private bool y6B11FieldSpecified;
        
        private string y6B12Field;
        
        private bool y6B12FieldSpecified;
        
        private string y6B21Field;
        
        private bool y6B21FieldSpecified;
        
        private string y6B22Field;
        
        private bool y6B22FieldSpecified;
        
        private string y6B31Field;
        
        private bool y6B31FieldSpecified;
        
        private string y6B32Field;
        
        private bool y6B32FieldSpecified;
        
        private string y6C11Field;
        
        private bool y6C11FieldSpecified;
        
        private string y6C12Field;
        
        private bool y6C12FieldSpecified;
        
        private string y6C21Field;
        
        private bool y6C21FieldSpecified;
        
        private string y6C22Field;
        
        private bool y6C22FieldSpecified;
        
        private string y6C31Field;
        
        private bool y6C31FieldSpecified;
        
        private string y6C32Field;
        
        private bool y6C32FieldSpecified;
        
        private string y6C1AField;
        
        private string y6C1BField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X5411 {
            get {
                return this.x5411Field;
            }
            set {
                this.x5411Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string X5412 {
            get {
                return this.x5412Field;
            }
            set {
                this.x5412Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X551 {
            get {
                return this.x551Field;
            }
            set {
                this.x551Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X551Specified {
            get {
                return this.x551FieldSpecified;
            }
            set {
                this.x551FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X552 {
            get {
                return this.x552Field;
            }
            set {
                this.x552Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X552Specified {
            get {
                return this.x552FieldSpecified;
            }
            set {
                this.x552FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X561 {
            get {
                return this.x561Field;
            }
            set {
                this.x561Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X561Specified {
            get {
                return this.x561FieldSpecified;
            }
            set {
                this.x561FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X562 {
            get {
                return this.x562Field;
            }
            set {
                this.x562Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X562Specified {
            get {
                return this.x562FieldSpecified;
            }
            set {
                this.x562FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X571 {
            get {
                return this.x571Field;
            }
            set {
                this.x571Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X571Specified {
            get {
                return this.x571FieldSpecified;
            }
            set {
                this.x571FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X572 {
            get {
                return this.x572Field;
            }
            set {
                this.x572Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X572Specified {
            get {
                return this.x572FieldSpecified;
            }
            set {
                this.x572FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X581 {
            get {
                return this.x581Field;
            }
            set {
                this.x581Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X581Specified {
            get {
                return this.x581FieldSpecified;
            }
            set {
                this.x581FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X582 {
            get {
                return this.x582Field;
            }
            set {
                this.x582Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X582Specified {
            get {
                return this.x582FieldSpecified;
            }
            set {
                this.x582FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X591 {
            get {
                return this.x591Field;
            }
            set {
                this.x591Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X591Specified {
            get {
                return this.x591FieldSpecified;
            }
            set {
                this.x591FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X592 {
            get {
                return this.x592Field;
            }
            set {
                this.x592Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X592Specified {
            get {
                return this.x592FieldSpecified;
            }
            set {
                this.x592FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X641 {
            get {
                return this.x641Field;
            }
            set {
                this.x641Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X641Specified {
            get {
                return this.x641FieldSpecified;
            }
            set {
                this.x641FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X642 {
            get {
                return this.x642Field;
            }
            set {
                this.x642Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X642Specified {
            get {
                return this.x642FieldSpecified;
            }
            set {
                this.x642FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X651 {
            get {
                return this.x651Field;
            }
            set {
                this.x651Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X651Specified {
            get {
                return this.x651FieldSpecified;
            }
            set {
                this.x651FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X652 {
            get {
                return this.x652Field;
            }
            set {
                this.x652Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X652Specified {
            get {
                return this.x652FieldSpecified;
            }
            set {
                this.x652FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X661 {
            get {
                return this.x661Field;
            }
            set {
                this.x661Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X661Specified {
            get {
                return this.x661FieldSpecified;
            }
            set {
                this.x661FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X662 {
            get {
                return this.x662Field;
            }
            set {
                this.x662Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X662Specified {
            get {
                return this.x662FieldSpecified;
            }
            set {
                this.x662FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X671 {
            get {
                return this.x671Field;
            }
            set {
                this.x671Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X671Specified {
            get {
                return this.x671FieldSpecified;
            }
            set {
                this.x671FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X672 {
            get {
                return this.x672Field;
            }
            set {
                this.x672Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X672Specified {
            get {
                return this.x672FieldSpecified;
            }
            set {
                this.x672FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X681 {
            get {
                return this.x681Field;
            }
            set {
                this.x681Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X681Specified {
            get {
                return this.x681FieldSpecified;
            }
            set {
                this.x681FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X682 {
            get {
                return this.x682Field;
            }
            set {
                this.x682Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X682Specified {
            get {
                return this.x682FieldSpecified;
            }
            set {
                this.x682FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X741 {
            get {
                return this.x741Field;
            }
            set {
                this.x741Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X741Specified {
            get {
                return this.x741FieldSpecified;
            }
            set {
                this.x741FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X742 {
            get {
                return this.x742Field;
            }
            set {
                this.x742Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X742Specified {
            get {
                return this.x742FieldSpecified;
            }
            set {
                this.x742FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X751 {
            get {
                return this.x751Field;
            }
            set {
                this.x751Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X751Specified {
            get {
                return this.x751FieldSpecified;
            }
            set {
                this.x751FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X752 {
            get {
                return this.x752Field;
            }
            set {
                this.x752Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X752Specified {
            get {
                return this.x752FieldSpecified;
            }
            set {
                this.x752FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YA1 {
            get {
                return this.yA1Field;
            }
            set {
                this.yA1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YA2 {
            get {
                return this.yA2Field;
            }
            set {
                this.yA2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YB1 {
            get {
                return this.yB1Field;
            }
            set {
                this.yB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YB2 {
            get {
                return this.yB2Field;
            }
            set {
                this.yB2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YC1 {
            get {
                return this.yC1Field;
            }
            set {
                this.yC1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YC2 {
            get {
                return this.yC2Field;
            }
            set {
                this.yC2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YD1 {
            get {
                return this.yD1Field;
            }
            set {
                this.yD1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string YD2 {
            get {
                return this.yD2Field;
            }
            set {
                this.yD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YE1 {
            get {
                return this.yE1Field;
            }
            set {
                this.yE1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string YE2 {
            get {
                return this.yE2Field;
            }
            set {
                this.yE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y11 {
            get {
                return this.y11Field;
            }
            set {
                this.y11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y11Specified {
            get {
                return this.y11FieldSpecified;
            }
            set {
                this.y11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y12 {
            get {
                return this.y12Field;
            }
            set {
                this.y12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y12Specified {
            get {
                return this.y12FieldSpecified;
            }
            set {
                this.y12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y211 {
            get {
                return this.y211Field;
            }
            set {
                this.y211Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y212 {
            get {
                return this.y212Field;
            }
            set {
                this.y212Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y221 {
            get {
                return this.y221Field;
            }
            set {
                this.y221Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y222 {
            get {
                return this.y222Field;
            }
            set {
                this.y222Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y31 {
            get {
                return this.y31Field;
            }
            set {
                this.y31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y32 {
            get {
                return this.y32Field;
            }
            set {
                this.y32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y41 {
            get {
                return this.y41Field;
            }
            set {
                this.y41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y41Specified {
            get {
                return this.y41FieldSpecified;
            }
            set {
                this.y41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y42 {
            get {
                return this.y42Field;
            }
            set {
                this.y42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y42Specified {
            get {
                return this.y42FieldSpecified;
            }
            set {
                this.y42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y4A1 {
            get {
                return this.y4A1Field;
            }
            set {
                this.y4A1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y4A1Specified {
            get {
                return this.y4A1FieldSpecified;
            }
            set {
                this.y4A1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y4A2 {
            get {
                return this.y4A2Field;
            }
            set {
                this.y4A2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y4A2Specified {
            get {
                return this.y4A2FieldSpecified;
            }
            set {
                this.y4A2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y4B1 {
            get {
                return this.y4B1Field;
            }
            set {
                this.y4B1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y4B2 {
            get {
                return this.y4B2Field;
            }
            set {
                this.y4B2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y51 {
            get {
                return this.y51Field;
            }
            set {
                this.y51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y51Specified {
            get {
                return this.y51FieldSpecified;
            }
            set {
                this.y51FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y52 {
            get {
                return this.y52Field;
            }
            set {
                this.y52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y52Specified {
            get {
                return this.y52FieldSpecified;
            }
            set {
                this.y52FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5A1 {
            get {
                return this.y5A1Field;
            }
            set {
                this.y5A1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5A1Specified {
            get {
                return this.y5A1FieldSpecified;
            }
            set {
                this.y5A1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5A2 {
            get {
                return this.y5A2Field;
            }
            set {
                this.y5A2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5A2Specified {
            get {
                return this.y5A2FieldSpecified;
            }
            set {
                this.y5A2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5B1 {
            get {
                return this.y5B1Field;
            }
            set {
                this.y5B1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5B1Specified {
            get {
                return this.y5B1FieldSpecified;
            }
            set {
                this.y5B1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5B2 {
            get {
                return this.y5B2Field;
            }
            set {
                this.y5B2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5B2Specified {
            get {
                return this.y5B2FieldSpecified;
            }
            set {
                this.y5B2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5C1 {
            get {
                return this.y5C1Field;
            }
            set {
                this.y5C1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5C1Specified {
            get {
                return this.y5C1FieldSpecified;
            }
            set {
                this.y5C1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5C2 {
            get {
                return this.y5C2Field;
            }
            set {
                this.y5C2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5C2Specified {
            get {
                return this.y5C2FieldSpecified;
            }
            set {
                this.y5C2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5D1 {
            get {
                return this.y5D1Field;
            }
            set {
                this.y5D1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5D1Specified {
            get {
                return this.y5D1FieldSpecified;
            }
            set {
                this.y5D1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y5D2 {
            get {
                return this.y5D2Field;
            }
            set {
                this.y5D2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y5D2Specified {
            get {
                return this.y5D2FieldSpecified;
            }
            set {
                this.y5D2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y5E1 {
            get {
                return this.y5E1Field;
            }
            set {
                this.y5E1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y5E2 {
            get {
                return this.y5E2Field;
            }
            set {
                this.y5E2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y61 {
            get {
                return this.y61Field;
            }
            set {
                this.y61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y61Specified {
            get {
                return this.y61FieldSpecified;
            }
            set {
                this.y61FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y62 {
            get {
                return this.y62Field;
            }
            set {
                this.y62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y62Specified {
            get {
                return this.y62FieldSpecified;
            }
            set {
                this.y62FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A11 {
            get {
                return this.y6A11Field;
            }
            set {
                this.y6A11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A11Specified {
            get {
                return this.y6A11FieldSpecified;
            }
            set {
                this.y6A11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A12 {
            get {
                return this.y6A12Field;
            }
            set {
                this.y6A12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A12Specified {
            get {
                return this.y6A12FieldSpecified;
            }
            set {
                this.y6A12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A21 {
            get {
                return this.y6A21Field;
            }
            set {
                this.y6A21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A21Specified {
            get {
                return this.y6A21FieldSpecified;
            }
            set {
                this.y6A21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A22 {
            get {
                return this.y6A22Field;
            }
            set {
                this.y6A22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A22Specified {
            get {
                return this.y6A22FieldSpecified;
            }
            set {
                this.y6A22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A31 {
            get {
                return this.y6A31Field;
            }
            set {
                this.y6A31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A31Specified {
            get {
                return this.y6A31FieldSpecified;
            }
            set {
                this.y6A31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6A32 {
            get {
                return this.y6A32Field;
            }
            set {
                this.y6A32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6A32Specified {
            get {
                return this.y6A32FieldSpecified;
            }
            set {
                this.y6A32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B11 {
            get {
                return this.y6B11Field;
            }
            set {
                this.y6B11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B11Specified {
            get {
                return this.y6B11FieldSpecified;
            }
            set {
                this.y6B11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B12 {
            get {
                return this.y6B12Field;
            }
            set {
                this.y6B12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B12Specified {
            get {
                return this.y6B12FieldSpecified;
            }
            set {
                this.y6B12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B21 {
            get {
                return this.y6B21Field;
            }
            set {
                this.y6B21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B21Specified {
            get {
                return this.y6B21FieldSpecified;
            }
            set {
                this.y6B21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B22 {
            get {
                return this.y6B22Field;
            }
            set {
                this.y6B22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B22Specified {
            get {
                return this.y6B22FieldSpecified;
            }
            set {
                this.y6B22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B31 {
            get {
                return this.y6B31Field;
            }
            set {
                this.y6B31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B31Specified {
            get {
                return this.y6B31FieldSpecified;
            }
            set {
                this.y6B31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6B32 {
            get {
                return this.y6B32Field;
            }
            set {
                this.y6B32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6B32Specified {
            get {
                return this.y6B32FieldSpecified;
            }
            set {
                this.y6B32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C11 {
            get {
                return this.y6C11Field;
            }
            set {
                this.y6C11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C11Specified {
            get {
                return this.y6C11FieldSpecified;
            }
            set {
                this.y6C11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C12 {
            get {
                return this.y6C12Field;
            }
            set {
                this.y6C12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C12Specified {
            get {
                return this.y6C12FieldSpecified;
            }
            set {
                this.y6C12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C21 {
            get {
                return this.y6C21Field;
            }
            set {
                this.y6C21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C21Specified {
            get {
                return this.y6C21FieldSpecified;
            }
            set {
                this.y6C21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C22 {
            get {
                return this.y6C22Field;
            }
            set {
                this.y6C22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C22Specified {
            get {
                return this.y6C22FieldSpecified;
            }
            set {
                this.y6C22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C31 {
            get {
                return this.y6C31Field;
            }
            set {
                this.y6C31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C31Specified {
            get {
                return this.y6C31FieldSpecified;
            }
            set {
                this.y6C31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C32 {
            get {
                return this.y6C32Field;
            }
            set {
                this.y6C32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C32Specified {
            get {
                return this.y6C32FieldSpecified;
            }
            set {
                this.y6C32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C1A {
            get {
                return this.y6C1AField;
            }
            set {
                this.y6C1AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C1B {
            get {
                return this.y6C1BField;
            }
            set {
                this.y6C1BField = value;
            }
        }
    }
}
