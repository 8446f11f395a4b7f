namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP397 {
            get {
                return this.tP397Field;
            }
            set {
                this.tP397Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP397Specified {
            get {
                return this.tP397FieldSpecified;
            }
            set {
                this.tP397FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP397A {
            get {
                return this.tP397AField;
            }
            set {
                this.tP397AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP398 {
            get {
                return this.tP398Field;
            }
            set {
                this.tP398Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP398Specified {
            get {
                return this.tP398FieldSpecified;
            }
            set {
                this.tP398FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3981 {
            get {
                return this.tP3981Field;
            }
            set {
                this.tP3981Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3981Specified {
            get {
                return this.tP3981FieldSpecified;
            }
            set {
                this.tP3981FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP399 {
            get {
                return this.tP399Field;
            }
            set {
                this.tP399Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP399Specified {
            get {
                return this.tP399FieldSpecified;
            }
            set {
                this.tP399FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP401 {
            get {
                return this.tP401Field;
            }
            set {
                this.tP401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP401Specified {
            get {
                return this.tP401FieldSpecified;
            }
            set {
                this.tP401FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP401A {
            get {
                return this.tP401AField;
            }
            set {
                this.tP401AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP401ASpecified {
            get {
                return this.tP401AFieldSpecified;
            }
            set {
                this.tP401AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP403 {
            get {
                return this.tP403Field;
            }
            set {
                this.tP403Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP403Specified {
            get {
                return this.tP403FieldSpecified;
            }
            set {
                this.tP403FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP221A {
            get {
                return this.tP221AField;
            }
            set {
                this.tP221AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP221ASpecified {
            get {
                return this.tP221AFieldSpecified;
            }
            set {
                this.tP221AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP222A {
            get {
                return this.tP222AField;
            }
            set {
                this.tP222AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP222ASpecified {
            get {
                return this.tP222AFieldSpecified;
            }
            set {
                this.tP222AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP223A {
            get {
                return this.tP223AField;
            }
            set {
                this.tP223AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP223ASpecified {
            get {
                return this.tP223AFieldSpecified;
            }
            set {
                this.tP223AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP226A {
            get {
                return this.tP226AField;
            }
            set {
                this.tP226AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP226ASpecified {
            get {
                return this.tP226AFieldSpecified;
            }
            set {
                this.tP226AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2218A {
            get {
                return this.tP2218AField;
            }
            set {
                this.tP2218AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2218ASpecified {
            get {
                return this.tP2218AFieldSpecified;
            }
            set {
                this.tP2218AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2248A {
            get {
                return this.tP2248AField;
            }
            set {
                this.tP2248AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2248ASpecified {
            get {
                return this.tP2248AFieldSpecified;
            }
            set {
                this.tP2248AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP251A {
            get {
                return this.tP251AField;
            }
            set {
                this.tP251AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP251ASpecified {
            get {
                return this.tP251AFieldSpecified;
            }
            set {
                this.tP251AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP252A {
            get {
                return this.tP252AField;
            }
            set {
                this.tP252AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP252ASpecified {
            get {
                return this.tP252AFieldSpecified;
            }
            set {
                this.tP252AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP255A {
            get {
                return this.tP255AField;
            }
            set {
                this.tP255AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP255ASpecified {
            get {
                return this.tP255AFieldSpecified;
            }
            set {
                this.tP255AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2519A {
            get {
                return this.tP2519AField;
            }
            set {
                this.tP2519AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2519ASpecified {
            get {
                return this.tP2519AFieldSpecified;
            }
            set {
                this.tP2519AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2524A {
            get {
                return this.tP2524AField;
            }
            set {
                this.tP2524AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2524ASpecified {
            get {
                return this.tP2524AFieldSpecified;
            }
            set {
                this.tP2524AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2543A {
            get {
                return this.tP2543AField;
            }
            set {
                this.tP2543AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2543ASpecified {
            get {
                return this.tP2543AFieldSpecified;
            }
            set {
                this.tP2543AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP404 {
            get {
                return this.tP404Field;
            }
            set {
                this.tP404Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP404Specified {
            get {
                return this.tP404FieldSpecified;
            }
            set {
                this.tP404FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP405 {
            get {
                return this.tP405Field;
            }
            set {
                this.tP405Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP405Specified {
            get {
                return this.tP405FieldSpecified;
            }
            set {
                this.tP405FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP406 {
            get {
                return this.tP406Field;
            }
            set {
                this.tP406Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP406Specified {
            get {
                return this.tP406FieldSpecified;
            }
            set {
                this.tP406FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP413 {
            get {
                return this.tP413Field;
            }
            set {
                this.tP413Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP413Specified {
            get {
                return this.tP413FieldSpecified;
            }
            set {
                this.tP413FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP414 {
            get {
                return this.tP414Field;
            }
            set {
                this.tP414Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP414Specified {
            get {
                return this.tP414FieldSpecified;
            }
            set {
                this.tP414FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4141 {
            get {
                return this.tP4141Field;
            }
            set {
                this.tP4141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4141Specified {
            get {
                return this.tP4141FieldSpecified;
            }
            set {
                this.tP4141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4142 {
            get {
                return this.tP4142Field;
            }
            set {
                this.tP4142Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4142Specified {
            get {
                return this.tP4142FieldSpecified;
            }
            set {
                this.tP4142FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4143 {
            get {
                return this.tP4143Field;
            }
            set {
                this.tP4143Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4143Specified {
            get {
                return this.tP4143FieldSpecified;
            }
            set {
                this.tP4143FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP415 {
            get {
                return this.tP415Field;
            }
            set {
                this.tP415Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP415Specified {
            get {
                return this.tP415FieldSpecified;
            }
            set {
                this.tP415FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP422 {
            get {
                return this.tP422Field;
            }
            set {
                this.tP422Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP422Specified {
            get {
                return this.tP422FieldSpecified;
            }
            set {
                this.tP422FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP424 {
            get {
                return this.tP424Field;
            }
            set {
                this.tP424Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP424Specified {
            get {
                return this.tP424FieldSpecified;
            }
            set {
                this.tP424FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F41300 {
            get {
                return this.f41300Field;
            }
            set {
                this.f41300Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F41300Specified {
            get {
                return this.f41300FieldSpecified;
            }
            set {
                this.f41300FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP425 {
            get {
                return this.tP425Field;
            }
            set {
                this.tP425Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP425Specified {
            get {
                return this.tP425FieldSpecified;
            }
            set {
                this.tP425FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP430 {
            get {
                return this.tP430Field;
            }
            set {
                this.tP430Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP430Specified {
            get {
                return this.tP430FieldSpecified;
            }
            set {
                this.tP430FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP432 {
            get {
                return this.tP432Field;
            }
            set {
                this.tP432Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP432Specified {
            get {
                return this.tP432FieldSpecified;
            }
            set {
                this.tP432FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP437 {
            get {
                return this.tP437Field;
            }
            set {
                this.tP437Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP436 {
            get {
                return this.tP436Field;
            }
            set {
                this.tP436Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP436Specified {
            get {
                return this.tP436FieldSpecified;
            }
            set {
                this.tP436FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP438 {
            get {
                return this.tP438Field;
            }
            set {
                this.tP438Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP438Specified {
            get {
                return this.tP438FieldSpecified;
            }
            set {
                this.tP438FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP439 {
            get {
                return this.tP439Field;
            }
            set {
                this.tP439Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP439Specified {
            get {
                return this.tP439FieldSpecified;
            }
            set {
                this.tP439FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP4391 {
            get {
                return this.tP4391Field;
            }
            set {
                this.tP4391Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4391Specified {
            get {
                return this.tP4391FieldSpecified;
            }
            set {
                this.tP4391FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP441 {
            get {
                return this.tP441Field;
            }
            set {
                this.tP441Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP441Specified {
            get {
                return this.tP441FieldSpecified;
            }
            set {
                this.tP441FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP442 {
            get {
                return this.tP442Field;
            }
            set {
                this.tP442Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP44201 {
            get {
                return this.tP44201Field;
            }
            set {
                this.tP44201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP44201Specified {
            get {
                return this.tP44201FieldSpecified;
            }
            set {
                this.tP44201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP44202 {
            get {
                return this.tP44202Field;
            }
            set {
                this.tP44202Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP44202Specified {
            get {
                return this.tP44202FieldSpecified;
            }
            set {
                this.tP44202FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP44203 {
            get {
                return this.tP44203Field;
            }
            set {
                this.tP44203Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP44203Specified {
            get {
                return this.tP44203FieldSpecified;
            }
            set {
                this.tP44203FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP44204 {
            get {
                return this.tP44204Field;
            }
            set {
                this.tP44204Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP44204Specified {
            get {
                return this.tP44204FieldSpecified;
            }
            set {
                this.tP44204FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP44205 {
            get {
                return this.tP44205Field;
            }
            set {
                this.tP44205Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP44205Specified {
            get {
                return this.tP44205FieldSpecified;
            }
            set {
                this.tP44205FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP44206 {
            get {
                return this.tP44206Field;
            }
            set {
                this.tP44206Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP44206Specified {
            get {
                return this.tP44206FieldSpecified;
            }
            set {
                this.tP44206FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP443 {
            get {
                return this.tP443Field;
            }
            set {
                this.tP443Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP443Specified {
            get {
                return this.tP443FieldSpecified;
            }
            set {
                this.tP443FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP4431 {
            get {
                return this.tP4431Field;
            }
            set {
                this.tP4431Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP444 {
            get {
                return this.tP444Field;
            }
            set {
                this.tP444Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP444Specified {
            get {
                return this.tP444FieldSpecified;
            }
            set {
                this.tP444FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP445 {
            get {
                return this.tP445Field;
            }
            set {
                this.tP445Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP445Specified {
            get {
                return this.tP445FieldSpecified;
            }
            set {
                this.tP445FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP446 {
            get {
                return this.tP446Field;
            }
            set {
                this.tP446Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP446Specified {
            get {
                return this.tP446FieldSpecified;
            }
            set {
                this.tP446FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP447 {
            get {
                return this.tP447Field;
            }
            set {
                this.tP447Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP447Specified {
            get {
                return this.tP447FieldSpecified;
            }
            set {
                this.tP447FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP449 {
            get {
                return this.tP449Field;
            }
            set {
                this.tP449Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP450 {
            get {
                return this.tP450Field;
            }
            set {
                this.tP450Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP450Specified {
            get {
                return this.tP450FieldSpecified;
            }
            set {
                this.tP450FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP451 {
            get {
                return this.tP451Field;
            }
            set {
                this.tP451Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP451Specified {
            get {
                return this.tP451FieldSpecified;
            }
            set {
                this.tP451FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4511 {
            get {
                return this.tP4511Field;
            }
            set {
                this.tP4511Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4511Specified {
            get {
                return this.tP4511FieldSpecified;
            }
            set {
                this.tP4511FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4512 {
            get {
                return this.tP4512Field;
            }
            set {
                this.tP4512Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4512Specified {
            get {
                return this.tP4512FieldSpecified;
            }
            set {
                this.tP4512FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP452 {
            get {
                return this.tP452Field;
            }
            set {
                this.tP452Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP452Specified {
            get {
                return this.tP452FieldSpecified;
            }
            set {
                this.tP452FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP453 {
            get {
                return this.tP453Field;
            }
            set {
                this.tP453Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP453Specified {
            get {
                return this.tP453FieldSpecified;
            }
            set {
                this.tP453FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP454 {
            get {
                return this.tP454Field;
            }
            set {
                this.tP454Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP454Specified {
            get {
                return this.tP454FieldSpecified;
            }
            set {
                this.tP454FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP455 {
            get {
                return this.tP455Field;
            }
            set {
                this.tP455Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP455Specified {
            get {
                return this.tP455FieldSpecified;
            }
            set {
                this.tP455FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP456 {
            get {
                return this.tP456Field;
            }
            set {
                this.tP456Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP456Specified {
            get {
                return this.tP456FieldSpecified;
            }
            set {
                this.tP456FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP457 {
            get {
                return this.tP457Field;
            }
            set {
                this.tP457Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP457Specified {
            get {
                return this.tP457FieldSpecified;
            }
            set {
                this.tP457FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP458 {
            get {
                return this.tP458Field;
            }
            set {
                this.tP458Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP458Specified {
            get {
                return this.tP458FieldSpecified;
            }
            set {
                this.tP458FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP459 {
            get {
                return this.tP459Field;
            }
            set {
                this.tP459Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP459Specified {
            get {
                return this.tP459FieldSpecified;
            }
            set {
                this.tP459FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4591 {
            get {
                return this.tP4591Field;
            }
            set {
                this.tP4591Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4591Specified {
            get {
                return this.tP4591FieldSpecified;
            }
            set {
                this.tP4591FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4592 {
            get {
                return this.tP4592Field;
            }
            set {
                this.tP4592Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4592Specified {
            get {
                return this.tP4592FieldSpecified;
            }
            set {
                this.tP4592FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP4593 {
            get {
                return this.tP4593Field;
            }
            set {
                this.tP4593Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4593Specified {
            get {
                return this.tP4593FieldSpecified;
            }
            set {
                this.tP4593FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP4595 {
            get {
                return this.tP4595Field;
            }
            set {
                this.tP4595Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP460 {
            get {
                return this.tP460Field;
            }
            set {
                this.tP460Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP460Specified {
            get {
                return this.tP460FieldSpecified;
            }
            set {
                this.tP460FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP461 {
            get {
                return this.tP461Field;
            }
            set {
                this.tP461Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP4611 {
            get {
                return this.tP4611Field;
            }
            set {
                this.tP4611Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP462 {
            get {
                return this.tP462Field;
            }
            set {
                this.tP462Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP462Specified {
            get {
                return this.tP462FieldSpecified;
            }
            set {
                this.tP462FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46206 {
            get {
                return this.tP46206Field;
            }
            set {
                this.tP46206Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46206Specified {
            get {
                return this.tP46206FieldSpecified;
            }
            set {
                this.tP46206FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46206A {
            get {
                return this.tP46206AField;
            }
            set {
                this.tP46206AField = value;
            }
        }
    }
}
