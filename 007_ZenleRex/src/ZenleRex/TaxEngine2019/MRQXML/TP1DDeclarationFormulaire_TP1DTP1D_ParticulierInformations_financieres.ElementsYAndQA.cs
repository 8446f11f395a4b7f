namespace ZenleRex.TaxEngine2019.MRQXML
{
    using System.Xml.Serialization;
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string y6C2AField;
        
        private string y6C2BField;
        
        private string y6C13Field;
        
        private bool y6C13FieldSpecified;
        
        private string y6C14Field;
        
        private bool y6C14FieldSpecified;
        
        private string y6C23Field;

        private bool y6C23FieldSpecified;
        
        private string y6C24Field;
        
        private bool y6C24FieldSpecified;
        
        private string y6C33Field;
        
        private bool y6C33FieldSpecified;
        
        private string y6C34Field;
        
        private bool y6C34FieldSpecified;
        
        private indicateur y71Field;
        
        private bool y71FieldSpecified;
        
        private indicateur y72Field;
        
        private bool y72FieldSpecified;
        
        private string y7A1Field;
        
        private string y7A2Field;
        
        private string y7B1Field;
        
        private bool y7B1FieldSpecified;
        
        private string y7B2Field;
        
        private bool y7B2FieldSpecified;
        
        private string y7C1Field;
        
        private bool y7C1FieldSpecified;
        
        private string y7C2Field;
        
        private bool y7C2FieldSpecified;
        
        private indicateur y81Field;
        
        private bool y81FieldSpecified;
        
        private indicateur y82Field;
        
        private bool y82FieldSpecified;
        
        private string y8A1Field;
        
        private bool y8A1FieldSpecified;
        
        private string y8A2Field;

        private bool y8A2FieldSpecified;
        
        private string y8B1Field;
        
        private bool y8B1FieldSpecified;
        
        private string y8B2Field;
        
        private bool y8B2FieldSpecified;
        
        private string y8C1Field;
        
        private bool y8C1FieldSpecified;
        
        private string y8C2Field;
        
        private bool y8C2FieldSpecified;
        
        private indicateur y91Field;
        
        private bool y91FieldSpecified;
        
        private indicateur y92Field;
        
        private bool y92FieldSpecified;
        
        private string y911Field;
        
        private string y912Field;
        
        private indicateur y101Field;
        
        private bool y101FieldSpecified;
        
        private indicateur y102Field;
        
        private bool y102FieldSpecified;
        
        private indicateur y111Field;
        
        private bool y111FieldSpecified;

        private indicateur y112Field;

        private bool y112FieldSpecified;

        private string y1111Field;
        
        private string y1112Field;
        
        private indicateur y121Field;
        
        private bool y121FieldSpecified;
        
        private indicateur y122Field;
        
        private bool y122FieldSpecified;
        
        private string y1211Field;
        
        private string y1212Field;
        
        private indicateur y131Field;
        
        private bool y131FieldSpecified;
        
        private indicateur y132Field;
        
        private bool y132FieldSpecified;
        
        private indicateur y141Field;
        
        private bool y141FieldSpecified;
        
        private indicateur y142Field;
        
        private bool y142FieldSpecified;
        
        private indicateur y151Field;
        
        private bool y151FieldSpecified;
        
        private indicateur y152Field;
        
        private bool y152FieldSpecified;
        
        private indicateur y1511Field;
        
        private bool y1511FieldSpecified;
        
        private indicateur y1512Field;
        
        private bool y1512FieldSpecified;
        
        private indicateur y1521Field;
        
        private bool y1521FieldSpecified;
        
        private indicateur y1522Field;
        
        private bool y1522FieldSpecified;
        
        private indicateur y161Field;
        
        private bool y161FieldSpecified;
        
        private indicateur y162Field;
        
        private bool y162FieldSpecified;
        
        private string y1611Field;
        
        private string y1612Field;
        
        private indicateur y171Field;
        
        private bool y171FieldSpecified;
        
        private indicateur y172Field;
        
        private bool y172FieldSpecified;
        
        private string y1711Field;
        
        private string y1712Field;
        
        private indicateur tP643Field;
        
        private bool tP643FieldSpecified;
        
        private string qA1Field;
        
        private bool qA1FieldSpecified;
        
        private string qA2Field;
        
        private bool qA2FieldSpecified;
        
        private string qA3Field;
        
        private bool qA3FieldSpecified;
        
        private string qA5Field;
        
        private bool qA5FieldSpecified;
        
        private string qA6Field;
        
        private bool qA6FieldSpecified;
        
        private string qA20Field;
        
        private bool qA20FieldSpecified;
        
        private string qA21Field;
        
        private bool qA21FieldSpecified;
        
        private string qA22Field;
        
        private bool qA22FieldSpecified;
        
        private string qA24Field;
        
        private bool qA24FieldSpecified;
        
        private string qA29Field;
        
        private bool qA29FieldSpecified;
        
        private string qA30Field;
        
        private bool qA30FieldSpecified;
        
        private string qA31Field;
        
        private bool qA31FieldSpecified;
        
        private string qA32Field;
        
        private bool qA32FieldSpecified;
        
        private string qA33Field;
        
        private bool qA33FieldSpecified;
        
        private string qA34Field;
        
        private bool qA34FieldSpecified;
        
        private string qA40Field;
        
        private bool qA40FieldSpecified;
        
        private string qA41Field;
        
        private bool qA41FieldSpecified;
        
        private string qA42Field;
        
        private bool qA42FieldSpecified;
        
        private string qA43Field;
        
        private bool qA43FieldSpecified;
        
        private string qA44Field;
        
        private bool qA44FieldSpecified;
        
        private string qA50Field;
        
        private bool qA50FieldSpecified;
        
        private string qA51Field;
        
        private bool qA51FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C2A {
            get {
                return this.y6C2AField;
            }
            set {
                this.y6C2AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y6C2B {
            get {
                return this.y6C2BField;
            }
            set {
                this.y6C2BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C13 {
            get {
                return this.y6C13Field;
            }
            set {
                this.y6C13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C13Specified {
            get {
                return this.y6C13FieldSpecified;
            }
            set {
                this.y6C13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C14 {
            get {
                return this.y6C14Field;
            }
            set {
                this.y6C14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C14Specified {
            get {
                return this.y6C14FieldSpecified;
            }
            set {
                this.y6C14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C23 {
            get {
                return y6C23Field;
            }
            set {
                y6C23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C23Specified {
            get {
                return this.y6C23FieldSpecified;
            }
            set {
                this.y6C23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C24 {
            get {
                return this.y6C24Field;
            }
            set {
                this.y6C24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C24Specified {
            get {
                return this.y6C24FieldSpecified;
            }
            set {
                this.y6C24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C33 {
            get {
                return this.y6C33Field;
            }
            set {
                this.y6C33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C33Specified {
            get {
                return this.y6C33FieldSpecified;
            }
            set {
                this.y6C33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y6C34 {
            get {
                return this.y6C34Field;
            }
            set {
                this.y6C34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y6C34Specified {
            get {
                return this.y6C34FieldSpecified;
            }
            set {
                this.y6C34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y71 {
            get {
                return this.y71Field;
            }
            set {
                this.y71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y71Specified {
            get {
                return this.y71FieldSpecified;
            }
            set {
                this.y71FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y72 {
            get {
                return this.y72Field;
            }
            set {
                this.y72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y72Specified {
            get {
                return this.y72FieldSpecified;
            }
            set {
                this.y72FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y7A1 {
            get {
                return this.y7A1Field;
            }
            set {
                this.y7A1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y7A2 {
            get {
                return this.y7A2Field;
            }
            set {
                this.y7A2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7B1 {
            get {
                return this.y7B1Field;
            }
            set {
                this.y7B1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7B1Specified {
            get {
                return this.y7B1FieldSpecified;
            }
            set {
                this.y7B1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7B2 {
            get {
                return this.y7B2Field;
            }
            set {
                this.y7B2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7B2Specified {
            get {
                return this.y7B2FieldSpecified;
            }
            set {
                this.y7B2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7C1 {
            get {
                return this.y7C1Field;
            }
            set {
                this.y7C1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7C1Specified {
            get {
                return this.y7C1FieldSpecified;
            }
            set {
                this.y7C1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y7C2 {
            get {
                return this.y7C2Field;
            }
            set {
                this.y7C2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y7C2Specified {
            get {
                return this.y7C2FieldSpecified;
            }
            set {
                this.y7C2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y81 {
            get {
                return this.y81Field;
            }
            set {
                this.y81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y81Specified {
            get {
                return this.y81FieldSpecified;
            }
            set {
                this.y81FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y82 {
            get {
                return this.y82Field;
            }
            set {
                this.y82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y82Specified {
            get {
                return this.y82FieldSpecified;
            }
            set {
                this.y82FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8A1 {
            get {
                return this.y8A1Field;
            }
            set {
                this.y8A1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8A1Specified {
            get {
                return this.y8A1FieldSpecified;
            }
            set {
                this.y8A1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8A2 {
            get {
                return this.y8A2Field;
            }
            set {
                this.y8A2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8A2Specified {
            get {
                return this.y8A2FieldSpecified;
            }
            set {
                this.y8A2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8B1 {
            get {
                return this.y8B1Field;
            }
            set {
                this.y8B1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8B1Specified {
            get {
                return this.y8B1FieldSpecified;
            }
            set {
                this.y8B1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8B2 {
            get {
                return this.y8B2Field;
            }
            set {
                this.y8B2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8B2Specified {
            get {
                return this.y8B2FieldSpecified;
            }
            set {
                this.y8B2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8C1 {
            get {
                return this.y8C1Field;
            }
            set {
                this.y8C1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8C1Specified {
            get {
                return this.y8C1FieldSpecified;
            }
            set {
                this.y8C1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Y8C2 {
            get {
                return this.y8C2Field;
            }
            set {
                this.y8C2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y8C2Specified {
            get {
                return this.y8C2FieldSpecified;
            }
            set {
                this.y8C2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y91 {
            get {
                return this.y91Field;
            }
            set {
                this.y91Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y91Specified {
            get {
                return this.y91FieldSpecified;
            }
            set {
                this.y91FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y92 {
            get {
                return this.y92Field;
            }
            set {
                this.y92Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y92Specified {
            get {
                return this.y92FieldSpecified;
            }
            set {
                this.y92FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y911 {
            get {
                return this.y911Field;
            }
            set {
                this.y911Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y912 {
            get {
                return this.y912Field;
            }
            set {
                this.y912Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y101 {
            get {
                return this.y101Field;
            }
            set {
                this.y101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y101Specified {
            get {
                return this.y101FieldSpecified;
            }
            set {
                this.y101FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y102 {
            get {
                return this.y102Field;
            }
            set {
                this.y102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y102Specified {
            get {
                return this.y102FieldSpecified;
            }
            set {
                this.y102FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y111 {
            get {
                return this.y111Field;
            }
            set {
                this.y111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y111Specified {
            get {
                return this.y111FieldSpecified;
            }
            set {
                this.y111FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y112 {
            get {
                return this.y112Field;
            }
            set {
                this.y112Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y112Specified {
            get {
                return this.y112FieldSpecified;
            }
            set {
                this.y112FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1111 {
            get {
                return this.y1111Field;
            }
            set {
                this.y1111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1112 {
            get {
                return this.y1112Field;
            }
            set {
                this.y1112Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y121 {
            get {
                return this.y121Field;
            }
            set {
                this.y121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y121Specified {
            get {
                return this.y121FieldSpecified;
            }
            set {
                this.y121FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y122 {
            get {
                return this.y122Field;
            }
            set {
                this.y122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y122Specified {
            get {
                return this.y122FieldSpecified;
            }
            set {
                this.y122FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1211 {
            get {
                return this.y1211Field;
            }
            set {
                this.y1211Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1212 {
            get {
                return this.y1212Field;
            }
            set {
                this.y1212Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y131 {
            get {
                return this.y131Field;
            }
            set {
                this.y131Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y131Specified {
            get {
                return this.y131FieldSpecified;
            }
            set {
                this.y131FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y132 {
            get {
                return this.y132Field;
            }
            set {
                this.y132Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y132Specified {
            get {
                return this.y132FieldSpecified;
            }
            set {
                this.y132FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y141 {
            get {
                return this.y141Field;
            }
            set {
                this.y141Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y141Specified {
            get {
                return this.y141FieldSpecified;
            }
            set {
                this.y141FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y142 {
            get {
                return this.y142Field;
            }
            set {
                this.y142Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y142Specified {
            get {
                return this.y142FieldSpecified;
            }
            set {
                this.y142FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y151 {
            get {
                return y151Field;
            }
            set {
                this.y151Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y151Specified {
            get {
                return this.y151FieldSpecified;
            }
            set {
                this.y151FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y152 {
            get {
                return y152Field;
            }
            set {
                this.y152Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y152Specified {
            get {
                return this.y152FieldSpecified;
            }
            set {
                this.y152FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1511 {
            get {
                return this.y1511Field;
            }
            set {
                this.y1511Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1511Specified {
            get {
                return this.y1511FieldSpecified;
            }
            set {
                this.y1511FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1512 {
            get {
                return y1512Field;
            }
            set {
                this.y1512Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1512Specified {
            get {
                return this.y1512FieldSpecified;
            }
            set {
                this.y1512FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1521 {
            get {
                return this.y1521Field;
            }
            set {
                this.y1521Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1521Specified {
            get {
                return this.y1521FieldSpecified;
            }
            set {
                this.y1521FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y1522 {
            get {
                return y1522Field;
            }
            set {
                this.y1522Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y1522Specified {
            get {
                return this.y1522FieldSpecified;
            }
            set {
                this.y1522FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y161 {
            get {
                return y161Field;
            }
            set {
                this.y161Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y161Specified {
            get {
                return this.y161FieldSpecified;
            }
            set {
                this.y161FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y162 {
            get {
                return y162Field;
            }
            set {
                this.y162Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y162Specified {
            get {
                return this.y162FieldSpecified;
            }
            set {
                this.y162FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1611 {
            get {
                return this.y1611Field;
            }
            set {
                this.y1611Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1612 {
            get {
                return this.y1612Field;
            }
            set {
                this.y1612Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y171 {
            get {
                return y171Field;
            }
            set {
                this.y171Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y171Specified {
            get {
                return this.y171FieldSpecified;
            }
            set {
                this.y171FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur Y172 {
            get {
                return y172Field;
            }
            set {
                this.y172Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Y172Specified {
            get {
                return this.y172FieldSpecified;
            }
            set {
                this.y172FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1711 {
            get {
                return y1711Field;
            }
            set {
                this.y1711Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Y1712 {
            get {
                return y1712Field;
            }
            set {
                this.y1712Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP643 {
            get {
                return tP643Field;
            }
            set {
                this.tP643Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP643Specified {
            get {
                return this.tP643FieldSpecified;
            }
            set {
                this.tP643FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA1 {
            get {
                return this.qA1Field;
            }
            set {
                this.qA1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA1Specified {
            get {
                return this.qA1FieldSpecified;
            }
            set {
                this.qA1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA2 {
            get {
                return this.qA2Field;
            }
            set {
                this.qA2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA2Specified {
            get {
                return this.qA2FieldSpecified;
            }
            set {
                this.qA2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA3 {
            get {
                return this.qA3Field;
            }
            set {
                this.qA3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA3Specified {
            get {
                return this.qA3FieldSpecified;
            }
            set {
                this.qA3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA5 {
            get {
                return this.qA5Field;
            }
            set {
                this.qA5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA5Specified {
            get {
                return this.qA5FieldSpecified;
            }
            set {
                this.qA5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA6 {
            get {
                return this.qA6Field;
            }
            set {
                this.qA6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA6Specified {
            get {
                return this.qA6FieldSpecified;
            }
            set {
                this.qA6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA20 {
            get {
                return this.qA20Field;
            }
            set {
                this.qA20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA20Specified {
            get {
                return this.qA20FieldSpecified;
            }
            set {
                this.qA20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA21 {
            get {
                return this.qA21Field;
            }
            set {
                this.qA21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA21Specified {
            get {
                return this.qA21FieldSpecified;
            }
            set {
                this.qA21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22 {
            get {
                return this.qA22Field;
            }
            set {
                this.qA22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22Specified {
            get {
                return this.qA22FieldSpecified;
            }
            set {
                this.qA22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA24 {
            get {
                return this.qA24Field;
            }
            set {
                this.qA24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA24Specified {
            get {
                return this.qA24FieldSpecified;
            }
            set {
                this.qA24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA29 {
            get {
                return this.qA29Field;
            }
            set {
                this.qA29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA29Specified {
            get {
                return this.qA29FieldSpecified;
            }
            set {
                this.qA29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA30 {
            get {
                return this.qA30Field;
            }
            set {
                this.qA30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA30Specified {
            get {
                return this.qA30FieldSpecified;
            }
            set {
                this.qA30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA31 {
            get {
                return this.qA31Field;
            }
            set {
                this.qA31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA31Specified {
            get {
                return this.qA31FieldSpecified;
            }
            set {
                this.qA31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA32 {
            get {
                return this.qA32Field;
            }
            set {
                this.qA32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA32Specified {
            get {
                return this.qA32FieldSpecified;
            }
            set {
                this.qA32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA33 {
            get {
                return this.qA33Field;
            }
            set {
                this.qA33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA33Specified {
            get {
                return this.qA33FieldSpecified;
            }
            set {
                this.qA33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA34 {
            get {
                return this.qA34Field;
            }
            set {
                this.qA34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA34Specified {
            get {
                return this.qA34FieldSpecified;
            }
            set {
                this.qA34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA40 {
            get {
                return this.qA40Field;
            }
            set {
                this.qA40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA40Specified {
            get {
                return this.qA40FieldSpecified;
            }
            set {
                this.qA40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA41 {
            get {
                return this.qA41Field;
            }
            set {
                this.qA41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA41Specified {
            get {
                return this.qA41FieldSpecified;
            }
            set {
                this.qA41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA42 {
            get {
                return this.qA42Field;
            }
            set {
                this.qA42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA42Specified {
            get {
                return this.qA42FieldSpecified;
            }
            set {
                this.qA42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA43 {
            get {
                return this.qA43Field;
            }
            set {
                this.qA43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA43Specified {
            get {
                return this.qA43FieldSpecified;
            }
            set {
                this.qA43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA44 {
            get {
                return this.qA44Field;
            }
            set {
                this.qA44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA44Specified {
            get {
                return this.qA44FieldSpecified;
            }
            set {
                this.qA44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA50 {
            get {
                return this.qA50Field;
            }
            set {
                this.qA50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA50Specified {
            get {
                return this.qA50FieldSpecified;
            }
            set {
                this.qA50FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA51 {
            get {
                return this.qA51Field;
            }
            set {
                this.qA51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA51Specified {
            get {
                return this.qA51FieldSpecified;
            }
            set {
                this.qA51FieldSpecified = value;
            }
        }
    }
}
