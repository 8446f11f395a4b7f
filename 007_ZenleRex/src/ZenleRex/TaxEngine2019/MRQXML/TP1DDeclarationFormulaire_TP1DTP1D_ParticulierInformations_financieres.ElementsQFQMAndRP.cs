/*
 * Holds a long run of form values as public properties that the .NET XmlSerializer maps to child
 * elements. Because of Form=Unqualified, each element is written and read without a namespace
 * qualifier. Most value properties have a bool companion named after them plus Specified, hidden
 * from XML by XmlIgnore. The serializer checks that flag before writing the element and sets it to
 * true when it reads one. Every accessor here only reads or writes its backing field, so value
 * ranges come from the declared types (byte, ushort, string, indicateur, codeProvince), and string
 * formats come only from the DataType attributes.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF5Specified {
            // XmlSerializer reads this flag before writing QFF5. When it is false, the element is
            // left out of the output whatever QFF5 holds. On deserialization the serializer sets
            // it to true when a QFF5 element is present, so a false value after a read means the
            // element was absent from the input.
            get {
                return this.qFF5FieldSpecified;
            }
            // Assigning QFF5 does not touch this flag. A caller who fills QFF5 must also set this
            // to true, or the value is silently dropped when the object is serialized.
            set {
                this.qFF5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF6 {
            // Returns the stored value as is. If no QFF6 element was read, this is the default
            // value of the indicateur type, which looks the same as an explicit value unless
            // QFF6Specified is checked as well.
            get {
                return this.qFF6Field;
            }
            // The value is not checked. It reaches the XML only when QFF6Specified is true: for
            // example, setting QFF6 while leaving the flag false produces no QFF6 element at all.
            set {
                this.qFF6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF6Specified {
            // True after deserializing input that contained a QFF6 element. Code that reads QFF6
            // should test this first, to tell a supplied value from the default.
            get {
                return this.qFF6FieldSpecified;
            }
            // Setting this to true while QFF6 still holds its default causes that default to be
            // written out as an element. Setting it to false suppresses the element even if QFF6
            // was assigned.
            set {
                this.qFF6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF7 {
            // Behaves like QFF6: the raw indicateur value, which is meaningful only when
            // QFF7Specified is true.
            get {
                return this.qFF7Field;
            }
            // Stores without validation. Pair this assignment with QFF7Specified = true for the
            // value to appear in the serialized output.
            set {
                this.qFF7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF7Specified {
            // Governs whether a QFF7 element is emitted. The serializer sets it to true on reading
            // a QFF7 element and leaves it false otherwise.
            get {
                return this.qFF7FieldSpecified;
            }
            // Toggling this flag is the only way to remove QFF7 from the output once it has been
            // assigned, because the indicateur value itself has no null state here.
            set {
                this.qFF7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF8 {
            // Returns whatever was last assigned or read. After reading XML that lacked QFF8, this
            // is the type default, and QFF8Specified is false.
            get {
                return this.qFF8Field;
            }
            // The plain assignment leaves QFF8Specified unchanged, so a value set here stays out
            // of the XML until the flag is raised.
            set {
                this.qFF8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF8Specified {
            // Read by the serializer to decide whether QFF8 is written, and written by it to
            // record that QFF8 was present in the input.
            get {
                return this.qFF8FieldSpecified;
            }
            // Clearing the flag after QFF8 was read from input drops QFF8 from any later
            // re-serialization of the same object.
            set {
                this.qFF8FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF9 {
            // Returns the indicateur value for QFF9. Check QFF9Specified before relying on it,
            // since an absent element leaves the default here.
            get {
                return this.qFF9Field;
            }
            // No range or membership check is done. The serializer emits this value only when
            // QFF9Specified is true.
            set {
                this.qFF9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF9Specified {
            // False by default for a new object, so QFF9 is omitted from the output until this is
            // set.
            get {
                return this.qFF9FieldSpecified;
            }
            // Set to true by the serializer when a QFF9 element is read. Callers building an
            // object by hand must set it themselves.
            set {
                this.qFF9FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte QFF91 {
            // QFF91 is stored as a byte, so it holds only 0 through 255. After reading input
            // without a QFF91 element it returns 0, the byte default.
            get {
                return this.qFF91Field;
            }
            // An int such as 300 must be cast to fit. In an unchecked context the cast wraps 300
            // to 44 rather than failing, and 44 is what would then be serialized.
            set {
                this.qFF91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF91Specified {
            // A fresh object with this flag false writes no QFF91 element. With the flag true and
            // nothing assigned, it writes QFF91 with the text 0.
            get {
                return this.qFF91FieldSpecified;
            }
            // This is the only way to distinguish an explicit 0 in QFF91 from "not supplied",
            // because both leave the byte at 0.
            set {
                this.qFF91FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF10 {
            // Returns the indicateur value for QFF10, valid as supplied data only when
            // QFF10Specified is true.
            get {
                return this.qFF10Field;
            }
            // Stored unchecked. Remember to set QFF10Specified, or the assignment has no effect on
            // the XML.
            set {
                this.qFF10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF10Specified {
            // Consulted on write and set on read by XmlSerializer, the same way as the other
            // Specified flags in this class.
            get {
                return this.qFF10FieldSpecified;
            }
            // Clearing this flag keeps QFF10 out of the output without resetting the stored value.
            set {
                this.qFF10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1A {
            // Returns null when nothing was assigned and no QFF1A element was read. Strings have a
            // null state, yet QFF1A still has its own Specified flag.
            get {
                return this.qFF1AField;
            }
            // Both conditions matter when writing: the element appears only when QFF1ASpecified is
            // true and this string is non-null. An empty string with the flag true yields an empty
            // QFF1A element.
            set {
                this.qFF1AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1ASpecified {
            // Set to true by the serializer when a QFF1A element is read, even if its text was
            // empty.
            get {
                return this.qFF1AFieldSpecified;
            }
            // Setting this to false suppresses QFF1A even when the string is non-null. Setting it
            // to true with a null string still writes nothing.
            set {
                this.qFF1AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1B {
            // Returns the raw string with no trimming or formatting applied by this class.
            get {
                return this.qFF1BField;
            }
            // Any string is accepted, including empty or very long values. This setter does not
            // enforce length or content rules.
            set {
                this.qFF1BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1BSpecified {
            // Must be true for QFF1B to be written. It is raised automatically only during
            // deserialization.
            get {
                return this.qFF1BFieldSpecified;
            }
            // If a caller assigns QFF1B and forgets this flag, the text is silently missing from
            // the generated XML.
            set {
                this.qFF1BFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1C {
            // Returns QFF1C as stored. It is null if the element was never read or assigned.
            get {
                return this.qFF1CField;
            }
            // Stored as given. Whether it is serialized depends on QFF1CSpecified as well as on
            // the value being non-null.
            set {
                this.qFF1CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1CSpecified {
            // Indicates that QFF1C came from the input, or was meant to be written out.
            get {
                return this.qFF1CFieldSpecified;
            }
            set {
                this.qFF1CFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QFF1D {
            // Returns QFF1D unchanged. Pair the read with QFF1DSpecified to know whether the
            // element existed.
            get {
                return this.qFF1DField;
            }
            // An assignment here alone never changes the output. QFF1DSpecified must also be true.
            set {
                this.qFF1DField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF1DSpecified {
            // Raised by the serializer upon reading QFF1D. It remains false for a newly
            // constructed object.
            get {
                return this.qFF1DFieldSpecified;
            }
            set {
                this.qFF1DFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFF1E {
            // QFF1E has no Specified companion, so it is written whenever the string is non-null
            // and omitted when it is null. An empty string still produces an empty element.
            get {
                return this.qFF1EField;
            }
            // The DataType attribute declares the XSD type normalizedString, whose lexical space
            // excludes carriage return, line feed and tab. This setter does not check for those
            // characters.
            set {
                this.qFF1EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QFF11 {
            // Returns the indicateur value of QFF11. It is the type default when QFF11 was absent
            // from the input.
            get {
                return this.qFF11Field;
            }
            // Stored unchecked. It appears in the output only when QFF11Specified is true.
            set {
                this.qFF11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFF11Specified {
            // Lets the serializer and callers tell whether QFF11 carries a supplied value or just
            // the default.
            get {
                return this.qFF11FieldSpecified;
            }
            set {
                this.qFF11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11A {
            // Returns QF11A as stored. This starts a set of string properties (QF11A to QF13C)
            // that each have their own Specified flag.
            get {
                return this.qF11AField;
            }
            // Accepts any string. Setting null is one way to omit the element, and clearing
            // QF11ASpecified is another.
            set {
                this.qF11AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11ASpecified {
            // For QF11A to be written, this flag must be true and the string non-null. Either
            // condition alone is not enough.
            get {
                return this.qF11AFieldSpecified;
            }
            set {
                this.qF11AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12A {
            // Returns QF12A unchanged. It is null when neither assigned nor read.
            get {
                return this.qF12AField;
            }
            // Not validated. Serialization also depends on QF12ASpecified.
            set {
                this.qF12AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12ASpecified {
            // Set by the serializer when reading a QF12A element, and consulted when writing one.
            get {
                return this.qF12AFieldSpecified;
            }
            set {
                this.qF12AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF13A {
            // Returns the raw QF13A text.
            get {
                return this.qF13AField;
            }
            // This assignment is independent of QF13ASpecified, which must be set separately for
            // output.
            set {
                this.qF13AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF13ASpecified {
            // Mirrors the presence of QF13A in read input, and controls its presence in written
            // output.
            get {
                return this.qF13AFieldSpecified;
            }
            set {
                this.qF13AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11B {
            // Returns QF11B as stored. It follows the same rules as QF11A.
            get {
                return this.qF11BField;
            }
            // No checks are made. Check QF11BSpecified when the element must appear.
            set {
                this.qF11BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11BSpecified {
            // While false, QF11B is left out of the XML regardless of its text.
            get {
                return this.qF11BFieldSpecified;
            }
            set {
                this.qF11BFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12B {
            // Returns QF12B unchanged.
            get {
                return this.qF12BField;
            }
            // Accepts null, empty or any text. Empty text with the flag true yields an empty
            // element.
            set {
                this.qF12BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12BSpecified {
            // Raised by deserialization when QF12B is present, and required for QF12B to be
            // serialized.
            get {
                return this.qF12BFieldSpecified;
            }
            set {
                this.qF12BFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF13B {
            // Returns QF13B as stored.
            get {
                return this.qF13BField;
            }
            // Stored as given, with no trimming applied.
            set {
                this.qF13BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF13BSpecified {
            // Governs QF13B output in the same way as the other flags in this group.
            get {
                return this.qF13BFieldSpecified;
            }
            set {
                this.qF13BFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string QFF12 {
            // QFF12 has no Specified flag, so a non-null value is always serialized. It is
            // declared as normalizedString, so values are expected to carry no tabs or line
            // breaks, though nothing here checks that.
            get {
                return this.qFF12Field;
            }
            // Setting null removes QFF12 from the output. Setting an empty string writes an empty
            // element instead.
            set {
                this.qFF12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF11C {
            // Returns QF11C as stored. It is null when absent.
            get {
                return this.qF11CField;
            }
            // Written out only when QF11CSpecified is also true.
            set {
                this.qF11CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF11CSpecified {
            // Presence flag for QF11C, set by the serializer on read.
            get {
                return this.qF11CFieldSpecified;
            }
            set {
                this.qF11CFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF12C {
            // Returns QF12C unchanged.
            get {
                return this.qF12CField;
            }
            // Stored without validation.
            set {
                this.qF12CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF12CSpecified {
            // Must be true, and QF12C non-null, for the element to be emitted.
            get {
                return this.qF12CFieldSpecified;
            }
            set {
                this.qF12CFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QF13C {
            // Returns QF13C as stored.
            get {
                return this.qF13CField;
            }
            // The value alone does not reach the XML. QF13CSpecified gates it.
            set {
                this.qF13CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF13CSpecified {
            // Raised on reading QF13C, and consulted on writing it.
            get {
                return this.qF13CFieldSpecified;
            }
            set {
                this.qF13CFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur QF23 {
            // Returns the indicateur value of QF23. It holds the type default when the element was
            // not present.
            get {
                return this.qF23Field;
            }
            // Stored as given. Output requires QF23Specified to be true as well.
            set {
                this.qF23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QF23Specified {
            // Lets callers distinguish a supplied QF23 from the default value.
            get {
                return this.qF23FieldSpecified;
            }
            set {
                this.qF23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM1 {
            // Returns QM1, the first of the QM string properties, each of which is paired with a
            // Specified flag.
            get {
                return this.qM1Field;
            }
            // Any text is accepted. For example, "abc" with QM1Specified true writes QM1
            // containing abc, while the same text with the flag false writes nothing.
            set {
                this.qM1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM1Specified {
            // Set true by the serializer when QM1 is read. It defaults to false otherwise.
            get {
                return this.qM1FieldSpecified;
            }
            set {
                this.qM1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM2 {
            // Returns QM2 as stored.
            get {
                return this.qM2Field;
            }
            // Assignment does not change QM2Specified.
            set {
                this.qM2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM2Specified {
            // Governs whether QM2 is written.
            get {
                return this.qM2FieldSpecified;
            }
            set {
                this.qM2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM4 {
            // Returns QM4 unchanged.
            get {
                return this.qM4Field;
            }
            // Stored unchecked. Pair it with QM4Specified.
            set {
                this.qM4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM4Specified {
            // False keeps QM4 out of the output even when the string is set.
            get {
                return this.qM4FieldSpecified;
            }
            set {
                this.qM4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM5 {
            // Returns QM5 as stored.
            get {
                return this.qM5Field;
            }
            set {
                this.qM5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM5Specified {
            // Presence flag for QM5, raised during deserialization.
            get {
                return this.qM5FieldSpecified;
            }
            set {
                this.qM5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM6 {
            // Returns QM6 unchanged.
            get {
                return this.qM6Field;
            }
            set {
                this.qM6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM6Specified {
            // Controls QM6 output in the same way as the QM flags above.
            get {
                return this.qM6FieldSpecified;
            }
            set {
                this.qM6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM7 {
            // Returns QM7 as stored.
            get {
                return this.qM7Field;
            }
            set {
                this.qM7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM7Specified {
            // Must be true for QM7 to be serialized.
            get {
                return this.qM7FieldSpecified;
            }
            set {
                this.qM7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM8 {
            // Returns QM8 unchanged.
            get {
                return this.qM8Field;
            }
            set {
                this.qM8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM8Specified {
            // Raised when QM8 is read, and consulted when QM8 is written.
            get {
                return this.qM8FieldSpecified;
            }
            set {
                this.qM8FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM9 {
            // Returns QM9 as stored.
            get {
                return this.qM9Field;
            }
            set {
                this.qM9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM9Specified {
            // Gates QM9 output. It is false on a new object.
            get {
                return this.qM9FieldSpecified;
            }
            set {
                this.qM9FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM10 {
            // Returns QM10 unchanged.
            get {
                return this.qM10Field;
            }
            set {
                this.qM10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM10Specified {
            // Presence flag for QM10.
            get {
                return this.qM10FieldSpecified;
            }
            set {
                this.qM10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM11 {
            // Returns QM11 as stored.
            get {
                return this.qM11Field;
            }
            set {
                this.qM11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM11Specified {
            // Gates QM11 output.
            get {
                return this.qM11FieldSpecified;
            }
            set {
                this.qM11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QM12 {
            // Returns QM12 unchanged. This is the last of the QM string properties.
            get {
                return this.qM12Field;
            }
            set {
                this.qM12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QM12Specified {
            // Controls whether QM12 is written, and records whether it was read.
            get {
                return this.qM12FieldSpecified;
            }
            set {
                this.qM12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP1 {
            // RP1 is a ushort, so it holds 0 through 65535. It returns 0 when nothing was read or
            // assigned.
            get {
                return this.rP1Field;
            }
            // An int such as 70000 must be cast to fit. In an unchecked context the cast wraps it
            // to 4464, and that is what would be serialized.
            set {
                this.rP1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP1Specified {
            // Because RP1 defaults to 0, this flag is the only sign that 0 was actually supplied.
            // With it false, no RP1 element is written.
            get {
                return this.rP1FieldSpecified;
            }
            // Setting this to true without assigning RP1 writes RP1 with the text 0.
            set {
                this.rP1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP2 {
            // RP2 has no Specified flag, so a non-null value is always written. It is declared as
            // the XSD type token.
            get {
                return this.rP2Field;
            }
            // The token type excludes line breaks, tabs, leading or trailing spaces, and runs of
            // two or more spaces. This setter does not enforce that, so callers should pass
            // already-normalized text.
            set {
                this.rP2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP3 {
            // Returns RP3 unchanged. A null value leaves RP3 out of the output.
            get {
                return this.rP3Field;
            }
            // Declared as token, like RP2. It is written whenever non-null.
            set {
                this.rP3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP401 {
            // Returns RP401 as stored. This begins a group of three consecutive string properties,
            // RP401 to RP403.
            get {
                return this.rP401Field;
            }
            // It is written whenever non-null, because there is no presence flag. Text is expected
            // to satisfy the token type.
            set {
                this.rP401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP402 {
            // Returns RP402 unchanged.
            get {
                return this.rP402Field;
            }
            // Declared as token, so values such as "A  B", with two spaces, fall outside that
            // type. Nothing here checks for this.
            set {
                this.rP402Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP403 {
            // RP403 is a normalizedString rather than a token, so internal spaces are acceptable,
            // but tabs and line breaks are not.
            get {
                return this.rP403Field;
            }
            // Null omits the element. Any non-null value, including an empty string, is written.
            set {
                this.rP403Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP501 {
            // Returns RP501 as stored. It is declared as normalizedString.
            get {
                return this.rP501Field;
            }
            // It is written whenever non-null, since RP501 has no Specified flag.
            set {
                this.rP501Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RP502 {
            // Returns the codeProvince value of RP502. It holds the type default when the element
            // was not present.
            get {
                return this.rP502Field;
            }
            // Stored without checks. The value is serialized only when RP502Specified is true.
            set {
                this.rP502Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP502Specified {
            // Lets callers tell a supplied RP502 from the codeProvince default.
            get {
                return this.rP502FieldSpecified;
            }
            // Must be set alongside RP502, or the value stays out of the output.
            set {
                this.rP502FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP6 {
            // Returns RP6 unchanged. It is declared as token and has no presence flag.
            get {
                return this.rP6Field;
            }
            // A non-null value is always written, and null omits it.
            set {
                this.rP6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP7 {
            // Returns RP7 as stored.
            get {
                return this.rP7Field;
            }
            // Declared as token. Leading or trailing spaces fall outside that type.
            set {
                this.rP7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP801 {
            // Returns RP801 unchanged. This begins a group of three string properties, RP801 to
            // RP803, shaped like the RP401 to RP403 group.
            get {
                return this.rP801Field;
            }
            // It is written whenever non-null, as a token.
            set {
                this.rP801Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP802 {
            // Returns RP802 as stored.
            get {
                return this.rP802Field;
            }
            // Declared as token. Nothing here normalizes whitespace.
            set {
                this.rP802Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP803 {
            // Returns RP803. It is declared as normalizedString.
            get {
                return this.rP803Field;
            }
            // Null omits the element. An empty string writes an empty one.
            set {
                this.rP803Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RP901 {
            // Returns RP901 unchanged. It is declared as normalizedString and has no presence
            // flag.
            get {
                return this.rP901Field;
            }
            // It is written whenever non-null.
            set {
                this.rP901Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RP902 {
            // Returns the codeProvince value of RP902, meaningful only when RP902Specified is
            // true.
            get {
                return this.rP902Field;
            }
            // Stored as given. Output depends on RP902Specified.
            set {
                this.rP902Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP902Specified {
            // Raised by the serializer when RP902 is read.
            get {
                return this.rP902FieldSpecified;
            }
            // Clearing this flag suppresses RP902 without changing the stored value.
            set {
                this.rP902FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP10 {
            // Returns RP10 unchanged. It is declared as token.
            get {
                return this.rP10Field;
            }
            // It is written whenever non-null, since it has no Specified flag.
            set {
                this.rP10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RP11 {
            // Returns RP11 as stored. It is a token.
            get {
                return this.rP11Field;
            }
            // Null leaves RP11 out of the output.
            set {
                this.rP11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP12 {
            // RP12 begins a long run of ushort properties (RP12 to RP31), each holding 0 through
            // 65535 and each paired with a Specified flag.
            get {
                return this.rP12Field;
            }
            // No range check beyond the ushort type itself.
            set {
                this.rP12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP12Specified {
            // False means no RP12 element is written, even if RP12 holds a nonzero value such as
            // 250.
            get {
                return this.rP12FieldSpecified;
            }
            set {
                this.rP12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP13 {
            // Returns RP13. It is 0 when absent, so check RP13Specified.
            get {
                return this.rP13Field;
            }
            set {
                this.rP13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP13Specified {
            // Raised by the serializer on reading RP13.
            get {
                return this.rP13FieldSpecified;
            }
            set {
                this.rP13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP14 {
            // Returns RP14 as stored.
            get {
                return this.rP14Field;
            }
            set {
                this.rP14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP14Specified {
            // Gates RP14 output. Setting it true while RP14 is 0 writes 0.
            get {
                return this.rP14FieldSpecified;
            }
            set {
                this.rP14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP15 {
            // Returns RP15 unchanged.
            get {
                return this.rP15Field;
            }
            set {
                this.rP15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP15Specified {
            // Presence flag for RP15.
            get {
                return this.rP15FieldSpecified;
            }
            set {
                this.rP15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP16 {
            // Returns RP16 as stored.
            get {
                return this.rP16Field;
            }
            set {
                this.rP16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP16Specified {
            // Must be true for RP16 to be written.
            get {
                return this.rP16FieldSpecified;
            }
            set {
                this.rP16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP17 {
            // Returns RP17 unchanged.
            get {
                return this.rP17Field;
            }
            set {
                this.rP17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP17Specified {
            // Raised on read, and consulted on write, for RP17.
            get {
                return this.rP17FieldSpecified;
            }
            set {
                this.rP17FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP18 {
            // Returns RP18 as stored.
            get {
                return this.rP18Field;
            }
            set {
                this.rP18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP18Specified {
            // Gates RP18 output.
            get {
                return this.rP18FieldSpecified;
            }
            set {
                this.rP18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP19 {
            // Returns RP19 unchanged.
            get {
                return this.rP19Field;
            }
            set {
                this.rP19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP19Specified {
            // Presence flag for RP19.
            get {
                return this.rP19FieldSpecified;
            }
            set {
                this.rP19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP20 {
            // Returns RP20 as stored.
            get {
                return this.rP20Field;
            }
            set {
                this.rP20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP20Specified {
            // Must be set for RP20 to be serialized.
            get {
                return this.rP20FieldSpecified;
            }
            set {
                this.rP20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP21 {
            // Returns RP21 unchanged.
            get {
                return this.rP21Field;
            }
            set {
                this.rP21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP21Specified {
            // Gates RP21 output.
            get {
                return this.rP21FieldSpecified;
            }
            set {
                this.rP21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP22 {
            // Returns RP22 as stored.
            get {
                return this.rP22Field;
            }
            set {
                this.rP22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP22Specified {
            // Presence flag for RP22.
            get {
                return this.rP22FieldSpecified;
            }
            set {
                this.rP22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP23 {
            // Returns RP23 unchanged.
            get {
                return this.rP23Field;
            }
            set {
                this.rP23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP23Specified {
            // Gates RP23 output.
            get {
                return this.rP23FieldSpecified;
            }
            set {
                this.rP23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP24 {
            // Returns RP24 as stored.
            get {
                return this.rP24Field;
            }
            set {
                this.rP24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP24Specified {
            // Presence flag for RP24.
            get {
                return this.rP24FieldSpecified;
            }
            set {
                this.rP24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP25 {
            // Returns RP25 unchanged.
            get {
                return this.rP25Field;
            }
            set {
                this.rP25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP25Specified {
            // Gates RP25 output.
            get {
                return this.rP25FieldSpecified;
            }
            set {
                this.rP25FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP26 {
            // Returns RP26 as stored.
            get {
                return this.rP26Field;
            }
            set {
                this.rP26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP26Specified {
            // Presence flag for RP26.
            get {
                return this.rP26FieldSpecified;
            }
            set {
                this.rP26FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP27 {
            // Returns RP27 unchanged.
            get {
                return this.rP27Field;
            }
            set {
                this.rP27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP27Specified {
            // Gates RP27 output.
            get {
                return this.rP27FieldSpecified;
            }
            set {
                this.rP27FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP28 {
            // Returns RP28 as stored.
            get {
                return this.rP28Field;
            }
            set {
                this.rP28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP28Specified {
            // Presence flag for RP28.
            get {
                return this.rP28FieldSpecified;
            }
            set {
                this.rP28FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP29 {
            // Returns RP29 unchanged.
            get {
                return this.rP29Field;
            }
            set {
                this.rP29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP29Specified {
            // Gates RP29 output.
            get {
                return this.rP29FieldSpecified;
            }
            set {
                this.rP29FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP30 {
            // Returns RP30 as stored.
            get {
                return this.rP30Field;
            }
            set {
                this.rP30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP30Specified {
            // Presence flag for RP30.
            get {
                return this.rP30FieldSpecified;
            }
            set {
                this.rP30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort RP31 {
            // Returns RP31, the last of the ushort run.
            get {
                return this.rP31Field;
            }
            set {
                this.rP31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP31Specified {
            // Gates RP31 output.
            get {
                return this.rP31FieldSpecified;
            }
            set {
                this.rP31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP40 {
            // RP40 begins a run of byte properties (RP40 to RP45), so each holds only 0 through
            // 255 and defaults to 0.
            get {
                return this.rP40Field;
            }
            // Values above 255 cannot be stored. For example, 256 cast unchecked becomes 0, which
            // with RP40Specified true is written as 0.
            set {
                this.rP40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP40Specified {
            // The only way to tell a supplied 0 in RP40 from an absent element.
            get {
                return this.rP40FieldSpecified;
            }
            set {
                this.rP40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP41 {
            // Returns RP41 as stored.
            get {
                return this.rP41Field;
            }
            set {
                this.rP41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP41Specified {
            // Gates RP41 output.
            get {
                return this.rP41FieldSpecified;
            }
            set {
                this.rP41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP42 {
            // Returns RP42 unchanged.
            get {
                return this.rP42Field;
            }
            set {
                this.rP42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP42Specified {
            // Presence flag for RP42.
            get {
                return this.rP42FieldSpecified;
            }
            set {
                this.rP42FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP43 {
            // Returns RP43 as stored.
            get {
                return this.rP43Field;
            }
            set {
                this.rP43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP43Specified {
            // Gates RP43 output.
            get {
                return this.rP43FieldSpecified;
            }
            set {
                this.rP43FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP44 {
            // Returns RP44 unchanged.
            get {
                return this.rP44Field;
            }
            set {
                this.rP44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP44Specified {
            // Presence flag for RP44.
            get {
                return this.rP44FieldSpecified;
            }
            set {
                this.rP44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte RP45 {
            // Returns RP45, the last byte property.
            get {
                return this.rP45Field;
            }
            set {
                this.rP45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP45Specified {
            // Gates RP45 output.
            get {
                return this.rP45FieldSpecified;
            }
            set {
                this.rP45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP46 {
            // RP46 is a plain string with its own Specified flag. It is written only when the flag
            // is true and the value is non-null.
            get {
                return this.rP46Field;
            }
            // Stored without checks. An empty string with the flag true yields an empty element.
            set {
                this.rP46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP46Specified {
            // Raised on reading RP46, and required for writing it.
            get {
                return this.rP46FieldSpecified;
            }
            set {
                this.rP46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP47 {
            // Returns RP47 as stored.
            get {
                return this.rP47Field;
            }
            set {
                this.rP47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RP47Specified {
            // Gates RP47 output. A non-null RP47 is still omitted while this flag is false.
            get {
                return this.rP47FieldSpecified;
            }
            set {
                this.rP47FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RP48 {
            // RP48 has no Specified flag, so it is written whenever non-null and omitted when
            // null.
            get {
                return this.rP48Field;
            }
            // Setting null is the only way to leave RP48 out of the output. An empty string writes
            // an empty RP48 element.
            set {
                this.rP48Field = value;
            }
        }
    }
}
