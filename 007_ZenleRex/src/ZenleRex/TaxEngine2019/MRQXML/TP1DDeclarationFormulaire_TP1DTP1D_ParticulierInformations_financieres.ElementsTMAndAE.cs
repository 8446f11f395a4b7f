/*
 * Holds a flat set of TM and AE values as plain get/set properties over private backing fields,
 * shaped for System.Xml.Serialization.XmlSerializer to read and write as child elements. Each
 * value property carries XmlElement with Form Unqualified, so its element name is the property
 * name with no namespace; some also name an XSD DataType, token or normalizedString. Many values
 * pair with an XmlIgnore bool named after them plus Specified: the serializer writes the value
 * only while that flag is true, and raises the flag when it reads the element. No accessor
 * validates, converts or links two fields, so a caller filling values by hand must set each value
 * and its flag together.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4202Specified {
            // The serializer checks this flag before writing TM4202; false, the default for a new
            // instance, keeps the TM4202 element out of the output whatever value it holds.
            get {
                return this.tM4202FieldSpecified;
            }
            // Deserialization sets this to true when it meets a TM4202 element, so code that fills
            // TM4202 by hand must raise it too or the value never reaches the XML.
            set {
                this.tM4202FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4203 {
            // As a ushort this value is never null and reads 0 until assigned, so only
            // TM4203Specified can tell a real zero from an element that was never there.
            get {
                return this.tM4203Field;
            }
            // The setter accepts any ushort without a range or business check; while reading, text
            // that is not a whole number from 0 to 65535 makes XmlSerializer fail instead of
            // reaching this setter.
            set {
                // Assigning here leaves TM4203Specified unchanged, so a number stored without
                // raising the flag is kept in memory but dropped on output.
                this.tM4203Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4203Specified {
            // XmlIgnore keeps this flag from being written as an element of its own; the
            // serializer only uses it to decide whether TM4203 is emitted.
            get {
                return this.tM4203FieldSpecified;
            }
            // Example: with TM4203 set to 250 and this flag false, the output has no TM4203
            // element; once the flag is set true, the element is written with 250.
            set {
                this.tM4203FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM43 {
            // Although TM43 is a string, the serializer still honours TM43Specified, so non-null
            // text stays out of the output while that flag is false.
            get {
                return this.tM43Field;
            }
            // The text is stored exactly as given: no trimming, length limit or format rule is
            // applied here.
            set {
                this.tM43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM43Specified {
            // Deserialization raises this flag whenever a TM43 element is present, even an empty
            // one, which then reads back as an empty string.
            get {
                return this.tM43FieldSpecified;
            }
            // Clearing this flag drops TM43 from the next serialization without discarding the
            // stored text, and raising it again brings the same text back.
            set {
                this.tM43FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM44 {
            // The getter returns the stored text whether or not TM44Specified is true, so logic
            // that must know if TM44 was present in the input should test the flag rather than the
            // string.
            get {
                return this.tM44Field;
            }
            // Setting TM44 to null does not lower TM44Specified; the two fields change only
            // through their own setters.
            set {
                this.tM44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM44Specified {
            // False on a freshly built instance; after deserialization it is true only if the
            // input held a TM44 element.
            get {
                return this.tM44FieldSpecified;
            }
            // Set this alongside TM44 when building output by hand, because a value without its
            // raised flag is not serialized.
            set {
                this.tM44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM45 {
            // Emitted only while TM45Specified is true; otherwise the element is absent from the
            // output, not written empty.
            get {
                return this.tM45Field;
            }
            // The same reference is stored as passed, with no copy or normalization, and no change
            // notification is raised.
            set {
                this.tM45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM45Specified {
            // A new instance starts with this flag false, so TM45 is omitted until the caller or
            // the deserializer turns the flag on.
            get {
                return this.tM45FieldSpecified;
            }
            // The flag and TM45 are independent fields: copying an instance by properties must
            // carry both over, or the copied value disappears on output.
            set {
                this.tM45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM46 {
            // Like TM43 to TM45, TM46 is written only while its Specified flag is true, and its
            // element name is TM46 itself with no namespace.
            get {
                return this.tM46Field;
            }
            // No validation happens here; whatever string is assigned is what the serializer
            // writes when TM46Specified allows it.
            set {
                this.tM46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM46Specified {
            // Read by the serializer during writing and set by it during reading; nothing in these
            // accessors ties it to the current TM46 value.
            get {
                return this.tM46FieldSpecified;
            }
            // Example: after deserializing input that lacks TM46, both TM46 and this flag hold
            // their defaults, null and false.
            set {
                this.tM46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE10 {
            // A null value is never written as an AE10 element, while an empty string yields an
            // empty AE10 element.
            get {
                return this.aE10Field;
            }
            // DataType token only marks the element as xs:token for the serializer; nothing in
            // this setter trims or collapses whitespace, so callers supply the exact text to be
            // written.
            set {
                this.aE10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE20 {
            // Serialized under the name AE20 in no namespace, like every element in this class,
            // because Form is Unqualified and no ElementName is given.
            get {
                return this.aE20Field;
            }
            // Stores the text unchanged; mapping it to xs:token adds no check in this setter, so
            // spaces and line breaks pass through to the output as given.
            set {
                this.aE20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE30 {
            // Returns null until the setter or the deserializer supplies text, which keeps AE30
            // out of the output.
            get {
                return this.aE30Field;
            }
            // As with AE10 and AE20, the xs:token mapping puts no constraint on what this setter
            // accepts.
            set {
                this.aE30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur AE100 {
            // Whatever indicateur value this holds is written only while AE100Specified is true.
            get {
                return this.aE100Field;
            }
            // Assigning leaves AE100Specified as it was, so a newly chosen indicateur stays out of
            // the XML until that flag is raised.
            set {
                this.aE100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE100Specified {
            // Reading input that contains AE100 sets this to true together with the value.
            get {
                return this.aE100FieldSpecified;
            }
            // Lowering this flag is the way to omit AE100 from output while keeping its last value
            // in memory.
            set {
                this.aE100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11010 {
            // Mapped as xs:token and written whenever the string is non-null.
            get {
                return this.aE11010Field;
            }
            // No check of content or length is made; a caller needing the token form must remove
            // surrounding and repeated spaces before assigning.
            set {
                this.aE11010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11020 {
            // Like AE11010, this string is written whenever it is non-null and is stored exactly
            // as assigned.
            get {
                return this.aE11020Field;
            }
            // Each setter here writes only its own backing field, so filling AE11020 does not
            // affect AE11010 or any other member.
            set {
                this.aE11020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string AE11030 {
            // Mapped as xs:normalizedString; the getter returns the text exactly as stored, tabs
            // and line breaks included.
            get {
                return this.aE11030Field;
            }
            // Nothing in this setter replaces tabs or line breaks with spaces, so text meant to
            // match normalizedString must already be in that form.
            set {
                this.aE11030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string AE120 {
            // Same normalizedString mapping as AE11030, written under the element name AE120.
            get {
                return this.aE120Field;
            }
            // Stored unchanged; an empty string is still written as an empty AE120 element.
            set {
                this.aE120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince AE12020 {
            // Whatever codeProvince value this holds is written only when AE12020Specified is
            // true.
            get {
                return this.aE12020Field;
            }
            // Assigning here does not raise AE12020Specified; without it the chosen value is left
            // out of the output.
            set {
                this.aE12020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE12020Specified {
            // Set to true by deserialization when an AE12020 element is read, which lets calling
            // code tell a supplied value from the default of codeProvince.
            get {
                return this.aE12020FieldSpecified;
            }
            // Clear it to leave AE12020 out of the next serialization without changing the stored
            // value.
            set {
                this.aE12020FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE130 {
            // Mapped as xs:token; a null reference keeps AE130 out of the output.
            get {
                return this.aE130Field;
            }
            // The text is kept as given, with no whitespace handling, despite the token mapping.
            set {
                this.aE130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort AE140 {
            // A ushort holding 0 to 65535; it reads 0 until assigned, so AE140Specified is the
            // only sign that AE140 was really supplied.
            get {
                return this.aE140Field;
            }
            // Input text outside 0 to 65535 or not numeric makes XmlSerializer fail before this
            // setter runs; values set in code are already in range by type.
            set {
                this.aE140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE140Specified {
            // Raised by the deserializer when AE140 is present in the input; false otherwise.
            get {
                return this.aE140FieldSpecified;
            }
            // Example: AE140 = 0 with this flag true writes an AE140 element holding 0; the same
            // value with the flag false writes nothing.
            set {
                this.aE140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE510 {
            // The text is written only while AE510Specified is true, even when it is non-null.
            get {
                return this.aE510Field;
            }
            // Stored as is; AE510Specified is not touched by this setter.
            set {
                this.aE510Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE510Specified {
            // XmlIgnore keeps this flag out of the XML; it only governs whether AE510 is emitted.
            get {
                return this.aE510FieldSpecified;
            }
            // Callers that fill AE510 in code must set this to true for the value to appear in the
            // output.
            set {
                this.aE510FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE520 {
            // AE520 follows the same rule as AE510: present in the output only while its own flag
            // is true.
            get {
                return this.aE520Field;
            }
            // A null assigned here does not lower AE520Specified; the two must be changed
            // separately.
            set {
                this.aE520Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE520Specified {
            // After deserialization this is true exactly when the input held an AE520 element.
            get {
                return this.aE520FieldSpecified;
            }
            // No other member reads or writes this field in these accessors; it is driven only by
            // the caller and the serializer.
            set {
                this.aE520FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1010 {
            // Starts a long run of string values from AE1010 to AE3210, each paired with a
            // Specified flag that alone decides whether the element is written.
            get {
                return this.aE1010Field;
            }
            // Stores the text without validation; AE1010Specified must be raised separately for it
            // to be serialized.
            set {
                this.aE1010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1010Specified {
            // False for a new instance and after reading input that has no AE1010 element; true
            // once such an element is read.
            get {
                return this.aE1010FieldSpecified;
            }
            set {
                this.aE1010FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1020 {
            // Getter returns the text regardless of AE1020Specified; code using this value should
            // check that flag if presence matters.
            get {
                return this.aE1020Field;
            }
            set {
                this.aE1020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1020Specified {
            // Lowering this flag removes AE1020 from the next output while the stored string stays
            // available in memory.
            get {
                return this.aE1020FieldSpecified;
            }
            set {
                this.aE1020FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1030 {
            // Written as AE1030 in no namespace, and only when AE1030Specified is true.
            get {
                return this.aE1030Field;
            }
            set {
                this.aE1030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1030Specified {
            // The serializer sets this on reading an AE1030 element, including one with empty
            // content, which reads back as an empty string.
            get {
                return this.aE1030FieldSpecified;
            }
            set {
                this.aE1030FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1050 {
            // Plain backing-field read with no fallback: null until AE1050 is supplied by the
            // caller or read from input.
            get {
                return this.aE1050Field;
            }
            set {
                this.aE1050Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1050Specified {
            // Example: input holding AE1050 with text 12 gives AE1050 = "12" and this flag true;
            // input without it leaves null and false.
            get {
                return this.aE1050FieldSpecified;
            }
            set {
                this.aE1050FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1060 {
            // The value is a string even where its text is numeric, so no parsing or range check
            // happens here.
            get {
                return this.aE1060Field;
            }
            set {
                this.aE1060Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1060Specified {
            // Raise this whenever AE1060 is set in code, or the value is silently omitted on
            // output.
            get {
                return this.aE1060FieldSpecified;
            }
            set {
                this.aE1060FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1100 {
            // Writing AE1100 to the XML requires both a value and a true AE1100Specified.
            get {
                return this.aE1100Field;
            }
            set {
                this.aE1100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1100Specified {
            // A caller copying between instances must copy this flag as well as AE1100, or the
            // copy loses the element on output.
            get {
                return this.aE1100FieldSpecified;
            }
            set {
                this.aE1100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1110 {
            // Returns exactly the text last stored, with no trimming or default applied.
            get {
                return this.aE1110Field;
            }
            set {
                this.aE1110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1110Specified {
            // This flag starts false and changes only through its setter, whether called by the
            // caller or by the serializer.
            get {
                return this.aE1110FieldSpecified;
            }
            set {
                this.aE1110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1130 {
            // Like the other strings in this run, AE1130 stays out of the output unless
            // AE1130Specified is true.
            get {
                return this.aE1130Field;
            }
            set {
                this.aE1130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1130Specified {
            // Deserialization raises it when AE1130 appears; it is not lowered automatically if
            // AE1130 is later set to null.
            get {
                return this.aE1130FieldSpecified;
            }
            set {
                this.aE1130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1140 {
            // The getter gives the stored text whether the flag is set or not.
            get {
                return this.aE1140Field;
            }
            set {
                this.aE1140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1140Specified {
            // Set this together with AE1140 when composing output in code.
            get {
                return this.aE1140FieldSpecified;
            }
            set {
                this.aE1140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1150 {
            // Written as an unqualified AE1150 element, only while AE1150Specified is true.
            get {
                return this.aE1150Field;
            }
            set {
                this.aE1150Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1150Specified {
            // True after reading input that contains AE1150, false for a new instance.
            get {
                return this.aE1150FieldSpecified;
            }
            set {
                this.aE1150FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1160 {
            // Stored text is neither converted nor checked; empty and whitespace-only strings are
            // kept.
            get {
                return this.aE1160Field;
            }
            set {
                this.aE1160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1160Specified {
            // Clearing this flag suppresses AE1160 in output without erasing its value.
            get {
                return this.aE1160FieldSpecified;
            }
            set {
                this.aE1160FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1170 {
            // Emitted only when AE1170Specified is true; otherwise the element is absent, not
            // empty.
            get {
                return this.aE1170Field;
            }
            set {
                this.aE1170Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1170Specified {
            // Raised by the deserializer whenever an AE1170 element is present.
            get {
                return this.aE1170FieldSpecified;
            }
            set {
                this.aE1170FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1200 {
            // Each of these string properties owns a separate backing field, so setting AE1200
            // changes nothing else in the instance.
            get {
                return this.aE1200Field;
            }
            set {
                this.aE1200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1200Specified {
            // Must be true for AE1200 to be written; the setter of AE1200 does not raise it.
            get {
                return this.aE1200FieldSpecified;
            }
            set {
                this.aE1200FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1210 {
            // Returns null until assigned or read from input.
            get {
                return this.aE1210Field;
            }
            set {
                this.aE1210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1210Specified {
            // Example: setting AE1210 to "5" and this flag to true writes an AE1210 element with
            // text 5.
            get {
                return this.aE1210FieldSpecified;
            }
            set {
                this.aE1210FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2010 {
            // Starts the AE2010 to AE2210 run, following the same value-plus-flag rule as AE1010
            // to AE1210.
            get {
                return this.aE2010Field;
            }
            set {
                this.aE2010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2010Specified {
            // False by default, so AE2010 stays out of output until this is raised.
            get {
                return this.aE2010FieldSpecified;
            }
            set {
                this.aE2010FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2020 {
            // The getter does not consult AE2020Specified; it always returns the stored reference.
            get {
                return this.aE2020Field;
            }
            set {
                this.aE2020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2020Specified {
            // Deserialization sets this when it reads an AE2020 element.
            get {
                return this.aE2020FieldSpecified;
            }
            set {
                this.aE2020FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2030 {
            // Stored text is written unchanged when AE2030Specified is true.
            get {
                return this.aE2030Field;
            }
            set {
                this.aE2030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2030Specified {
            // Lower it to leave AE2030 out without discarding the value.
            get {
                return this.aE2030FieldSpecified;
            }
            set {
                this.aE2030FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE20410 {
            // AE20410 is an independent value with its own flag; nothing in these accessors links
            // it to AE2040 despite the similar name.
            get {
                return this.aE20410Field;
            }
            set {
                this.aE20410Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE20410Specified {
            // True only after the caller or the deserializer sets it; it governs the AE20410
            // element alone.
            get {
                return this.aE20410FieldSpecified;
            }
            set {
                this.aE20410FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2040 {
            // Written only while AE2040Specified is true, regardless of AE20410.
            get {
                return this.aE2040Field;
            }
            set {
                this.aE2040Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2040Specified {
            // Raise this when AE2040 is filled in code, or the value is not written.
            get {
                return this.aE2040FieldSpecified;
            }
            set {
                this.aE2040FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2060 {
            // No format check; numeric-looking text is kept as a plain string.
            get {
                return this.aE2060Field;
            }
            set {
                this.aE2060Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2060Specified {
            // Set by the serializer when AE2060 is present in the input, false otherwise.
            get {
                return this.aE2060FieldSpecified;
            }
            set {
                this.aE2060FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2100 {
            // Output of AE2100 depends on AE2100Specified, not on whether the string is null or
            // empty.
            get {
                return this.aE2100Field;
            }
            set {
                this.aE2100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2100Specified {
            // A new instance starts with this flag false, so AE2100 is omitted until the flag is
            // raised.
            get {
                return this.aE2100FieldSpecified;
            }
            set {
                this.aE2100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE21110 {
            // AE21110 and AE21120 each carry their own flag and have no tie in these accessors to
            // AE2110 or AE2120.
            get {
                return this.aE21110Field;
            }
            set {
                this.aE21110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE21110Specified {
            // Governs only the AE21110 element; the serializer raises it when that element is
            // read.
            get {
                return this.aE21110FieldSpecified;
            }
            set {
                this.aE21110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE21120 {
            // Returns the stored text unchanged; presence is told by AE21120Specified.
            get {
                return this.aE21120Field;
            }
            set {
                this.aE21120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE21120Specified {
            // Set this along with AE21120 to have the value written.
            get {
                return this.aE21120FieldSpecified;
            }
            set {
                this.aE21120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2110 {
            // Written as AE2110 only while AE2110Specified is true.
            get {
                return this.aE2110Field;
            }
            set {
                this.aE2110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2110Specified {
            // Clearing it leaves the value in memory but removes the element from output.
            get {
                return this.aE2110FieldSpecified;
            }
            set {
                this.aE2110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2120 {
            // The setter for this value does not touch AE2120Specified, so the two stay
            // independent.
            get {
                return this.aE2120Field;
            }
            set {
                this.aE2120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2120Specified {
            // True after reading input that includes AE2120.
            get {
                return this.aE2120FieldSpecified;
            }
            set {
                this.aE2120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2130 {
            // Stored and returned exactly as assigned, with no trimming.
            get {
                return this.aE2130Field;
            }
            set {
                this.aE2130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2130Specified {
            // Raise this flag for AE2130 to appear in the output.
            get {
                return this.aE2130FieldSpecified;
            }
            set {
                this.aE2130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2140 {
            // Written only when AE2140Specified is true; an empty string with the flag true gives
            // an empty element.
            get {
                return this.aE2140Field;
            }
            set {
                this.aE2140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2140Specified {
            // False until raised by the caller or by deserialization of an AE2140 element.
            get {
                return this.aE2140FieldSpecified;
            }
            set {
                this.aE2140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2150 {
            // Plain read of the backing field, with no dependence on other members.
            get {
                return this.aE2150Field;
            }
            set {
                this.aE2150Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2150Specified {
            // Controls output of AE2150 alone.
            get {
                return this.aE2150FieldSpecified;
            }
            set {
                this.aE2150FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2160 {
            // The stored text is not parsed, so any string, numeric or not, round-trips as text.
            get {
                return this.aE2160Field;
            }
            set {
                this.aE2160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2160Specified {
            // Set by the serializer when the input contains AE2160.
            get {
                return this.aE2160FieldSpecified;
            }
            set {
                this.aE2160FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2170 {
            // Omitted from output while AE2170Specified is false, whatever text is stored.
            get {
                return this.aE2170Field;
            }
            set {
                this.aE2170Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2170Specified {
            // Must be raised together with setting AE2170 in code.
            get {
                return this.aE2170FieldSpecified;
            }
            set {
                this.aE2170FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2200 {
            // Same value-and-flag rule as the rest of the run: the value alone does not cause
            // output.
            get {
                return this.aE2200Field;
            }
            set {
                this.aE2200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2200Specified {
            // False by default; true once an AE2200 element is read or the caller sets it.
            get {
                return this.aE2200FieldSpecified;
            }
            set {
                this.aE2200FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE2210 {
            // Last value of the AE2010 to AE2210 run, stored as plain text.
            get {
                return this.aE2210Field;
            }
            set {
                this.aE2210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE2210Specified {
            // Lower it to drop AE2210 from the next serialization.
            get {
                return this.aE2210FieldSpecified;
            }
            set {
                this.aE2210FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3010 {
            // Starts the AE3010 to AE3210 run, which repeats the value-plus-flag rule of the AE1
            // and AE2 runs.
            get {
                return this.aE3010Field;
            }
            set {
                this.aE3010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3010Specified {
            // Written output of AE3010 depends only on this flag once a value exists.
            get {
                return this.aE3010FieldSpecified;
            }
            set {
                this.aE3010FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3020 {
            // Returns the stored reference; null means nothing has been assigned or read.
            get {
                return this.aE3020Field;
            }
            set {
                this.aE3020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3020Specified {
            // Raised by deserialization when AE3020 is present.
            get {
                return this.aE3020FieldSpecified;
            }
            set {
                this.aE3020FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3030 {
            // No validation; the text is kept exactly as given.
            get {
                return this.aE3030Field;
            }
            set {
                this.aE3030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3030Specified {
            // Set true together with AE3030 for the element to be written.
            get {
                return this.aE3030FieldSpecified;
            }
            set {
                this.aE3030FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE30410 {
            // Independent of AE3040 in these accessors; it has its own field and flag.
            get {
                return this.aE30410Field;
            }
            set {
                this.aE30410Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE30410Specified {
            // Controls the AE30410 element only.
            get {
                return this.aE30410FieldSpecified;
            }
            set {
                this.aE30410FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3040 {
            // Written only while AE3040Specified is true.
            get {
                return this.aE3040Field;
            }
            set {
                this.aE3040Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3040Specified {
            // False for a new instance; true after reading AE3040.
            get {
                return this.aE3040FieldSpecified;
            }
            set {
                this.aE3040FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3050 {
            // Stored string is returned unchanged, including empty text.
            get {
                return this.aE3050Field;
            }
            set {
                this.aE3050Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3050Specified {
            // Clearing it suppresses AE3050 without clearing the value.
            get {
                return this.aE3050FieldSpecified;
            }
            set {
                this.aE3050FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3060 {
            // Plain string storage with no conversion.
            get {
                return this.aE3060Field;
            }
            set {
                this.aE3060Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3060Specified {
            // Must be raised for AE3060 to be serialized.
            get {
                return this.aE3060FieldSpecified;
            }
            set {
                this.aE3060FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3100 {
            // Output depends on AE3100Specified, not on the value being null or empty.
            get {
                return this.aE3100Field;
            }
            set {
                this.aE3100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3100Specified {
            // Set by the serializer whenever the AE3100 element is read.
            get {
                return this.aE3100FieldSpecified;
            }
            set {
                this.aE3100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE31110 {
            // Has its own flag; nothing in these accessors links it to AE3110.
            get {
                return this.aE31110Field;
            }
            set {
                this.aE31110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE31110Specified {
            // Governs only the AE31110 element.
            get {
                return this.aE31110FieldSpecified;
            }
            set {
                this.aE31110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE31120 {
            // Returns the stored text as is.
            get {
                return this.aE31120Field;
            }
            set {
                this.aE31120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE31120Specified {
            // Raise this together with AE31120 when composing output.
            get {
                return this.aE31120FieldSpecified;
            }
            set {
                this.aE31120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3110 {
            // Written as AE3110 only while AE3110Specified is true.
            get {
                return this.aE3110Field;
            }
            set {
                this.aE3110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3110Specified {
            // True after reading input that includes AE3110.
            get {
                return this.aE3110FieldSpecified;
            }
            set {
                this.aE3110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3120 {
            // Setting this does not change AE3120Specified.
            get {
                return this.aE3120Field;
            }
            set {
                this.aE3120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3120Specified {
            // Lower it to leave AE3120 out of output.
            get {
                return this.aE3120FieldSpecified;
            }
            set {
                this.aE3120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3130 {
            // Text is stored and written unchanged.
            get {
                return this.aE3130Field;
            }
            set {
                this.aE3130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3130Specified {
            // False until the caller or the deserializer sets it.
            get {
                return this.aE3130FieldSpecified;
            }
            set {
                this.aE3130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3140 {
            // Omitted while AE3140Specified is false.
            get {
                return this.aE3140Field;
            }
            set {
                this.aE3140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3140Specified {
            // Set by deserialization when AE3140 appears.
            get {
                return this.aE3140FieldSpecified;
            }
            set {
                this.aE3140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3170 {
            // Returns null until a value is supplied.
            get {
                return this.aE3170Field;
            }
            set {
                this.aE3170Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3170Specified {
            // Raise this along with AE3170 for it to be written.
            get {
                return this.aE3170FieldSpecified;
            }
            set {
                this.aE3170FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3200 {
            // Emitted only when AE3200Specified is true.
            get {
                return this.aE3200Field;
            }
            set {
                this.aE3200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3200Specified {
            // True after an AE3200 element is read.
            get {
                return this.aE3200FieldSpecified;
            }
            set {
                this.aE3200FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE3210 {
            // Last of the AE3 run, plain text with no checks.
            get {
                return this.aE3210Field;
            }
            set {
                this.aE3210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE3210Specified {
            // Clearing it removes AE3210 from output while keeping the value.
            get {
                return this.aE3210FieldSpecified;
            }
            set {
                this.aE3210FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11 {
            // Mirrors AE10: xs:token mapping, and a null value is never written as an AE11
            // element.
            get {
                return this.aE11Field;
            }
            set {
                this.aE11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE21 {
            // Same token mapping as AE20; the setter stores text without whitespace handling.
            get {
                return this.aE21Field;
            }
            set {
                this.aE21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE31 {
            // As with AE30, a null reference keeps AE31 out of output.
            get {
                return this.aE31Field;
            }
            set {
                this.aE31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur AE101 {
            // Like AE100, this indicateur value is written only while AE101Specified is true.
            get {
                return this.aE101Field;
            }
            set {
                this.aE101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE101Specified {
            // Raised on reading AE101; must be set by hand when AE101 is filled in code.
            get {
                return this.aE101FieldSpecified;
            }
            set {
                this.aE101FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11011 {
            // xs:token text like AE11010, written whenever it is non-null.
            get {
                return this.aE11011Field;
            }
            set {
                this.aE11011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11021 {
            // Stored unchanged, with the same token mapping as AE11020.
            get {
                return this.aE11021Field;
            }
            set {
                this.aE11021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string AE11031 {
            // xs:normalizedString like AE11031's counterpart AE11030; the setter does not remove
            // tabs or line breaks.
            get {
                return this.aE11031Field;
            }
            set {
                this.aE11031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string AE121 {
            // Same normalizedString mapping as AE120.
            get {
                return this.aE121Field;
            }
            set {
                this.aE121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince AE12021 {
            // Like AE12020, this codeProvince value is written only when AE12021Specified is true.
            get {
                return this.aE12021Field;
            }
            set {
                this.aE12021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE12021Specified {
            // True after reading an AE12021 element; lower it to omit the value.
            get {
                return this.aE12021FieldSpecified;
            }
            set {
                this.aE12021FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE131 {
            // Token-mapped text like AE130; null keeps the element out.
            get {
                return this.aE131Field;
            }
            set {
                this.aE131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort AE141 {
            // ushort like AE140: 0 until assigned, so AE141Specified marks whether it was really
            // supplied.
            get {
                return this.aE141Field;
            }
            set {
                this.aE141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE141Specified {
            // Must be true for AE141 to be written, even when the value is nonzero.
            get {
                return this.aE141FieldSpecified;
            }
            set {
                this.aE141FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE511 {
            // String value written under the element name AE511, stored exactly as assigned.
            get {
                return this.aE511Field;
            }
            set {
                this.aE511Field = value;
            }
        }
    }
}
