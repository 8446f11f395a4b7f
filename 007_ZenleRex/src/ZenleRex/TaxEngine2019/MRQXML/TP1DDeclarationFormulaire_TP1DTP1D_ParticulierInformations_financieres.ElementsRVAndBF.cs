/*
 * Holds values that XmlSerializer reads from and writes to child elements of whatever element this
 * class is serialized as. Each public property maps to one unqualified element with the property's
 * own name, such as RV1020 or BF34. Every property is a plain get/set over a private field, with
 * no checks or conversion, so whatever a caller stores is exactly what gets written. Most values
 * have a bool XxxSpecified partner marked XmlIgnore: the serializer writes the element only when
 * that flag is true, and sets it to true when it reads the element. The token and normalizedString
 * strings (RV11, RV21, RV31, RV11011, RV11021, RV11031, RV121, RV131, BF1 to BF6) have no flag and
 * are written whenever they are not null. A caller that fills a flagged value must also set its
 * flag, or the value is silently left out of the XML.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// Backing store for RV1020; it starts as null and is kept as raw text, so nothing here
        /// parses it as a number or checks its format before it is serialized.
        /// </summary>
        private string rV1020Field;
        
        /// <summary>
        /// Starts false, so a fresh instance emits no RV1020 element even after RV1020 is given a
        /// value, until RV1020Specified is also set to true.
        /// </summary>
        private bool rV1020FieldSpecified;
        
        /// <summary>
        /// The fields from here through rV1160 follow the same pattern as rV1020: a string value
        /// with its own flag. Each pair is independent, so setting one flag never turns on another
        /// element.
        /// </summary>
        private string rV1030Field;
        
        private bool rV1030FieldSpecified;
        
        private string rV1050Field;
        
        private bool rV1050FieldSpecified;
        
        private string rV1060Field;
        
        private bool rV1060FieldSpecified;
        
        private string rV1070Field;
        
        private bool rV1070FieldSpecified;
        
        private string rV1080Field;
        
        private bool rV1080FieldSpecified;
        
        /// <summary>
        /// rV1081 sits between rV1080 and rV1100 but is handled exactly like its neighbours; its
        /// flag alone decides whether RV1081 is written.
        /// </summary>
        private string rV1081Field;
        
        private bool rV1081FieldSpecified;
        
        private string rV1100Field;
        
        private bool rV1100FieldSpecified;
        
        private string rV1110Field;
        
        private bool rV1110FieldSpecified;
        
        private string rV1120Field;
        
        private bool rV1120FieldSpecified;
        
        private string rV1130Field;
        
        private bool rV1130FieldSpecified;
        
        private string rV1140Field;
        
        private bool rV1140FieldSpecified;
        
        private string rV1150Field;
        
        private bool rV1150FieldSpecified;
        
        private string rV1160Field;
        
        private bool rV1160FieldSpecified;
        
        /// <summary>
        /// Unlike the fields above, this string has no Specified partner, so whether RV11 appears
        /// depends only on it being non-null: null leaves the element out and an empty string
        /// writes an empty element.
        /// </summary>
        private string rV11Field;
        
        private string rV21Field;
        
        private string rV31Field;
        
        /// <summary>
        /// Holds a value of the indicateur type. Because it is a value type it can never be null
        /// and always holds some value, by default the enum's zero value, so the paired flag below
        /// is the only way to tell "not given" apart from that default.
        /// </summary>
        private indicateur rV101Field;
        
        /// <summary>
        /// While this is false, RV101 is left out of the XML no matter what rV101Field holds;
        /// deserialization sets it to true only when an RV101 element was actually read.
        /// </summary>
        private bool rV101FieldSpecified;
        
        /// <summary>
        /// This string and the next three have no flag; a null value is what keeps their elements
        /// out of the output.
        /// </summary>
        private string rV11011Field;
        
        private string rV11021Field;
        
        private string rV11031Field;
        
        private string rV121Field;
        
        /// <summary>
        /// Holds a codeProvince value. It is a value type with no null state, so omission relies
        /// entirely on rV1211FieldSpecified, which follows.
        /// </summary>
        private codeProvince rV1211Field;
        
        private bool rV1211FieldSpecified;
        
        private string rV131Field;
        
        /// <summary>
        /// Unsigned 16-bit value, so it can hold only 0 to 65535 and defaults to 0. Without
        /// rV141FieldSpecified, a stored 0 and a missing element would look the same.
        /// </summary>
        private ushort rV141Field;
        
        private bool rV141FieldSpecified;
        
        /// <summary>
        /// The indicateur fields from here through rV211 each pair a value with a flag, exactly
        /// like rV101. Each flag covers only its own element.
        /// </summary>
        private indicateur rV151Field;
        
        private bool rV151FieldSpecified;
        
        private indicateur rV161Field;
        
        private bool rV161FieldSpecified;
        
        private indicateur rV171Field;
        
        private bool rV171FieldSpecified;
        
        private indicateur rV181Field;
        
        private bool rV181FieldSpecified;
        
        private indicateur rV191Field;
        
        private bool rV191FieldSpecified;
        
        private indicateur rV201Field;
        
        private bool rV201FieldSpecified;
        
        private indicateur rV211Field;
        
        private bool rV211FieldSpecified;
        
        /// <summary>
        /// String values with flags resume here; rV511 and rV521 behave like the RV1020 group.
        /// </summary>
        private string rV511Field;
        
        private bool rV511FieldSpecified;
        
        private string rV521Field;
        
        private bool rV521FieldSpecified;

        /// <summary>
        /// This run of fields ending in 1 (rV1011 to rV1161) parallels the earlier run ending in 0.
        /// Each has its own flag, so RV1020Specified and RV1021Specified, for example, are set and
        /// read independently.
        /// </summary>
        private string rV1011Field;

        private bool rV1011FieldSpecified;

        private string rV1021Field;

        private bool rV1021FieldSpecified;

        private string rV1031Field;

        private bool rV1031FieldSpecified;

        private string rV1051Field;

        private bool rV1051FieldSpecified;

        private string rV1061Field;

        private bool rV1061FieldSpecified;

        private string rV1071Field;

        private bool rV1071FieldSpecified;

        private string rV1101Field;

        private bool rV1101FieldSpecified;

        private string rV1111Field;

        private bool rV1111FieldSpecified;

        private string rV1121Field;

        private bool rV1121FieldSpecified;

        private string rV1131Field;

        private bool rV1131FieldSpecified;

        private string rV1141Field;

        private bool rV1141FieldSpecified;

        private string rV1151Field;

        private bool rV1151FieldSpecified;

        private string rV1161Field;

        private bool rV1161FieldSpecified;

        /// <summary>
        /// The two AE fields use the same string-plus-flag pattern as the RV strings.
        /// </summary>
        private string aE1051Field;

        private bool aE1051FieldSpecified;

        private string aE2121Field;

        private bool aE2121FieldSpecified;

        /// <summary>
        /// BF1 to BF6 are plain strings with no flags; as with RV11, a null value leaves the
        /// element out.
        /// </summary>
        private string bF1Field;

        private string bF2Field;

        private string bF3Field;

        private string bF4Field;

        private string bF5Field;

        private string bF6Field;

        /// <summary>
        /// From bF10 onward the BF fields come in pairs with their own flags, declared in the order
        /// 10/20, 11/21, 12/22, 13/23, 14/24, 18/28, 181/281. No field or property keeps any two of
        /// them in step.
        /// </summary>
        private string bF10Field;

        private bool bF10FieldSpecified;

        private string bF20Field;

        private bool bF20FieldSpecified;

        private string bF11Field;

        private bool bF11FieldSpecified;

        private string bF21Field;

        private bool bF21FieldSpecified;

        private string bF12Field;

        private bool bF12FieldSpecified;

        private string bF22Field;

        private bool bF22FieldSpecified;

        private string bF13Field;

        private bool bF13FieldSpecified;

        private string bF23Field;

        private bool bF23FieldSpecified;

        private string bF14Field;

        private bool bF14FieldSpecified;

        private string bF24Field;

        private bool bF24FieldSpecified;

        private string bF18Field;

        private bool bF18FieldSpecified;

        private string bF28Field;

        private bool bF28FieldSpecified;

        private string bF181Field;

        private bool bF181FieldSpecified;

        private string bF281Field;

        private bool bF281FieldSpecified;

        /// <summary>
        /// bF29 stands alone here, with its own flag, before the 30/40 series begins.
        /// </summary>
        private string bF29Field;

        private bool bF29FieldSpecified;

        /// <summary>
        /// The 30/40 series pairs bF30 with bF40 through bF33 with bF43, each with its own flag;
        /// bF34 then closes the list without a 44 partner.
        /// </summary>
        private string bF30Field;

        private bool bF30FieldSpecified;

        private string bF40Field;

        private bool bF40FieldSpecified;

        private string bF31Field;

        private bool bF31FieldSpecified;

        private string bF41Field;

        private bool bF41FieldSpecified;

        private string bF32Field;

        private bool bF32FieldSpecified;

        private string bF42Field;

        private bool bF42FieldSpecified;

        private string bF33Field;

        private bool bF33FieldSpecified;

        private string bF43Field;

        private bool bF43FieldSpecified;

        /// <summary>
        /// Last backing field; its flag gates the BF34 element the same way the earlier flags gate
        /// theirs.
        /// </summary>
        private string bF34Field;

        private bool bF34FieldSpecified;

        /// <summary>
        /// Form=Unqualified makes the serializer write the element as plain RV1020 with no
        /// namespace prefix, and on reading it matches only an element of that name with no
        /// namespace. The element is written only when RV1020Specified is true and the string is
        /// not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1020 {
            // Returns the stored string unchanged; this is null until something assigns it, either
            // a caller or the serializer while reading.
            get {
                return this.rV1020Field;
            }
            // Stores any string without validation, so an empty or non-numeric value is kept and
            // later serialized verbatim. Setting the value does not touch RV1020Specified.
            set {
                this.rV1020Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag itself out of the XML. XmlSerializer recognizes the name
        /// pattern member + "Specified" as the presence switch for RV1020.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1020Specified {
            // Returns true after a deserialization that found an RV1020 element, or after a caller
            // has set it. Code that reads this object should check it before trusting RV1020.
            get {
                return this.rV1020FieldSpecified;
            }
            // Setting true with RV1020 left null still writes nothing, because the serializer also
            // skips a null string. Setting false hides a stored value without erasing it.
            set {
                this.rV1020FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same mapping as RV1020; for example, RV1030 = "125.00" with RV1030Specified = true is
        /// written as an RV1030 element containing exactly 125.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1030 {
            get {
                return this.rV1030Field;
            }
            set {
                this.rV1030Field = value;
            }
        }
        
        /// <summary>
        /// Independent of RV1020Specified; each element of this group needs its own flag set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1030Specified {
            get {
                return this.rV1030FieldSpecified;
            }
            set {
                this.rV1030FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1050 is mapped and gated the same way as RV1020 and RV1030.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1050 {
            get {
                return this.rV1050Field;
            }
            set {
                this.rV1050Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1050Specified {
            get {
                return this.rV1050FieldSpecified;
            }
            set {
                this.rV1050FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1060 follows the same pattern: unqualified element, raw string, written only while its
        /// flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1060 {
            get {
                return this.rV1060Field;
            }
            set {
                this.rV1060Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1060Specified {
            get {
                return this.rV1060FieldSpecified;
            }
            set {
                this.rV1060FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1070 {
            get {
                return this.rV1070Field;
            }
            set {
                this.rV1070Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1070Specified {
            get {
                return this.rV1070FieldSpecified;
            }
            set {
                this.rV1070FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1080 and the following RV1081 are two separate elements, each needing its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1080 {
            get {
                return this.rV1080Field;
            }
            set {
                this.rV1080Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1080Specified {
            get {
                return this.rV1080FieldSpecified;
            }
            set {
                this.rV1080FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1081 is gated by RV1081Specified alone; setting RV1080Specified has no effect on it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1081 {
            get {
                return this.rV1081Field;
            }
            set {
                this.rV1081Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1081Specified {
            get {
                return this.rV1081FieldSpecified;
            }
            set {
                this.rV1081FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1100 through RV1160 keep the same string-plus-flag mapping as RV1020.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1100 {
            get {
                return this.rV1100Field;
            }
            set {
                this.rV1100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1100Specified {
            get {
                return this.rV1100FieldSpecified;
            }
            set {
                this.rV1100FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1110 {
            get {
                return this.rV1110Field;
            }
            set {
                this.rV1110Field = value;
            }
        }
        
        /// <summary>
        /// As with every flag in this class, reading an RV1110 element sets this to true, and an
        /// absent element leaves it at whatever value it had before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1110Specified {
            get {
                return this.rV1110FieldSpecified;
            }
            set {
                this.rV1110FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1120 {
            get {
                return this.rV1120Field;
            }
            set {
                this.rV1120Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1120Specified {
            get {
                return this.rV1120FieldSpecified;
            }
            set {
                this.rV1120FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1130 {
            get {
                return this.rV1130Field;
            }
            set {
                this.rV1130Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1130Specified {
            get {
                return this.rV1130FieldSpecified;
            }
            set {
                this.rV1130FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1140 {
            get {
                return this.rV1140Field;
            }
            set {
                this.rV1140Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1140Specified {
            get {
                return this.rV1140FieldSpecified;
            }
            set {
                this.rV1140FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1150 {
            get {
                return this.rV1150Field;
            }
            set {
                this.rV1150Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1150Specified {
            get {
                return this.rV1150FieldSpecified;
            }
            set {
                this.rV1150FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last member of the run ending in 0; its counterpart in the run ending in 1 is RV1161.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1160 {
            get {
                return this.rV1160Field;
            }
            set {
                this.rV1160Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1160Specified {
            get {
                return this.rV1160FieldSpecified;
            }
            set {
                this.rV1160FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DataType="token" tells the serializer to treat this as XSD token content rather than a
        /// plain string. It has no flag, so a null value is what keeps the element out of the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV11 {
            get {
                return this.rV11Field;
            }
            set {
                this.rV11Field = value;
            }
        }
        
        /// <summary>
        /// RV21 is mapped like RV11: token content, unqualified, written whenever it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV21 {
            get {
                return this.rV21Field;
            }
            set {
                this.rV21Field = value;
            }
        }
        
        /// <summary>
        /// RV31 completes the three token strings before the indicateur members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV31 {
            get {
                return this.rV31Field;
            }
            set {
                this.rV31Field = value;
            }
        }
        
        /// <summary>
        /// Written as the text that XmlSerializer maps to the current indicateur member. When
        /// reading, text that matches no member makes deserialization fail instead of being stored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV101 {
            get {
                return this.rV101Field;
            }
            set {
                this.rV101Field = value;
            }
        }
        
        /// <summary>
        /// Example: a new instance has RV101 at the enum's default value and this flag false, so no
        /// element is written; once it is set to true, the default value itself is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV101Specified {
            get {
                return this.rV101FieldSpecified;
            }
            set {
                this.rV101FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Token string with no flag; RV11011 and RV11021 are handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV11011 {
            get {
                return this.rV11011Field;
            }
            set {
                this.rV11011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV11021 {
            get {
                return this.rV11021Field;
            }
            set {
                this.rV11021Field = value;
            }
        }
        
        /// <summary>
        /// DataType="normalizedString" maps this element to the XSD normalizedString type instead
        /// of token; otherwise it works like the token strings, with no flag and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RV11031 {
            get {
                return this.rV11031Field;
            }
            set {
                this.rV11031Field = value;
            }
        }
        
        /// <summary>
        /// RV121 also uses normalizedString; it has no flag, so it is left out only when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RV121 {
            get {
                return this.rV121Field;
            }
            set {
                this.rV121Field = value;
            }
        }
        
        /// <summary>
        /// The codeProvince value is written as the serializer's text form of the enum member; an
        /// unrecognized value in input XML makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RV1211 {
            get {
                return this.rV1211Field;
            }
            set {
                this.rV1211Field = value;
            }
        }
        
        /// <summary>
        /// Required to emit RV1211: because the enum always holds a value, leaving this false is
        /// the only way to omit the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1211Specified {
            get {
                return this.rV1211FieldSpecified;
            }
            set {
                this.rV1211FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV131 is a token string without a flag, like RV11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RV131 {
            get {
                return this.rV131Field;
            }
            set {
                this.rV131Field = value;
            }
        }
        
        /// <summary>
        /// Written as decimal text, so 2019 becomes the text 2019. Input text outside 0 to 65535,
        /// or text that is not a number, makes deserialization fail because it cannot fit in a
        /// ushort.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RV141 {
            get {
                return this.rV141Field;
            }
            set {
                this.rV141Field = value;
            }
        }
        
        /// <summary>
        /// Example: RV141 = 0 with this flag true writes an element holding 0; with the flag false
        /// nothing is written, so an explicit zero needs the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV141Specified {
            get {
                return this.rV141FieldSpecified;
            }
            set {
                this.rV141FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV151 through RV211 are indicateur elements built like RV101. Each needs its own
        /// Specified flag set to true before it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV151 {
            get {
                return this.rV151Field;
            }
            set {
                this.rV151Field = value;
            }
        }
        
        /// <summary>
        /// Left false on an instance that is later serialized, this drops RV151 from the output
        /// even if RV151 was assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV151Specified {
            get {
                return this.rV151FieldSpecified;
            }
            set {
                this.rV151FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV161 {
            get {
                return this.rV161Field;
            }
            set {
                this.rV161Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV161Specified {
            get {
                return this.rV161FieldSpecified;
            }
            set {
                this.rV161FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV171 {
            get {
                return this.rV171Field;
            }
            set {
                this.rV171Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV171Specified {
            get {
                return this.rV171FieldSpecified;
            }
            set {
                this.rV171FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV181 is handled the same way as the other indicateur members; its value and flag are
        /// read and written separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV181 {
            get {
                return this.rV181Field;
            }
            set {
                this.rV181Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV181Specified {
            get {
                return this.rV181FieldSpecified;
            }
            set {
                this.rV181FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV191 {
            get {
                return this.rV191Field;
            }
            set {
                this.rV191Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV191Specified {
            get {
                return this.rV191FieldSpecified;
            }
            set {
                this.rV191FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV201 {
            get {
                return this.rV201Field;
            }
            set {
                this.rV201Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV201Specified {
            get {
                return this.rV201FieldSpecified;
            }
            set {
                this.rV201FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last indicateur member here; its flag, which follows, decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur RV211 {
            get {
                return this.rV211Field;
            }
            set {
                this.rV211Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV211Specified {
            get {
                return this.rV211FieldSpecified;
            }
            set {
                this.rV211FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV511 goes back to a string value with a flag, mapped like RV1020.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV511 {
            get {
                return this.rV511Field;
            }
            set {
                this.rV511Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV511Specified {
            get {
                return this.rV511FieldSpecified;
            }
            set {
                this.rV511FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV521 works the same way as RV511; the two flags are independent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV521 {
            get {
                return this.rV521Field;
            }
            set {
                this.rV521Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV521Specified {
            get {
                return this.rV521FieldSpecified;
            }
            set {
                this.rV521FieldSpecified = value;
            }
        }

        /// <summary>
        /// First member of the run ending in 1. Its value and flag are separate from RV1020's, so
        /// filling one element never fills the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1011 {
            get {
                return this.rV1011Field;
            }
            set {
                this.rV1011Field = value;
            }
        }
        
        /// <summary>
        /// True after reading an RV1011 element or after a caller sets it; false otherwise, which
        /// keeps RV1011 out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1011Specified {
            get {
                return this.rV1011FieldSpecified;
            }
            set {
                this.rV1011FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1021 is independent of RV1020 despite the similar name; set RV1021Specified to write
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1021 {
            get {
                return this.rV1021Field;
            }
            set {
                this.rV1021Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1021Specified {
            get {
                return this.rV1021FieldSpecified;
            }
            set {
                this.rV1021FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1031 {
            get {
                return this.rV1031Field;
            }
            set {
                this.rV1031Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1031Specified {
            get {
                return this.rV1031FieldSpecified;
            }
            set {
                this.rV1031FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1051 {
            get {
                return this.rV1051Field;
            }
            set {
                this.rV1051Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1051Specified {
            get {
                return this.rV1051FieldSpecified;
            }
            set {
                this.rV1051FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1061 {
            get {
                return this.rV1061Field;
            }
            set {
                this.rV1061Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1061Specified {
            get {
                return this.rV1061FieldSpecified;
            }
            set {
                this.rV1061FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1071 {
            get {
                return this.rV1071Field;
            }
            set {
                this.rV1071Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1071Specified {
            get {
                return this.rV1071FieldSpecified;
            }
            set {
                this.rV1071FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// RV1101 through RV1161 continue the run ending in 1 with the same string-plus-flag
        /// mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1101 {
            get {
                return this.rV1101Field;
            }
            set {
                this.rV1101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1101Specified {
            get {
                return this.rV1101FieldSpecified;
            }
            set {
                this.rV1101FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1111 {
            get {
                return this.rV1111Field;
            }
            set {
                this.rV1111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1111Specified {
            get {
                return this.rV1111FieldSpecified;
            }
            set {
                this.rV1111FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1121 {
            get {
                return this.rV1121Field;
            }
            set {
                this.rV1121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1121Specified {
            get {
                return this.rV1121FieldSpecified;
            }
            set {
                this.rV1121FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1131 {
            get {
                return this.rV1131Field;
            }
            set {
                this.rV1131Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1131Specified {
            get {
                return this.rV1131FieldSpecified;
            }
            set {
                this.rV1131FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1141 {
            get {
                return this.rV1141Field;
            }
            set {
                this.rV1141Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1141Specified {
            get {
                return this.rV1141FieldSpecified;
            }
            set {
                this.rV1141FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1151 {
            get {
                return this.rV1151Field;
            }
            set {
                this.rV1151Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1151Specified {
            get {
                return this.rV1151FieldSpecified;
            }
            set {
                this.rV1151FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last of the run ending in 1; written only when RV1161Specified is true and the string is
        /// not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RV1161 {
            get {
                return this.rV1161Field;
            }
            set {
                this.rV1161Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RV1161Specified {
            get {
                return this.rV1161FieldSpecified;
            }
            set {
                this.rV1161FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// AE1051 uses the same unqualified string-plus-flag mapping as the RV strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1051 {
            get {
                return this.aE1051Field;
            }
            set {
                this.aE1051Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1051Specified {
            get {
                return this.aE1051FieldSpecified;
            }
            set {
                this.aE1051FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// AE2121 is mapped like AE1051 and gated by its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2121 {
            get {
                return this.aE2121Field;
            }
            set {
                this.aE2121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2121Specified {
            get {
                return this.aE2121FieldSpecified;
            }
            set {
                this.aE2121FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Token string without a flag; BF1 is written whenever it is not null and omitted when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string BF1 {
            get {
                return this.bF1Field;
            }
            set {
                this.bF1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string BF2 {
            get {
                return this.bF2Field;
            }
            set {
                this.bF2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string BF3 {
            get {
                return this.bF3Field;
            }
            set {
                this.bF3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string BF4 {
            get {
                return this.bF4Field;
            }
            set {
                this.bF4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string BF5 {
            get {
                return this.bF5Field;
            }
            set {
                this.bF5Field = value;
            }
        }
        
        /// <summary>
        /// BF6 is the last flagless BF token string; the BF members after it all have flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string BF6 {
            get {
                return this.bF6Field;
            }
            set {
                this.bF6Field = value;
            }
        }
        
        /// <summary>
        /// BF10 is a plain string element (no token DataType) gated by BF10Specified; for example,
        /// BF10 = "0" with the flag false writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF10 {
            get {
                return this.bF10Field;
            }
            set {
                this.bF10Field = value;
            }
        }
        
        /// <summary>
        /// Must be set along with BF10 to write it; deserialization sets it only if a BF10 element
        /// was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF10Specified {
            get {
                return this.bF10FieldSpecified;
            }
            set {
                this.bF10FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// BF20 sits next to BF10 but is not tied to it; each has its own value and flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF20 {
            get {
                return this.bF20Field;
            }
            set {
                this.bF20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF20Specified {
            get {
                return this.bF20FieldSpecified;
            }
            set {
                this.bF20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF11 {
            get {
                return this.bF11Field;
            }
            set {
                this.bF11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF11Specified {
            get {
                return this.bF11FieldSpecified;
            }
            set {
                this.bF11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF21 {
            get {
                return this.bF21Field;
            }
            set {
                this.bF21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF21Specified {
            get {
                return this.bF21FieldSpecified;
            }
            set {
                this.bF21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF12 {
            get {
                return this.bF12Field;
            }
            set {
                this.bF12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF12Specified {
            get {
                return this.bF12FieldSpecified;
            }
            set {
                this.bF12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF22 {
            get {
                return this.bF22Field;
            }
            set {
                this.bF22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF22Specified {
            get {
                return this.bF22FieldSpecified;
            }
            set {
                this.bF22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF13 {
            get {
                return this.bF13Field;
            }
            set {
                this.bF13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF13Specified {
            get {
                return this.bF13FieldSpecified;
            }
            set {
                this.bF13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF23 {
            get {
                return this.bF23Field;
            }
            set {
                this.bF23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF23Specified {
            get {
                return this.bF23FieldSpecified;
            }
            set {
                this.bF23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF14 {
            get {
                return this.bF14Field;
            }
            set {
                this.bF14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF14Specified {
            get {
                return this.bF14FieldSpecified;
            }
            set {
                this.bF14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF24 {
            get {
                return this.bF24Field;
            }
            set {
                this.bF24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF24Specified {
            get {
                return this.bF24FieldSpecified;
            }
            set {
                this.bF24FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// BF18 and BF28 are mapped like BF10 and BF20; BF181 and BF281 that follow are separate
        /// elements with separate flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF18 {
            get {
                return this.bF18Field;
            }
            set {
                this.bF18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF18Specified {
            get {
                return this.bF18FieldSpecified;
            }
            set {
                this.bF18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF28 {
            get {
                return this.bF28Field;
            }
            set {
                this.bF28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF28Specified {
            get {
                return this.bF28FieldSpecified;
            }
            set {
                this.bF28FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// BF181 is its own element, distinct from BF18; setting BF18Specified does not write it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF181 {
            get {
                return this.bF181Field;
            }
            set {
                this.bF181Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF181Specified {
            get {
                return this.bF181FieldSpecified;
            }
            set {
                this.bF181FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF281 {
            get {
                return this.bF281Field;
            }
            set {
                this.bF281Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF281Specified {
            get {
                return this.bF281FieldSpecified;
            }
            set {
                this.bF281FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// BF29 has no partner in the 20s/30s pairing but uses the same flag-gated string mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF29 {
            get {
                return this.bF29Field;
            }
            set {
                this.bF29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF29Specified {
            get {
                return this.bF29FieldSpecified;
            }
            set {
                this.bF29FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// BF30 through BF33, each paired with BF40 through BF43, use the same mapping as BF10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF30 {
            get {
                return this.bF30Field;
            }
            set {
                this.bF30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF30Specified {
            get {
                return this.bF30FieldSpecified;
            }
            set {
                this.bF30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF40 {
            get {
                return this.bF40Field;
            }
            set {
                this.bF40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF40Specified {
            get {
                return this.bF40FieldSpecified;
            }
            set {
                this.bF40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF31 {
            get {
                return this.bF31Field;
            }
            set {
                this.bF31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF31Specified {
            get {
                return this.bF31FieldSpecified;
            }
            set {
                this.bF31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF41 {
            get {
                return this.bF41Field;
            }
            set {
                this.bF41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF41Specified {
            get {
                return this.bF41FieldSpecified;
            }
            set {
                this.bF41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF32 {
            get {
                return this.bF32Field;
            }
            set {
                this.bF32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF32Specified {
            get {
                return this.bF32FieldSpecified;
            }
            set {
                this.bF32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF42 {
            get {
                return this.bF42Field;
            }
            set {
                this.bF42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF42Specified {
            get {
                return this.bF42FieldSpecified;
            }
            set {
                this.bF42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF33 {
            get {
                return this.bF33Field;
            }
            set {
                this.bF33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF33Specified {
            get {
                return this.bF33FieldSpecified;
            }
            set {
                this.bF33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF43 {
            get {
                return this.bF43Field;
            }
            set {
                this.bF43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF43Specified {
            get {
                return this.bF43FieldSpecified;
            }
            set {
                this.bF43FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// BF34 is the final element; like every flagged string here, it is written only when its
        /// flag is true and its value is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF34 {
            get {
                return this.bF34Field;
            }
            set {
                this.bF34Field = value;
            }
        }
        
        /// <summary>
        /// Last presence flag; XmlIgnore keeps it out of the XML, and it works exactly like the
        /// other Specified properties.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF34Specified {
            get {
                return this.bF34FieldSpecified;
            }
            set {
                this.bF34FieldSpecified = value;
            }
        }
    }
}
