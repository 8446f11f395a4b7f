namespace ZenleRex.TaxEngine2019.MRQXML
{
    using System.Xml.Serialization;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string v23Field;
        
        private bool v23FieldSpecified;
        
        private string v25Field;
        
        private bool v25FieldSpecified;
        
        private string v26Field;
        
        private bool v26FieldSpecified;
        
        private string v27Field;
        
        private bool v27FieldSpecified;
        
        private string v28Field;
        
        private bool v28FieldSpecified;
        
        private string v29Field;
        
        private bool v29FieldSpecified;
        
        private string v30Field;
        
        private bool v30FieldSpecified;
        
        private string v31Field;
        
        private bool v31FieldSpecified;
        
        private string v33Field;
        
        private bool v33FieldSpecified;
        
        private string v34Field;
        
        private bool v34FieldSpecified;
        
        private string v35Field;
        
        private bool v35FieldSpecified;
        
        private string v351Field;
        
        private bool v351FieldSpecified;
        
        private string v352Field;
        
        private bool v352FieldSpecified;
        
        private string v353Field;
        
        private bool v353FieldSpecified;
        
        private string v354Field;
        
        private bool v354FieldSpecified;
        
        private string v36Field;
        
        private bool v36FieldSpecified;
        
        private string v37Field;
        
        private bool v37FieldSpecified;
        
        private string v371Field;
        
        private bool v371FieldSpecified;
        
        private string v372Field;
        
        private bool v372FieldSpecified;
        
        private string v38Field;
        
        private bool v38FieldSpecified;
        
        private string v39Field;
        
        private bool v39FieldSpecified;
        
        private string v40Field;
        
        private bool v40FieldSpecified;
        
        private string v411Field;
        
        private string v41Field;
        
        private bool v41FieldSpecified;
        
        private string v43Field;
        
        private bool v43FieldSpecified;
        
        private string v42Field;
        
        private bool v42FieldSpecified;
        
        private string v44Field;
        
        private bool v44FieldSpecified;
        
        private string v45Field;
        
        private bool v45FieldSpecified;
        
        private string v461Field;
        
        private bool v461FieldSpecified;
        
        private string v46Field;
        
        private bool v46FieldSpecified;
        
        private string v47Field;
        
        private bool v47FieldSpecified;
        
        private string v48Field;
        
        private bool v48FieldSpecified;
        
        private string v49Field;
        
        private bool v49FieldSpecified;
        
        private string v50Field;
        
        private bool v50FieldSpecified;
        
        private string v511Field;
        
        private string v512Field;
        
        private string v513Field;
        
        private bool v513FieldSpecified;
        
        private string v51Field;
        
        private bool v51FieldSpecified;
        
        private string v59Field;
        
        private bool v59FieldSpecified;
        
        private string v60Field;
        
        private bool v60FieldSpecified;
        
        private string v61Field;
        
        private bool v61FieldSpecified;
        
        private string v62Field;
        
        private bool v62FieldSpecified;
        
        private string v63Field;
        
        private bool v63FieldSpecified;
        
        private string xB011Field;
        
        private string xB012Field;
        
        private string xB021Field;
        
        private string xB022Field;
        
        private string x11Field;
        
        private bool x11FieldSpecified;
        
        private string x12Field;
        
        private bool x12FieldSpecified;
        
        private string x21Field;
        
        private bool x21FieldSpecified;
        
        private string x22Field;
        
        private bool x22FieldSpecified;
        
        private string x31Field;
        
        private bool x31FieldSpecified;
        
        private string x32Field;
        
        private bool x32FieldSpecified;
        
        private string x41Field;
        
        private bool x41FieldSpecified;
        
        private string x42Field;
        
        private bool x42FieldSpecified;
        
        private string x51Field;
        
        private bool x51FieldSpecified;
        
        private string x52Field;
        
        private bool x52FieldSpecified;
        
        private string x61Field;
        
        private bool x61FieldSpecified;
        
        private string x62Field;
        
        private bool x62FieldSpecified;
        
        private string x71Field;
        
        private bool x71FieldSpecified;
        
        private string x72Field;
        
        private bool x72FieldSpecified;
        
        private string x81Field;
        
        private bool x81FieldSpecified;
        
        private string x82Field;
        
        private bool x82FieldSpecified;
        
        private string x91Field;
        
        private bool x91FieldSpecified;
        
        private string x92Field;
        
        private bool x92FieldSpecified;
        
        private string x101Field;
        
        private bool x101FieldSpecified;
        
        private string x102Field;
        
        private bool x102FieldSpecified;
        
        private string x1011Field;
        
        private string x1012Field;
        
        private string x111Field;
        
        private bool x111FieldSpecified;
        
        private string x112Field;
        
        private bool x112FieldSpecified;
        
        private string x1111Field;
        
        private string x1112Field;
        
        private string x121Field;
        
        private bool x121FieldSpecified;
        
        private string x122Field;
        
        private bool x122FieldSpecified;
        
        private string x131Field;
        
        private bool x131FieldSpecified;
        
        private string x132Field;
        
        private bool x132FieldSpecified;
        
        private string x141Field;
        
        private bool x141FieldSpecified;
        
        private string x142Field;
        
        private bool x142FieldSpecified;
        
        private string x161Field;
        
        private bool x161FieldSpecified;
        
        private string x162Field;
        
        private bool x162FieldSpecified;
        
        private string x251Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V23 {
            get {
                return this.v23Field;
            }
            set {
                this.v23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V23Specified {
            get {
                return this.v23FieldSpecified;
            }
            set {
                this.v23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V25 {
            get {
                return this.v25Field;
            }
            set {
                this.v25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V25Specified {
            get {
                return this.v25FieldSpecified;
            }
            set {
                this.v25FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V26 {
            get {
                return this.v26Field;
            }
            set {
                this.v26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V26Specified {
            get {
                return this.v26FieldSpecified;
            }
            set {
                this.v26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V27 {
            get {
                return this.v27Field;
            }
            set {
                this.v27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V27Specified {
            get {
                return this.v27FieldSpecified;
            }
            set {
                this.v27FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V28 {
            get {
                return this.v28Field;
            }
            set {
                this.v28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V28Specified {
            get {
                return this.v28FieldSpecified;
            }
            set {
                this.v28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V29 {
            get {
                return this.v29Field;
            }
            set {
                this.v29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V29Specified {
            get {
                return this.v29FieldSpecified;
            }
            set {
                this.v29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V30 {
            get {
                return this.v30Field;
            }
            set {
                this.v30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V30Specified {
            get {
                return this.v30FieldSpecified;
            }
            set {
                this.v30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V31 {
            get {
                return this.v31Field;
            }
            set {
                this.v31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V31Specified {
            get {
                return this.v31FieldSpecified;
            }
            set {
                this.v31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V33 {
            get {
                return this.v33Field;
            }
            set {
                this.v33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V33Specified {
            get {
                return this.v33FieldSpecified;
            }
            set {
                this.v33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V34 {
            get {
                return this.v34Field;
            }
            set {
                this.v34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V34Specified {
            get {
                return this.v34FieldSpecified;
            }
            set {
                this.v34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V35 {
            get {
                return this.v35Field;
            }
            set {
                this.v35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V35Specified {
            get {
                return this.v35FieldSpecified;
            }
            set {
                this.v35FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V351 {
            get {
                return this.v351Field;
            }
            set {
                this.v351Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V351Specified {
            get {
                return this.v351FieldSpecified;
            }
            set {
                this.v351FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V352 {
            get {
                return this.v352Field;
            }
            set {
                this.v352Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V352Specified {
            get {
                return this.v352FieldSpecified;
            }
            set {
                this.v352FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V353 {
            get {
                return this.v353Field;
            }
            set {
                this.v353Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V353Specified {
            get {
                return this.v353FieldSpecified;
            }
            set {
                this.v353FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V354 {
            get {
                return this.v354Field;
            }
            set {
                this.v354Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V354Specified {
            get {
                return this.v354FieldSpecified;
            }
            set {
                this.v354FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V36 {
            get {
                return this.v36Field;
            }
            set {
                this.v36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V36Specified {
            get {
                return this.v36FieldSpecified;
            }
            set {
                this.v36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V37 {
            get {
                return this.v37Field;
            }
            set {
                this.v37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V37Specified {
            get {
                return this.v37FieldSpecified;
            }
            set {
                this.v37FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V371 {
            get {
                return this.v371Field;
            }
            set {
                this.v371Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V371Specified {
            get {
                return this.v371FieldSpecified;
            }
            set {
                this.v371FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V372 {
            get {
                return this.v372Field;
            }
            set {
                this.v372Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V372Specified {
            get {
                return this.v372FieldSpecified;
            }
            set {
                this.v372FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V38 {
            get {
                return this.v38Field;
            }
            set {
                this.v38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V38Specified {
            get {
                return this.v38FieldSpecified;
            }
            set {
                this.v38FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V39 {
            get {
                return this.v39Field;
            }
            set {
                this.v39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V39Specified {
            get {
                return this.v39FieldSpecified;
            }
            set {
                this.v39FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V40 {
            get {
                return this.v40Field;
            }
            set {
                this.v40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V40Specified {
            get {
                return this.v40FieldSpecified;
            }
            set {
                this.v40FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V411 {
            get {
                return this.v411Field;
            }
            set {
                this.v411Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V41 {
            get {
                return this.v41Field;
            }
            set {
                this.v41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V41Specified {
            get {
                return this.v41FieldSpecified;
            }
            set {
                this.v41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V43 {
            get {
                return this.v43Field;
            }
            set {
                this.v43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V43Specified {
            get {
                return this.v43FieldSpecified;
            }
            set {
                this.v43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V42 {
            get {
                return this.v42Field;
            }
            set {
                this.v42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V42Specified {
            get {
                return this.v42FieldSpecified;
            }
            set {
                this.v42FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V44 {
            get {
                return this.v44Field;
            }
            set {
                this.v44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V44Specified {
            get {
                return this.v44FieldSpecified;
            }
            set {
                this.v44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V45 {
            get {
                return this.v45Field;
            }
            set {
                this.v45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V45Specified {
            get {
                return this.v45FieldSpecified;
            }
            set {
                this.v45FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V461 {
            get {
                return this.v461Field;
            }
            set {
                this.v461Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V461Specified {
            get {
                return this.v461FieldSpecified;
            }
            set {
                this.v461FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V46 {
            get {
                return this.v46Field;
            }
            set {
                this.v46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V46Specified {
            get {
                return this.v46FieldSpecified;
            }
            set {
                this.v46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V47 {
            get {
                return this.v47Field;
            }
            set {
                this.v47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V47Specified {
            get {
                return this.v47FieldSpecified;
            }
            set {
                this.v47FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V48 {
            get {
                return this.v48Field;
            }
            set {
                this.v48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V48Specified {
            get {
                return this.v48FieldSpecified;
            }
            set {
                this.v48FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V49 {
            get {
                return this.v49Field;
            }
            set {
                this.v49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V49Specified {
            get {
                return this.v49FieldSpecified;
            }
            set {
                this.v49FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V50 {
            get {
                return this.v50Field;
            }
            set {
                this.v50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V50Specified {
            get {
                return this.v50FieldSpecified;
            }
            set {
                this.v50FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V511 {
            get {
                return this.v511Field;
            }
            set {
                this.v511Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V512 {
            get {
                return this.v512Field;
            }
            set {
                this.v512Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V513 {
            get {
                return this.v513Field;
            }
            set {
                this.v513Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V513Specified {
            get {
                return this.v513FieldSpecified;
            }
            set {
                this.v513FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V51 {
            get {
                return this.v51Field;
            }
            set {
                this.v51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V51Specified {
            get {
                return this.v51FieldSpecified;
            }
            set {
                this.v51FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V59 {
            get {
                return this.v59Field;
            }
            set {
                this.v59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V59Specified {
            get {
                return this.v59FieldSpecified;
            }
            set {
                this.v59FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V60 {
            get {
                return this.v60Field;
            }
            set {
                this.v60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V60Specified {
            get {
                return this.v60FieldSpecified;
            }
            set {
                this.v60FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V61 {
            get {
                return this.v61Field;
            }
            set {
                this.v61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V61Specified {
            get {
                return this.v61FieldSpecified;
            }
            set {
                this.v61FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V62 {
            get {
                return this.v62Field;
            }
            set {
                this.v62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V62Specified {
            get {
                return this.v62FieldSpecified;
            }
            set {
                this.v62FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string V63 {
            get {
                return this.v63Field;
            }
            set {
                this.v63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V63Specified {
            get {
                return this.v63FieldSpecified;
            }
            set {
                this.v63FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XB011 {
            get {
                return this.xB011Field;
            }
            set {
                this.xB011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XB012 {
            get {
                return this.xB012Field;
            }
            set {
                this.xB012Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XB021 {
            get {
                return this.xB021Field;
            }
            set {
                this.xB021Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XB022 {
            get {
                return this.xB022Field;
            }
            set {
                this.xB022Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X11 {
            get {
                return this.x11Field;
            }
            set {
                this.x11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X11Specified {
            get {
                return this.x11FieldSpecified;
            }
            set {
                this.x11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X12 {
            get {
                return this.x12Field;
            }
            set {
                this.x12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X12Specified {
            get {
                return this.x12FieldSpecified;
            }
            set {
                this.x12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X21 {
            get {
                return this.x21Field;
            }
            set {
                this.x21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X21Specified {
            get {
                return this.x21FieldSpecified;
            }
            set {
                this.x21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X22 {
            get {
                return this.x22Field;
            }
            set {
                this.x22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X22Specified {
            get {
                return this.x22FieldSpecified;
            }
            set {
                this.x22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X31 {
            get {
                return this.x31Field;
            }
            set {
                this.x31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X31Specified {
            get {
                return this.x31FieldSpecified;
            }
            set {
                this.x31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X32 {
            get {
                return this.x32Field;
            }
            set {
                this.x32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X32Specified {
            get {
                return this.x32FieldSpecified;
            }
            set {
                this.x32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X41 {
            get {
                return this.x41Field;
            }
            set {
                this.x41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X41Specified {
            get {
                return this.x41FieldSpecified;
            }
            set {
                this.x41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X42 {
            get {
                return this.x42Field;
            }
            set {
                this.x42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X42Specified {
            get {
                return this.x42FieldSpecified;
            }
            set {
                this.x42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X51 {
            get {
                return this.x51Field;
            }
            set {
                this.x51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X51Specified {
            get {
                return this.x51FieldSpecified;
            }
            set {
                this.x51FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X52 {
            get {
                return this.x52Field;
            }
            set {
                this.x52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X52Specified {
            get {
                return this.x52FieldSpecified;
            }
            set {
                this.x52FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X61 {
            get {
                return this.x61Field;
            }
            set {
                this.x61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X61Specified {
            get {
                return this.x61FieldSpecified;
            }
            set {
                this.x61FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X62 {
            get {
                return this.x62Field;
            }
            set {
                this.x62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X62Specified {
            get {
                return this.x62FieldSpecified;
            }
            set {
                this.x62FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X71 {
            get {
                return this.x71Field;
            }
            set {
                this.x71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X71Specified {
            get {
                return this.x71FieldSpecified;
            }
            set {
                this.x71FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X72 {
            get {
                return this.x72Field;
            }
            set {
                this.x72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X72Specified {
            get {
                return this.x72FieldSpecified;
            }
            set {
                this.x72FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X81 {
            get {
                return this.x81Field;
            }
            set {
                this.x81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X81Specified {
            get {
                return this.x81FieldSpecified;
            }
            set {
                this.x81FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X82 {
            get {
                return this.x82Field;
            }
            set {
                this.x82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X82Specified {
            get {
                return this.x82FieldSpecified;
            }
            set {
                this.x82FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X91 {
            get {
                return this.x91Field;
            }
            set {
                this.x91Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X91Specified {
            get {
                return this.x91FieldSpecified;
            }
            set {
                this.x91FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X92 {
            get {
                return this.x92Field;
            }
            set {
                this.x92Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X92Specified {
            get {
                return this.x92FieldSpecified;
            }
            set {
                this.x92FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X101 {
            get {
                return this.x101Field;
            }
            set {
                this.x101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X101Specified {
            get {
                return this.x101FieldSpecified;
            }
            set {
                this.x101FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X102 {
            get {
                return this.x102Field;
            }
            set {
                this.x102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X102Specified {
            get {
                return this.x102FieldSpecified;
            }
            set {
                this.x102FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X1011 {
            get {
                return this.x1011Field;
            }
            set {
                this.x1011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X1012 {
            get {
                return this.x1012Field;
            }
            set {
                this.x1012Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X111 {
            get {
                return this.x111Field;
            }
            set {
                this.x111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X111Specified {
            get {
                return this.x111FieldSpecified;
            }
            set {
                this.x111FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X112 {
            get {
                return this.x112Field;
            }
            set {
                this.x112Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X112Specified {
            get {
                return this.x112FieldSpecified;
            }
            set {
                this.x112FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X1111 {
            get {
                return this.x1111Field;
            }
            set {
                this.x1111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X1112 {
            get {
                return this.x1112Field;
            }
            set {
                this.x1112Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X121 {
            get {
                return this.x121Field;
            }
            set {
                this.x121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X121Specified {
            get {
                return this.x121FieldSpecified;
            }
            set {
                this.x121FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X122 {
            get {
                return this.x122Field;
            }
            set {
                this.x122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X122Specified {
            get {
                return this.x122FieldSpecified;
            }
            set {
                this.x122FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X131 {
            get {
                return this.x131Field;
            }
            set {
                this.x131Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X131Specified {
            get {
                return this.x131FieldSpecified;
            }
            set {
                this.x131FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X132 {
            get {
                return this.x132Field;
            }
            set {
                this.x132Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X132Specified {
            get {
                return this.x132FieldSpecified;
            }
            set {
                this.x132FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X141 {
            get {
                return this.x141Field;
            }
            set {
                this.x141Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X141Specified {
            get {
                return this.x141FieldSpecified;
            }
            set {
                this.x141FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X142 {
            get {
                return this.x142Field;
            }
            set {
                this.x142Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X142Specified {
            get {
                return this.x142FieldSpecified;
            }
            set {
                this.x142FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X161 {
            get {
                return this.x161Field;
            }
            set {
                this.x161Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X161Specified {
            get {
                return this.x161FieldSpecified;
            }
            set {
                this.x161FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X162 {
            get {
                return this.x162Field;
            }
            set {
                this.x162Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X162Specified {
            get {
                return this.x162FieldSpecified;
            }
            set {
                this.x162FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X251 {
            get {
                return this.x251Field;
            }
            set {
                this.x251Field = value;
            }
        }
    }
}
