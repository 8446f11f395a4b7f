/*
 * Holds a block of financial-information answers as public read/write properties that
 * XmlSerializer maps to unqualified child elements named after each property. Every accessor
 * passes straight through to a backing field, with no validation, trimming or defaulting. Many
 * values have a bool companion ending in Specified and marked XmlIgnore. The serializer pairs that
 * flag with its value by name: it writes the element only while the flag is true, and sets the
 * flag to true when it reads the element. A value and its flag never update each other, so code
 * that fills this object must set both.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA52 {
            // The attribute gives no ElementName, so the element is named QA52 after the property.
            // Renaming the property renames the element. XML names are case-sensitive, so an
            // element spelled with different casing would not bind here when read.
            get {
                // Returns the stored value untouched. There is no fallback, so a value that was
                // never assigned comes back as whatever the backing field was initialized to.
                return this.qA52Field;
            }
            // XmlSerializer maps only public properties that have both a getter and a setter
            // (collections aside). Removing this setter would drop QA52 from both reading and
            // writing, without any error.
            set {
                // Assigning QA52 leaves QA52Specified as it was. Example: setting QA52 to "100"
                // while QA52Specified is false still writes no QA52 element.
                this.qA52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA52Specified {
            // XmlIgnore keeps this flag from being written as an element of its own. The
            // serializer still finds it through the name pattern QA52 plus Specified, so renaming
            // either member without the other breaks the pairing.
            get {
                // During serialization, a false result here suppresses the QA52 element whatever
                // the string holds, even a non-empty one.
                return this.qA52FieldSpecified;
            }
            // When reading XML, the serializer calls this setter with true once it finds a QA52
            // element. If the element is absent, the serializer does not call this setter.
            set {
                this.qA52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA211 {
            // QA211 has no Specified companion, so the string alone decides whether it is written.
            // Null writes nothing, and an empty string writes an empty QA211 element.
            get {
                // Since no flag guards this getter, the serializer reads it on every write, and a
                // non-null result always produces an element.
                return this.qA211Field;
            }
            set {
                // The XML Schema normalizedString type forbids carriage returns, line feeds and
                // tabs. This setter stores the value exactly as given, so the caller must remove
                // any such characters before assigning.
                this.qA211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QA212 {
            // token is stricter than normalizedString. On top of the same control-character rule,
            // it allows no leading or trailing space and no run of two spaces. Example: " A  B"
            // breaks both rules, while "A B" fits.
            get {
                return this.qA212Field;
            }
            set {
                // Assignment is the only place this value is stored. Nothing in this class derives
                // or recomputes it, so the stored text is the text that gets serialized.
                this.qA212Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA213 {
            // QA213 is typed like QA211 and, like it, has no Specified flag, so it is written
            // whenever it is non-null.
            get {
                return this.qA213Field;
            }
            set {
                // XmlSerializer accepts the normalizedString and token DataType values only on
                // string members. Changing this property to a numeric type while keeping the
                // attribute would make creating the serializer for this class fail.
                this.qA213Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA214 {
            // QA214 repeats the normalizedString, no-flag shape of QA211 and QA213. The three are
            // still separate elements, so a null in one does not affect the others.
            get {
                return this.qA214Field;
            }
            set {
                this.qA214Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QA215 {
            // QA215 carries the token type like QA212, so the same space rules apply to any text
            // assigned here.
            get {
                return this.qA215Field;
            }
            set {
                // Whitespace is neither collapsed nor trimmed on assignment. A value such as "X "
                // is kept with its trailing space and reaches the XML writer that way.
                this.qA215Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA221 {
            // QA221 holds an indicateur value rather than a string. The serializer converts it
            // through the mapping defined on that type, and QA221Specified decides whether the
            // element appears at all.
            get {
                return this.qA221Field;
            }
            set {
                // Assigning QA221 never touches QA221Specified, so this assignment alone does not
                // make the element appear in output. The flag has to be set to true as well.
                this.qA221Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA221Specified {
            // If the flag starts out false on a new object, a false value after deserialization
            // means the source had no QA221 element. That lets callers tell an absent answer from
            // one present with a default-looking value.
            get {
                return this.qA221FieldSpecified;
            }
            set {
                // Setting this flag to false is the only way to drop QA221 from output once a
                // value is held, because the value itself has no "unset" state in this class.
                this.qA221FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QA22A {
            // QA22A is typed normalizedString and has no flag. QA22E to QA22G further down are
            // plain strings with flags, so the two groups follow different emission rules.
            get {
                return this.qA22AField;
            }
            set {
                this.qA22AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22B {
            // QA22B carries no DataType, so it is plain xs:string text. It may contain line breaks
            // or tabs, and the XML writer escapes reserved characters such as "<" and "&" when
            // writing.
            get {
                return this.qA22BField;
            }
            set {
                this.qA22BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22C {
            // QA22C, like QA22B, is written whenever it is non-null. An empty string still
            // produces an element, which a reader gets back as an empty string rather than null.
            get {
                return this.qA22CField;
            }
            set {
                this.qA22CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22D {
            // QA22D closes the run of unflagged plain strings in this group. Leaving it null is
            // the only way to keep it out of the output.
            get {
                return this.qA22DField;
            }
            set {
                this.qA22DField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA223 {
            // QA223 follows the same value-plus-flag pattern as QA221. The two are independent
            // elements, and setting one flag has no effect on the other.
            get {
                return this.qA223Field;
            }
            set {
                // Because the setter does nothing but store, assigning the same indicateur value
                // twice is harmless and leaves QA223Specified unchanged.
                this.qA223Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA223Specified {
            // This getter is consulted each time the object is serialized, so toggling the flag
            // between two serializations of one instance changes whether QA223 appears without
            // touching the value.
            get {
                return this.qA223FieldSpecified;
            }
            set {
                this.qA223FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22E {
            // QA22E is a string but still has a Specified companion. It is left out when it is
            // null or when QA22ESpecified is false, so both conditions must allow output for the
            // element to appear.
            get {
                return this.qA22EField;
            }
            set {
                this.qA22EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22ESpecified {
            // Example: QA22E "x" with the flag true writes the element. "x" with the flag false
            // writes nothing, and null with the flag true also writes nothing.
            get {
                return this.qA22EFieldSpecified;
            }
            set {
                // A caller that clears QA22E to null should also decide this flag explicitly,
                // since a stale true here does not bring back the element but may mislead code
                // that only checks the flag.
                this.qA22EFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22F {
            // QA22F behaves like QA22E. The setter stores any string, including an empty one,
            // which is written as an empty element when the flag is true.
            get {
                return this.qA22FField;
            }
            set {
                this.qA22FField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22FSpecified {
            // After reading, QA22FSpecified reflects whether the source document contained a QA22F
            // element. It does not reflect whether the text inside was empty.
            get {
                return this.qA22FFieldSpecified;
            }
            set {
                this.qA22FFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QA22G {
            // QA22G is the last flagged string in this QA22 run. Its flag is checked separately
            // from QA22E and QA22F, so any subset of the three can be emitted.
            get {
                return this.qA22GField;
            }
            set {
                this.qA22GField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA22GSpecified {
            // Example: QA22EFlag true, QA22F flag false and QA22G flag true, with all three
            // strings set, writes QA22E and QA22G and skips QA22F.
            get {
                return this.qA22GFieldSpecified;
            }
            set {
                this.qA22GFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA224 {
            // QA224 is an indicateur with a flag, like QA221 and QA223. The serializer emits it
            // only when QA224Specified is true.
            get {
                return this.qA224Field;
            }
            set {
                this.qA224Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA224Specified {
            // The backing flag for QA224 starts at whatever its field initializer gives. A freshly
            // built object therefore omits QA224 until this flag is set, assuming that initial
            // value is false.
            get {
                return this.qA224FieldSpecified;
            }
            set {
                this.qA224FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QA231 {
            // QA231 is the last indicateur in the QA block and follows the same rule: value and
            // flag are stored independently and must both be set for output.
            get {
                return this.qA231Field;
            }
            set {
                this.qA231Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QA231Specified {
            // On reading, the serializer sets this flag to true when a QA231 element binds to the
            // property. It never resets the flag to false.
            get {
                return this.qA231FieldSpecified;
            }
            set {
                this.qA231FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF01 {
            // QF01 has no Specified companion, unlike QF1 to QF12, so null alone controls whether
            // it is written.
            get {
                return this.qF01Field;
            }
            set {
                this.qF01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF02 {
            // QF02 and the other QF values are kept as strings, not numeric types. No parsing,
            // rounding or culture formatting happens here, so the text assigned is exactly the
            // text written.
            get {
                return this.qF02Field;
            }
            set {
                // Because the value is text, something like "1,5" and something like "1.5" are
                // both accepted and stored unchanged. Any numeric interpretation belongs to the
                // code that reads or fills this object.
                this.qF02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF1 {
            // Each string from QF1 through QF12 is paired with a flag. A caller that fills them
            // must also set QF1Specified and its siblings to true, or every element in the run is
            // left out.
            get {
                return this.qF1Field;
            }
            set {
                // Setting QF1 to null while QF1Specified stays true still writes no element,
                // because the serializer skips null strings as well.
                this.qF1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF1Specified {
            // This flag is read only during serialization; the QF1 getter and setter never look at
            // it.
            get {
                return this.qF1FieldSpecified;
            }
            set {
                this.qF1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF2 {
            // QF2 is independent of QF1. Filling QF2 and its flag while leaving QF1's flag false
            // writes QF2 alone.
            get {
                return this.qF2Field;
            }
            set {
                this.qF2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF2Specified {
            get {
                return this.qF2FieldSpecified;
            }
            set {
                this.qF2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF3 {
            // QF3 follows the flagged-string rule: both a non-null value and a true QF3Specified
            // are needed for output.
            get {
                return this.qF3Field;
            }
            set {
                this.qF3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF3Specified {
            get {
                return this.qF3FieldSpecified;
            }
            set {
                this.qF3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF4 {
            // QF4 has no DataType, so any string is accepted, including text with surrounding
            // spaces. That text is kept exactly as assigned.
            get {
                return this.qF4Field;
            }
            set {
                this.qF4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF4Specified {
            get {
                return this.qF4FieldSpecified;
            }
            set {
                this.qF4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF5 {
            // Reading a document that contains an empty QF5 element gives QF5 an empty string and
            // sets QF5Specified to true. That differs from the state left when the element is
            // absent.
            get {
                return this.qF5Field;
            }
            set {
                this.qF5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF5Specified {
            // Code that needs to know whether QF5 was answered should check this flag, not only
            // the string, because an empty string and an absent element differ only here.
            get {
                return this.qF5FieldSpecified;
            }
            set {
                this.qF5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF6 {
            // QF6 is written only when QF6Specified is true. Leaving the flag false hides a value
            // that is still held in memory.
            get {
                return this.qF6Field;
            }
            set {
                this.qF6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF6Specified {
            get {
                return this.qF6FieldSpecified;
            }
            set {
                this.qF6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF7 {
            // QF7 follows the same pairing. A round trip through the serializer keeps the value
            // and flag consistent, with the flag true exactly when the element exists in the
            // document.
            get {
                return this.qF7Field;
            }
            set {
                this.qF7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF7Specified {
            get {
                return this.qF7FieldSpecified;
            }
            set {
                this.qF7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF8 {
            // QF8 and its flag are stored in separate fields, so concurrent or partial updates can
            // leave them disagreeing. No code in this class reconciles them.
            get {
                return this.qF8Field;
            }
            set {
                this.qF8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF8Specified {
            get {
                return this.qF8FieldSpecified;
            }
            set {
                this.qF8FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF9 {
            get {
                return this.qF9Field;
            }
            set {
                this.qF9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF9Specified {
            get {
                return this.qF9FieldSpecified;
            }
            set {
                this.qF9FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF10 {
            // Flags are per element. QF10Specified true with QF9Specified false writes QF10 but
            // not QF9, even when both strings are set.
            get {
                return this.qF10Field;
            }
            set {
                this.qF10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF10Specified {
            get {
                return this.qF10FieldSpecified;
            }
            set {
                this.qF10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11 {
            // QF11 follows the flagged-string pattern of the QF1 run.
            get {
                return this.qF11Field;
            }
            set {
                this.qF11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11Specified {
            get {
                return this.qF11FieldSpecified;
            }
            set {
                this.qF11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12 {
            // QF12 ends the first flagged QF run. The next declared member is QF14.
            get {
                return this.qF12Field;
            }
            set {
                this.qF12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12Specified {
            get {
                return this.qF12FieldSpecified;
            }
            set {
                this.qF12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF14 {
            // No Order value is given in these attributes, so the serializer places elements by
            // member order, in practice following declaration order. Moving this declaration can
            // change where QF14 appears in the written XML.
            get {
                return this.qF14Field;
            }
            set {
                this.qF14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF14Specified {
            get {
                return this.qF14FieldSpecified;
            }
            set {
                this.qF14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF15 {
            // QF15 through QF19 repeat the flagged pattern of QF14. Each value is written only
            // when its own flag is true and it is non-null.
            get {
                return this.qF15Field;
            }
            set {
                this.qF15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF15Specified {
            get {
                return this.qF15FieldSpecified;
            }
            set {
                this.qF15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF16 {
            // QF16's getter returns the stored text unchanged. Repeated reads always yield the
            // same reference until the setter runs again.
            get {
                return this.qF16Field;
            }
            set {
                this.qF16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF16Specified {
            get {
                return this.qF16FieldSpecified;
            }
            set {
                this.qF16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF17 {
            // QF17 is stored as given. Assigning a string with leading zeros, such as "007", keeps
            // the zeros because no numeric conversion takes place.
            get {
                return this.qF17Field;
            }
            set {
                this.qF17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF17Specified {
            get {
                return this.qF17FieldSpecified;
            }
            set {
                this.qF17FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF18 {
            // QF18 follows the flagged-string rule of its neighbours.
            get {
                return this.qF18Field;
            }
            set {
                this.qF18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF18Specified {
            get {
                return this.qF18FieldSpecified;
            }
            set {
                this.qF18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF19 {
            // QF19 closes this flagged run. Unflagged QF25 and QF26 follow, and their emission
            // depends on null alone.
            get {
                return this.qF19Field;
            }
            set {
                this.qF19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF19Specified {
            get {
                return this.qF19FieldSpecified;
            }
            set {
                this.qF19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QF25 {
            // QF25 is typed normalizedString and has no flag, so it is written whenever it is
            // non-null, and line breaks or tabs in it are left for the caller to remove.
            get {
                return this.qF25Field;
            }
            set {
                this.qF25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF26 {
            // QF26 takes no DataType, so unlike QF25 it is plain xs:string and may hold any
            // characters the XML writer can escape.
            get {
                return this.qF26Field;
            }
            set {
                this.qF26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF27 {
            // Flagged strings resume with QF27 and continue through QF37 and again from QF38 to
            // QF42. Each needs its flag set to true for output.
            get {
                return this.qF27Field;
            }
            set {
                this.qF27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF27Specified {
            // This flag can be true while QF27 is null, for example after a caller sets the flag
            // first. In that case no element is written until a value is assigned.
            get {
                return this.qF27FieldSpecified;
            }
            set {
                this.qF27FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF28 {
            get {
                return this.qF28Field;
            }
            set {
                this.qF28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF28Specified {
            get {
                return this.qF28FieldSpecified;
            }
            set {
                this.qF28FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF29 {
            // QF29 and its neighbours hold no cross-checks: the class does not compare QF values
            // or enforce totals, so any consistency between them is up to callers.
            get {
                return this.qF29Field;
            }
            set {
                this.qF29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF29Specified {
            get {
                return this.qF29FieldSpecified;
            }
            set {
                this.qF29FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF30 {
            get {
                return this.qF30Field;
            }
            set {
                this.qF30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF30Specified {
            get {
                return this.qF30FieldSpecified;
            }
            set {
                this.qF30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF31 {
            // QF31 is stored as text and written only while QF31Specified is true.
            get {
                return this.qF31Field;
            }
            set {
                this.qF31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF31Specified {
            get {
                return this.qF31FieldSpecified;
            }
            set {
                this.qF31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF32 {
            get {
                return this.qF32Field;
            }
            set {
                this.qF32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF32Specified {
            get {
                return this.qF32FieldSpecified;
            }
            set {
                this.qF32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF33 {
            // QF33 follows the same pattern, with no link between its flag and the flags of QF32
            // or QF34.
            get {
                return this.qF33Field;
            }
            set {
                this.qF33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF33Specified {
            get {
                return this.qF33FieldSpecified;
            }
            set {
                this.qF33FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF34 {
            get {
                return this.qF34Field;
            }
            set {
                this.qF34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF34Specified {
            get {
                return this.qF34FieldSpecified;
            }
            set {
                this.qF34FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF35 {
            // QF35 keeps whatever string is assigned, including an empty one, which produces an
            // empty element when its flag is true.
            get {
                return this.qF35Field;
            }
            set {
                this.qF35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF35Specified {
            get {
                return this.qF35FieldSpecified;
            }
            set {
                this.qF35FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF36 {
            get {
                return this.qF36Field;
            }
            set {
                this.qF36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF36Specified {
            get {
                return this.qF36FieldSpecified;
            }
            set {
                this.qF36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF37 {
            // QF37 is the last flagged member before QF371, which uses a different rule.
            get {
                return this.qF37Field;
            }
            set {
                this.qF37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF37Specified {
            get {
                return this.qF37FieldSpecified;
            }
            set {
                this.qF37FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QF371 {
            // QF371 sits between QF37 and QF38. Unlike its neighbours, it is typed
            // normalizedString and has no flag, so leaving it null is the only way to keep it out
            // of the output.
            get {
                return this.qF371Field;
            }
            set {
                this.qF371Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF38 {
            // QF38 starts a flagged run that lasts through QF42.
            get {
                return this.qF38Field;
            }
            set {
                this.qF38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF38Specified {
            get {
                return this.qF38FieldSpecified;
            }
            set {
                this.qF38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF39 {
            get {
                return this.qF39Field;
            }
            set {
                this.qF39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF39Specified {
            get {
                return this.qF39FieldSpecified;
            }
            set {
                this.qF39FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF40 {
            // QF40's setter stores the reference it receives. Reassigning it replaces the old text
            // entirely, and nothing is appended.
            get {
                return this.qF40Field;
            }
            set {
                this.qF40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF40Specified {
            get {
                return this.qF40FieldSpecified;
            }
            set {
                this.qF40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF41 {
            get {
                return this.qF41Field;
            }
            set {
                this.qF41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF41Specified {
            get {
                return this.qF41FieldSpecified;
            }
            set {
                this.qF41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF42 {
            // QF42 is the last member of the numeric-style QF series. Lettered groups follow.
            get {
                return this.qF42Field;
            }
            set {
                this.qF42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF42Specified {
            get {
                return this.qF42FieldSpecified;
            }
            set {
                this.qF42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA2 {
            // The QFA, QFB and QFC groups each repeat a four-member shape (2, 3, 31, 4), with
            // every string carrying its own flag. Filling one group leaves the others as they
            // were.
            get {
                return this.qFA2Field;
            }
            set {
                this.qFA2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA2Specified {
            // QFA2Specified must be set for QFA2 to appear. Setting QFA3Specified or any other
            // flag in the group has no effect on it.
            get {
                return this.qFA2FieldSpecified;
            }
            set {
                this.qFA2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA3 {
            get {
                return this.qFA3Field;
            }
            set {
                this.qFA3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA3Specified {
            get {
                return this.qFA3FieldSpecified;
            }
            set {
                this.qFA3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA31 {
            // QFA31 is declared between QFA3 and QFA4, and by member order that is where it
            // appears in output.
            get {
                return this.qFA31Field;
            }
            set {
                this.qFA31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA31Specified {
            get {
                return this.qFA31FieldSpecified;
            }
            set {
                this.qFA31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFA4 {
            get {
                return this.qFA4Field;
            }
            set {
                this.qFA4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFA4Specified {
            get {
                return this.qFA4FieldSpecified;
            }
            set {
                this.qFA4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB2 {
            // QFB2 starts the second lettered group. Its flag pairing works exactly like QFA2's.
            get {
                return this.qFB2Field;
            }
            set {
                this.qFB2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB2Specified {
            get {
                return this.qFB2FieldSpecified;
            }
            set {
                this.qFB2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB3 {
            get {
                return this.qFB3Field;
            }
            set {
                this.qFB3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB3Specified {
            get {
                return this.qFB3FieldSpecified;
            }
            set {
                this.qFB3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB31 {
            // QFB31 is an independent element, not part of QFB3. Setting QFB3 does not fill or
            // emit QFB31.
            get {
                return this.qFB31Field;
            }
            set {
                this.qFB31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB31Specified {
            get {
                return this.qFB31FieldSpecified;
            }
            set {
                this.qFB31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFB4 {
            get {
                return this.qFB4Field;
            }
            set {
                this.qFB4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFB4Specified {
            get {
                return this.qFB4FieldSpecified;
            }
            set {
                this.qFB4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC2 {
            // QFC2 starts the third lettered group, with the same flagged-string behaviour.
            get {
                return this.qFC2Field;
            }
            set {
                this.qFC2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC2Specified {
            get {
                return this.qFC2FieldSpecified;
            }
            set {
                this.qFC2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC3 {
            get {
                return this.qFC3Field;
            }
            set {
                this.qFC3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC3Specified {
            get {
                return this.qFC3FieldSpecified;
            }
            set {
                this.qFC3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC31 {
            // QFC31, like QFA31 and QFB31, needs its own flag and is unaffected by QFC3.
            get {
                return this.qFC31Field;
            }
            set {
                this.qFC31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC31Specified {
            get {
                return this.qFC31FieldSpecified;
            }
            set {
                this.qFC31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFC4 {
            get {
                return this.qFC4Field;
            }
            set {
                this.qFC4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFC4Specified {
            get {
                return this.qFC4FieldSpecified;
            }
            set {
                this.qFC4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD20 {
            // QFD20, QFD30, QFD310 and QFD40 are flagged strings. QFD1 to QFD5 below them have no
            // flags and carry schema string types instead.
            get {
                return this.qFD20Field;
            }
            set {
                this.qFD20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD20Specified {
            get {
                return this.qFD20FieldSpecified;
            }
            set {
                this.qFD20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD30 {
            get {
                return this.qFD30Field;
            }
            set {
                this.qFD30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD30Specified {
            get {
                return this.qFD30FieldSpecified;
            }
            set {
                this.qFD30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD310 {
            // QFD310 is a single element named after this property. It is not composed from QFD30
            // or any other member.
            get {
                return this.qFD310Field;
            }
            set {
                this.qFD310Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD310Specified {
            get {
                return this.qFD310FieldSpecified;
            }
            set {
                this.qFD310FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFD40 {
            get {
                return this.qFD40Field;
            }
            set {
                this.qFD40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFD40Specified {
            get {
                return this.qFD40FieldSpecified;
            }
            set {
                this.qFD40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFD1 {
            // QFD1 through QFD5 follow the same type pattern as QA211 through QA215:
            // normalizedString for 1, 3 and 4, and token for 2 and 5. None of them has a flag.
            get {
                return this.qFD1Field;
            }
            set {
                this.qFD1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QFD2 {
            // Example: "AB 12" fits token, but "AB  12" with a double space or "AB 12 " with a
            // trailing space does not. The setter accepts all three unchanged.
            get {
                return this.qFD2Field;
            }
            set {
                this.qFD2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFD3 {
            get {
                return this.qFD3Field;
            }
            set {
                this.qFD3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFD4 {
            // QFD4, being unflagged, is emitted for any non-null value, including an empty string.
            get {
                return this.qFD4Field;
            }
            set {
                this.qFD4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string QFD5 {
            get {
                return this.qFD5Field;
            }
            set {
                this.qFD5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFE1 {
            // QFE1 is an indicateur with a flag, so its element appears only while QFE1Specified
            // is true.
            get {
                return this.qFE1Field;
            }
            set {
                this.qFE1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFE1Specified {
            // A false QFE1Specified hides QFE1 but leaves QFE21 and QFE22 untouched. Those two
            // have no flags and are written whenever non-null.
            get {
                return this.qFE1FieldSpecified;
            }
            set {
                this.qFE1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFE21 {
            // QFE21 is a plain string without DataType or flag. Its output depends only on whether
            // it holds null.
            get {
                return this.qFE21Field;
            }
            set {
                this.qFE21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFE22 {
            get {
                return this.qFE22Field;
            }
            set {
                this.qFE22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF3 {
            // QFF3 and QFF4 are indicateur values with flags, following the same rule as QFE1.
            get {
                return this.qFF3Field;
            }
            set {
                this.qFF3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF3Specified {
            // This flag is also set by the serializer when reading a QFF3 element, so after
            // deserialization it shows whether the source contained QFF3.
            get {
                return this.qFF3FieldSpecified;
            }
            set {
                this.qFF3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF4 {
            get {
                return this.qFF4Field;
            }
            set {
                this.qFF4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF4Specified {
            get {
                return this.qFF4FieldSpecified;
            }
            set {
                this.qFF4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF5 {
            // QFF5 is the only indicateur here without a Specified companion. Whether it appears
            // in output depends on its value alone, so callers cannot hide it with a flag the way
            // they can QFF3 and QFF4.
            get {
                return this.qFF5Field;
            }
            set {
                // The stored QFF5 value is not checked against QFF3 or QFF4, so leaving their
                // flags false does not suppress QFF5.
                this.qFF5Field = value;
            }
        }
    }
}
