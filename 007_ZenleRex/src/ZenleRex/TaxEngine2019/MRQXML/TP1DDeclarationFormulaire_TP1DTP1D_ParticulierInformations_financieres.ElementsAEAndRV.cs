#pragma warning disable 1591

namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;

    
    /// <remarks/>
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE511Specified {
            get {
                return this.aE511FieldSpecified;
            }
            set {
                this.aE511FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE521 {
            get {
                return this.aE521Field;
            }
            set {
                this.aE521Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE521Specified {
            get {
                return this.aE521FieldSpecified;
            }
            set {
                this.aE521FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1011 {
            get {
                return this.aE1011Field;
            }
            set {
                this.aE1011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1011Specified {
            get {
                return this.aE1011FieldSpecified;
            }
            set {
                this.aE1011FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1021 {
            get {
                return this.aE1021Field;
            }
            set {
                this.aE1021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1021Specified {
            get {
                return this.aE1021FieldSpecified;
            }
            set {
                this.aE1021FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1031 {
            get {
                return this.aE1031Field;
            }
            set {
                this.aE1031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1031Specified {
            get {
                return this.aE1031FieldSpecified;
            }
            set {
                this.aE1031FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1061 {
            get {
                return this.aE1061Field;
            }
            set {
                this.aE1061Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1061Specified {
            get {
                return this.aE1061FieldSpecified;
            }
            set {
                this.aE1061FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1101 {
            get {
                return this.aE1101Field;
            }
            set {
                this.aE1101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1101Specified {
            get {
                return this.aE1101FieldSpecified;
            }
            set {
                this.aE1101FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1111 {
            get {
                return this.aE1111Field;
            }
            set {
                this.aE1111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1111Specified {
            get {
                return this.aE1111FieldSpecified;
            }
            set {
                this.aE1111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1131 {
            get {
                return this.aE1131Field;
            }
            set {
                this.aE1131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1131Specified {
            get {
                return this.aE1131FieldSpecified;
            }
            set {
                this.aE1131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1141 {
            get {
                return this.aE1141Field;
            }
            set {
                this.aE1141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1141Specified {
            get {
                return this.aE1141FieldSpecified;
            }
            set {
                this.aE1141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1151 {
            get {
                return this.aE1151Field;
            }
            set {
                this.aE1151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1151Specified {
            get {
                return this.aE1151FieldSpecified;
            }
            set {
                this.aE1151FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1161 {
            get {
                return this.aE1161Field;
            }
            set {
                this.aE1161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1161Specified {
            get {
                return this.aE1161FieldSpecified;
            }
            set {
                this.aE1161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1171 {
            get {
                return this.aE1171Field;
            }
            set {
                this.aE1171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1171Specified {
            get {
                return this.aE1171FieldSpecified;
            }
            set {
                this.aE1171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1201 {
            get {
                return this.aE1201Field;
            }
            set {
                this.aE1201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1201Specified {
            get {
                return this.aE1201FieldSpecified;
            }
            set {
                this.aE1201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1211 {
            get {
                return this.aE1211Field;
            }
            set {
                this.aE1211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1211Specified {
            get {
                return this.aE1211FieldSpecified;
            }
            set {
                this.aE1211FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2011 {
            get {
                return this.aE2011Field;
            }
            set {
                this.aE2011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2011Specified {
            get {
                return this.aE2011FieldSpecified;
            }
            set {
                this.aE2011FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2021 {
            get {
                return this.aE2021Field;
            }
            set {
                this.aE2021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2021Specified {
            get {
                return this.aE2021FieldSpecified;
            }
            set {
                this.aE2021FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2031 {
            get {
                return this.aE2031Field;
            }
            set {
                this.aE2031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2031Specified {
            get {
                return this.aE2031FieldSpecified;
            }
            set {
                this.aE2031FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE20411 {
            get {
                return this.aE20411Field;
            }
            set {
                this.aE20411Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE20411Specified {
            get {
                return this.aE20411FieldSpecified;
            }
            set {
                this.aE20411FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2041 {
            get {
                return this.aE2041Field;
            }
            set {
                this.aE2041Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2041Specified {
            get {
                return this.aE2041FieldSpecified;
            }
            set {
                this.aE2041FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2050 {
            get {
                return this.aE2050Field;
            }
            set {
                this.aE2050Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2050Specified {
            get {
                return this.aE2050FieldSpecified;
            }
            set {
                this.aE2050FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2051 {
            get {
                return this.aE2051Field;
            }
            set {
                this.aE2051Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2051Specified {
            get {
                return this.aE2051FieldSpecified;
            }
            set {
                this.aE2051FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2061 {
            get {
                return this.aE2061Field;
            }
            set {
                this.aE2061Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2061Specified {
            get {
                return this.aE2061FieldSpecified;
            }
            set {
                this.aE2061FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2101 {
            get {
                return this.aE2101Field;
            }
            set {
                this.aE2101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2101Specified {
            get {
                return this.aE2101FieldSpecified;
            }
            set {
                this.aE2101FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE21111 {
            get {
                return this.aE21111Field;
            }
            set {
                this.aE21111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE21111Specified {
            get {
                return this.aE21111FieldSpecified;
            }
            set {
                this.aE21111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE21121 {
            get {
                return this.aE21121Field;
            }
            set {
                this.aE21121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE21121Specified {
            get {
                return this.aE21121FieldSpecified;
            }
            set {
                this.aE21121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2111 {
            get {
                return this.aE2111Field;
            }
            set {
                this.aE2111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2111Specified {
            get {
                return this.aE2111FieldSpecified;
            }
            set {
                this.aE2111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2131 {
            get {
                return this.aE2131Field;
            }
            set {
                this.aE2131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2131Specified {
            get {
                return this.aE2131FieldSpecified;
            }
            set {
                this.aE2131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2141 {
            get {
                return this.aE2141Field;
            }
            set {
                this.aE2141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2141Specified {
            get {
                return this.aE2141FieldSpecified;
            }
            set {
                this.aE2141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2151 {
            get {
                return this.aE2151Field;
            }
            set {
                this.aE2151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2151Specified {
            get {
                return this.aE2151FieldSpecified;
            }
            set {
                this.aE2151FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2161 {
            get {
                return this.aE2161Field;
            }
            set {
                this.aE2161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2161Specified {
            get {
                return this.aE2161FieldSpecified;
            }
            set {
                this.aE2161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2171 {
            get {
                return this.aE2171Field;
            }
            set {
                this.aE2171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2171Specified {
            get {
                return this.aE2171FieldSpecified;
            }
            set {
                this.aE2171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2201 {
            get {
                return this.aE2201Field;
            }
            set {
                this.aE2201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2201Specified {
            get {
                return this.aE2201FieldSpecified;
            }
            set {
                this.aE2201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2211 {
            get {
                return this.aE2211Field;
            }
            set {
                this.aE2211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2211Specified {
            get {
                return this.aE2211FieldSpecified;
            }
            set {
                this.aE2211FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3011 {
            get {
                return this.aE3011Field;
            }
            set {
                this.aE3011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3011Specified {
            get {
                return this.aE3011FieldSpecified;
            }
            set {
                this.aE3011FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3021 {
            get {
                return this.aE3021Field;
            }
            set {
                this.aE3021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3021Specified {
            get {
                return this.aE3021FieldSpecified;
            }
            set {
                this.aE3021FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3031 {
            get {
                return this.aE3031Field;
            }
            set {
                this.aE3031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3031Specified {
            get {
                return this.aE3031FieldSpecified;
            }
            set {
                this.aE3031FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE30411 {
            get {
                return this.aE30411Field;
            }
            set {
                this.aE30411Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE30411Specified {
            get {
                return this.aE30411FieldSpecified;
            }
            set {
                this.aE30411FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3041 {
            get {
                return this.aE3041Field;
            }
            set {
                this.aE3041Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3041Specified {
            get {
                return this.aE3041FieldSpecified;
            }
            set {
                this.aE3041FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3051 {
            get {
                return this.aE3051Field;
            }
            set {
                this.aE3051Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3051Specified {
            get {
                return this.aE3051FieldSpecified;
            }
            set {
                this.aE3051FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3061 {
            get {
                return this.aE3061Field;
            }
            set {
                this.aE3061Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3061Specified {
            get {
                return this.aE3061FieldSpecified;
            }
            set {
                this.aE3061FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3101 {
            get {
                return this.aE3101Field;
            }
            set {
                this.aE3101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3101Specified {
            get {
                return this.aE3101FieldSpecified;
            }
            set {
                this.aE3101FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE31111 {
            get {
                return this.aE31111Field;
            }
            set {
                this.aE31111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE31111Specified {
            get {
                return this.aE31111FieldSpecified;
            }
            set {
                this.aE31111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE31121 {
            get {
                return this.aE31121Field;
            }
            set {
                this.aE31121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE31121Specified {
            get {
                return this.aE31121FieldSpecified;
            }
            set {
                this.aE31121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3111 {
            get {
                return this.aE3111Field;
            }
            set {
                this.aE3111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3111Specified {
            get {
                return this.aE3111FieldSpecified;
            }
            set {
                this.aE3111FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3121 {
            get {
                return this.aE3121Field;
            }
            set {
                this.aE3121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3121Specified {
            get {
                return this.aE3121FieldSpecified;
            }
            set {
                this.aE3121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3131 {
            get {
                return this.aE3131Field;
            }
            set {
                this.aE3131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3131Specified {
            get {
                return this.aE3131FieldSpecified;
            }
            set {
                this.aE3131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3141 {
            get {
                return this.aE3141Field;
            }
            set {
                this.aE3141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3141Specified {
            get {
                return this.aE3141FieldSpecified;
            }
            set {
                this.aE3141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3150 {
            get {
                return this.aE3150Field;
            }
            set {
                this.aE3150Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3150Specified {
            get {
                return this.aE3150FieldSpecified;
            }
            set {
                this.aE3150FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3151 {
            get {
                return this.aE3151Field;
            }
            set {
                this.aE3151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3151Specified {
            get {
                return this.aE3151FieldSpecified;
            }
            set {
                this.aE3151FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3160 {
            get {
                return this.aE3160Field;
            }
            set {
                this.aE3160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3160Specified {
            get {
                return this.aE3160FieldSpecified;
            }
            set {
                this.aE3160FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3161 {
            get {
                return this.aE3161Field;
            }
            set {
                this.aE3161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3161Specified {
            get {
                return this.aE3161FieldSpecified;
            }
            set {
                this.aE3161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3171 {
            get {
                return this.aE3171Field;
            }
            set {
                this.aE3171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3171Specified {
            get {
                return this.aE3171FieldSpecified;
            }
            set {
                this.aE3171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3201 {
            get {
                return this.aE3201Field;
            }
            set {
                this.aE3201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3201Specified {
            get {
                return this.aE3201FieldSpecified;
            }
            set {
                this.aE3201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3211 {
            get {
                return this.aE3211Field;
            }
            set {
                this.aE3211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3211Specified {
            get {
                return this.aE3211FieldSpecified;
            }
            set {
                this.aE3211FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV10 {
            get {
                return this.rV10Field;
            }
            set {
                this.rV10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV20 {
            get {
                return this.rV20Field;
            }
            set {
                this.rV20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV30 {
            get {
                return this.rV30Field;
            }
            set {
                this.rV30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV100 {
            get {
                return this.rV100Field;
            }
            set {
                this.rV100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV100Specified {
            get {
                return this.rV100FieldSpecified;
            }
            set {
                this.rV100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV11010 {
            get {
                return this.rV11010Field;
            }
            set {
                this.rV11010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV11020 {
            get {
                return this.rV11020Field;
            }
            set {
                this.rV11020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RV11030 {
            get {
                return this.rV11030Field;
            }
            set {
                this.rV11030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RV120 {
            get {
                return this.rV120Field;
            }
            set {
                this.rV120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RV1201 {
            get {
                return this.rV1201Field;
            }
            set {
                this.rV1201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1201Specified {
            get {
                return this.rV1201FieldSpecified;
            }
            set {
                this.rV1201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV130 {
            get {
                return this.rV130Field;
            }
            set {
                this.rV130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RV140 {
            get {
                return this.rV140Field;
            }
            set {
                this.rV140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV140Specified {
            get {
                return this.rV140FieldSpecified;
            }
            set {
                this.rV140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV150 {
            get {
                return this.rV150Field;
            }
            set {
                this.rV150Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV150Specified {
            get {
                return this.rV150FieldSpecified;
            }
            set {
                this.rV150FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV160 {
            get {
                return this.rV160Field;
            }
            set {
                this.rV160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV160Specified {
            get {
                return this.rV160FieldSpecified;
            }
            set {
                this.rV160FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV170 {
            get {
                return this.rV170Field;
            }
            set {
                this.rV170Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV170Specified {
            get {
                return this.rV170FieldSpecified;
            }
            set {
                this.rV170FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV180 {
            get {
                return this.rV180Field;
            }
            set {
                this.rV180Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV180Specified {
            get {
                return this.rV180FieldSpecified;
            }
            set {
                this.rV180FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV190 {
            get {
                return this.rV190Field;
            }
            set {
                this.rV190Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV190Specified {
            get {
                return this.rV190FieldSpecified;
            }
            set {
                this.rV190FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV200 {
            get {
                return this.rV200Field;
            }
            set {
                this.rV200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV200Specified {
            get {
                return this.rV200FieldSpecified;
            }
            set {
                this.rV200FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV210 {
            get {
                return this.rV210Field;
            }
            set {
                this.rV210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV210Specified {
            get {
                return this.rV210FieldSpecified;
            }
            set {
                this.rV210FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV510 {
            get {
                return this.rV510Field;
            }
            set {
                this.rV510Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV510Specified {
            get {
                return this.rV510FieldSpecified;
            }
            set {
                this.rV510FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV520 {
            get {
                return this.rV520Field;
            }
            set {
                this.rV520Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV520Specified {
            get {
                return this.rV520FieldSpecified;
            }
            set {
                this.rV520FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1010 {
            get {
                return this.rV1010Field;
            }
            set {
                this.rV1010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1010Specified {
            get {
                return this.rV1010FieldSpecified;
            }
            set {
                this.rV1010FieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
