/*
 * Maps a block of tax-form fields onto this partial class so that
 * System.Xml.Serialization.XmlSerializer can read and write them as child elements that share the
 * property names and carry no namespace. Every property getter and setter only passes a value to
 * or from its backing field, with no checks or conversions. Most value properties have a companion
 * XxxSpecified bool marked XmlIgnore. The serializer reads that flag before writing Xxx and sets
 * it to true when it parses an Xxx element. The seven properties given a DataType of token or
 * normalizedString have no companion flag, so only a null value keeps them out of the output. A
 * caller building XML must set each value and, where one exists, its flag before serializing.
 * Either order works, because neither setter touches the other.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// Controls whether the serializer writes the TP46206A element. While this is false,
        /// TP46206A is left out of the output even when it holds text. After a parse that met a
        /// TP46206A element, the serializer sets it to true. XmlIgnore keeps the flag from becoming
        /// an element of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46206ASpecified {
            // Returns the stored flag exactly as last assigned, either by a caller or by the
            // serializer during a read.
            get {
                return this.tP46206AFieldSpecified;
            }
            set {
                this.tP46206AFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Binds to a child element named TP46207 with no namespace prefix or namespace. The setter
        /// stores the string unchanged. For example, TP46207 = "150" with TP46207Specified true
        /// writes &lt;TP46207&gt;150&lt;/TP46207&gt;, and with the flag false it writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46207 {
            get {
                return this.tP46207Field;
            }
            set {
                // Assigning a value here does not set TP46207Specified. Filling only this property
                // leaves the element out of the XML.
                this.tP46207Field = value;
            }
        }
        
        /// <summary>
        /// This flag is independent of the TP46207 string. Clearing it to false after a read keeps
        /// the string in memory but drops the element on the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46207Specified {
            get {
                return this.tP46207FieldSpecified;
            }
            set {
                this.tP46207FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Because of the Unqualified form, an incoming TP46207A element that carries a namespace
        /// is not bound to this property, and the property keeps its previous value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46207A {
            get {
                return this.tP46207AField;
            }
            set {
                this.tP46207AField = value;
            }
        }
        
        /// <summary>
        /// To learn whether TP46207A was present in parsed input, test this flag rather than the
        /// string. A present but empty element gives an empty string and sets the flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46207ASpecified {
            get {
                return this.tP46207AFieldSpecified;
            }
            set {
                this.tP46207AFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No trimming or escaping rules live here. Leading or trailing spaces set on TP46207B
        /// reach the element text as given, with only the standard XML character escaping applied
        /// by the writer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46207B {
            get {
                return this.tP46207BField;
            }
            set {
                this.tP46207BField = value;
            }
        }
        
        /// <summary>
        /// The A, B and plain TP46207 variants each have their own flag. Turning on
        /// TP46207BSpecified does not enable TP46207 or TP46207A.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46207BSpecified {
            get {
                return this.tP46207BFieldSpecified;
            }
            set {
                this.tP46207BFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// None of these element attributes sets an Order. The serializer therefore takes the
        /// element sequence from member order, and moving TP46209 among the other properties can
        /// change where its element appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46209 {
            get {
                return this.tP46209Field;
            }
            set {
                this.tP46209Field = value;
            }
        }
        
        /// <summary>
        /// Setting TP46209Specified to true while TP46209 is null does not produce meaningful
        /// content. Set both together.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46209Specified {
            get {
                return this.tP46209FieldSpecified;
            }
            set {
                this.tP46209FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The flag alone decides whether TP46210 is written. An empty string with TP46210Specified
        /// true still yields an empty TP46210 element rather than no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46210 {
            get {
                return this.tP46210Field;
            }
            set {
                this.tP46210Field = value;
            }
        }
        
        /// <summary>
        /// Gate for the TP46210 element. A false value suppresses output regardless of the string's
        /// contents.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46210Specified {
            get {
                return this.tP46210FieldSpecified;
            }
            set {
                this.tP46210FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Round trip: reading &lt;TP46211&gt;abc&lt;/TP46211&gt; leaves TP46211 as "abc" and sets
        /// TP46211Specified to true. Serializing the same object again writes the element back
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46211 {
            get {
                return this.tP46211Field;
            }
            set {
                this.tP46211Field = value;
            }
        }
        
        /// <summary>
        /// Set this flag by the serializer on reads and by callers before writes. Nothing in this
        /// class links it to TP46211.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46211Specified {
            get {
                return this.tP46211FieldSpecified;
            }
            set {
                this.tP46211FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46215 is typed as string, so any numeric meaning is up to callers. No parsing or range
        /// check happens in the getter or setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46215 {
            get {
                return this.tP46215Field;
            }
            set {
                this.tP46215Field = value;
            }
        }
        
        /// <summary>
        /// TP46215 is emitted only while this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46215Specified {
            get {
                return this.tP46215FieldSpecified;
            }
            set {
                this.tP46215FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain pass-through for TP46218. A value assigned here is the exact text the serializer
        /// writes when TP46218Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46218 {
            get {
                return this.tP46218Field;
            }
            set {
                this.tP46218Field = value;
            }
        }
        
        /// <summary>
        /// If a parse found no TP46218 element, this flag is left as it was before the read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46218Specified {
            get {
                return this.tP46218FieldSpecified;
            }
            set {
                this.tP46218FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Like the other unqualified string elements, TP46219 is matched on read by its local name
        /// alone, with no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46219 {
            get {
                return this.tP46219Field;
            }
            set {
                this.tP46219Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP46219. Copying an instance field by field must copy this flag too, or the
        /// copy drops the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46219Specified {
            get {
                return this.tP46219FieldSpecified;
            }
            set {
                this.tP46219FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46220 holds free text. Validation against the form's rules, if any, does not take
        /// place in this setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46220 {
            get {
                return this.tP46220Field;
            }
            set {
                this.tP46220Field = value;
            }
        }
        
        /// <summary>
        /// Output of TP46220 depends on this flag being true at serialization time, not at
        /// assignment time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46220Specified {
            get {
                return this.tP46220FieldSpecified;
            }
            set {
                this.tP46220FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46225 is the base of a family with A and B suffixes. Each member is a separate element
        /// with a separate flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46225 {
            get {
                return this.tP46225Field;
            }
            set {
                this.tP46225Field = value;
            }
        }
        
        /// <summary>
        /// Enables the plain TP46225 element only. TP46225ASpecified and TP46225BSpecified are not
        /// affected.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46225Specified {
            get {
                return this.tP46225FieldSpecified;
            }
            set {
                this.tP46225FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46225A binds to its own element name. A value placed in TP46225 is never written under
        /// this name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46225A {
            get {
                return this.tP46225AField;
            }
            set {
                this.tP46225AField = value;
            }
        }
        
        /// <summary>
        /// Gate for TP46225A. Leaving it false while TP46225A holds text silently drops that text
        /// from the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46225ASpecified {
            get {
                return this.tP46225AFieldSpecified;
            }
            set {
                this.tP46225AFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46225B behaves like TP46225A: it maps to an unqualified string element and stores the
        /// value unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46225B {
            get {
                return this.tP46225BField;
            }
            set {
                this.tP46225BField = value;
            }
        }
        
        /// <summary>
        /// This flag is true after a read that contained a TP46225B element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46225BSpecified {
            get {
                return this.tP46225BFieldSpecified;
            }
            set {
                this.tP46225BFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46228 starts another lettered family, with the same mapping as the TP46225 group:
        /// three independent elements, each with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46228 {
            get {
                return this.tP46228Field;
            }
            set {
                this.tP46228Field = value;
            }
        }
        
        /// <summary>
        /// Only this flag decides whether TP46228 appears, whatever the sibling TP46228A and
        /// TP46228B flags hold.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46228Specified {
            get {
                return this.tP46228FieldSpecified;
            }
            set {
                this.tP46228FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain string mapping for the TP46228A element, without a namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46228A {
            get {
                return this.tP46228AField;
            }
            set {
                this.tP46228AField = value;
            }
        }
        
        /// <summary>
        /// Gate for TP46228A. It is set to true on deserialization when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46228ASpecified {
            get {
                return this.tP46228AFieldSpecified;
            }
            set {
                this.tP46228AFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Setting TP46228B alone has no visible effect on output until TP46228BSpecified is also
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46228B {
            get {
                return this.tP46228BField;
            }
            set {
                this.tP46228BField = value;
            }
        }
        
        /// <summary>
        /// Flag for TP46228B. The serializer never writes it as XML because of XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46228BSpecified {
            get {
                return this.tP46228BFieldSpecified;
            }
            set {
                this.tP46228BFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46230 stores text unchanged. An empty string here with the flag set writes an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46230 {
            get {
                return this.tP46230Field;
            }
            set {
                this.tP46230Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether TP46230 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46230Specified {
            get {
                return this.tP46230FieldSpecified;
            }
            set {
                this.tP46230FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP46235 maps to an unqualified element of that name, read and written as a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP46235 {
            get {
                return this.tP46235Field;
            }
            set {
                this.tP46235Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP46235. It starts with whatever state the instance was constructed or
        /// deserialized with.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP46235Specified {
            get {
                return this.tP46235FieldSpecified;
            }
            set {
                this.tP46235FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP463 is a shorter code than its neighbours but follows the same pattern: a string
        /// element paired with TP463Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP463 {
            get {
                return this.tP463Field;
            }
            set {
                this.tP463Field = value;
            }
        }
        
        /// <summary>
        /// Must be true for TP463 to be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP463Specified {
            get {
                return this.tP463FieldSpecified;
            }
            set {
                this.tP463FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP465 is the same kind of string element. The getter returns the last value set,
        /// including null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP465 {
            get {
                return this.tP465Field;
            }
            set {
                this.tP465Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP465. Its value after a read reflects only whether the TP465 element was
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP465Specified {
            get {
                return this.tP465FieldSpecified;
            }
            set {
                this.tP465FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP466 is an unqualified string element. No conversion is applied between the setter and
        /// the XML text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP466 {
            get {
                return this.tP466Field;
            }
            set {
                this.tP466Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP466.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP466Specified {
            get {
                return this.tP466FieldSpecified;
            }
            set {
                this.tP466FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP468 maps to the TP468 element. Like its neighbours, it depends on a separate flag for
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP468 {
            get {
                return this.tP468Field;
            }
            set {
                this.tP468Field = value;
            }
        }
        
        /// <summary>
        /// While this stays false, TP468 is never written, even after a value is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP468Specified {
            get {
                return this.tP468FieldSpecified;
            }
            set {
                this.tP468FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The name TP470T is used as the element name exactly as written, including the trailing
        /// T. Renaming the property would change the XML element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP470T {
            get {
                return this.tP470TField;
            }
            set {
                this.tP470TField = value;
            }
        }
        
        /// <summary>
        /// Gate for TP470T.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP470TSpecified {
            get {
                return this.tP470TFieldSpecified;
            }
            set {
                this.tP470TFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP474 stores a string for the TP474 element, without namespace and without validation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP474 {
            get {
                return this.tP474Field;
            }
            set {
                this.tP474Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP474. The serializer sets it to true when reading an input that contains
        /// TP474.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP474Specified {
            get {
                return this.tP474FieldSpecified;
            }
            set {
                this.tP474FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP478 is written only alongside a true TP478Specified. Otherwise it is ignored on
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP478 {
            get {
                return this.tP478Field;
            }
            set {
                this.tP478Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP478.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP478Specified {
            get {
                return this.tP478FieldSpecified;
            }
            set {
                this.tP478FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP480 follows the standard string-plus-flag mapping used throughout this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP480 {
            get {
                return this.tP480Field;
            }
            set {
                this.tP480Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP480.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP480Specified {
            get {
                return this.tP480FieldSpecified;
            }
            set {
                this.tP480FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP515 declares DataType token, so schema tooling describes this element as xs:token.
        /// Because it has no Specified companion, a non-null TP515 is always written and a null one
        /// is always omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP515 {
            get {
                return this.tP515Field;
            }
            set {
                this.tP515Field = value;
            }
        }
        
        /// <summary>
        /// TP516 uses DataType normalizedString and, like TP515, has no companion flag. Presence in
        /// the output follows from TP516 being non-null, and a missing element on read leaves the
        /// property unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP516 {
            get {
                return this.tP516Field;
            }
            set {
                this.tP516Field = value;
            }
        }
        
        /// <summary>
        /// TP517 is another xs:token element without a flag. To suppress it, set TP517 to null,
        /// since no boolean controls it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP517 {
            get {
                return this.tP517Field;
            }
            set {
                this.tP517Field = value;
            }
        }
        
        /// <summary>
        /// TP475 reverts to the flagged pattern and stores a plain string for the TP475 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP475 {
            get {
                return this.tP475Field;
            }
            set {
                this.tP475Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP475.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP475Specified {
            get {
                return this.tP475FieldSpecified;
            }
            set {
                this.tP475FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP479 is an unqualified string element whose output depends on TP479Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP479 {
            get {
                return this.tP479Field;
            }
            set {
                this.tP479Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP479.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP479Specified {
            get {
                return this.tP479FieldSpecified;
            }
            set {
                this.tP479FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP481 stores text for the TP481 element. Setting it does not enable the element by
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP481 {
            get {
                return this.tP481Field;
            }
            set {
                this.tP481Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP481.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP481Specified {
            get {
                return this.tP481FieldSpecified;
            }
            set {
                this.tP481FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP4811 holds an indicateur value rather than a string. The serializer writes it as the
        /// element content only while TP4811Specified is true, whatever value the field holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP4811 {
            get {
                return this.tP4811Field;
            }
            set {
                this.tP4811Field = value;
            }
        }
        
        /// <summary>
        /// Since TP4811 is not a string, null cannot signal absence for it. This flag is the only
        /// control over whether the TP4811 element appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4811Specified {
            get {
                return this.tP4811FieldSpecified;
            }
            set {
                this.tP4811FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP4812 is a second indicateur element and behaves exactly like TP4811, with its own
        /// independent flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP4812 {
            get {
                return this.tP4812Field;
            }
            set {
                this.tP4812Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP4812. After a read it is true only if the TP4812 element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP4812Specified {
            get {
                return this.tP4812FieldSpecified;
            }
            set {
                this.tP4812FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP4813 is an xs:token string with no flag, placed between the indicateur members. A null
        /// value is the only way to omit it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP4813 {
            get {
                return this.tP4813Field;
            }
            set {
                this.tP4813Field = value;
            }
        }
        
        /// <summary>
        /// TP1971 is another indicateur element. Its output is controlled by TP1971Specified rather
        /// than by its value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP1971 {
            get {
                return this.tP1971Field;
            }
            set {
                this.tP1971Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP1971.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1971Specified {
            get {
                return this.tP1971FieldSpecified;
            }
            set {
                this.tP1971FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1975 is an indicateur element, read and written like TP1971.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP1975 {
            get {
                return this.tP1975Field;
            }
            set {
                this.tP1975Field = value;
            }
        }
        
        /// <summary>
        /// Gate for TP1975.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1975Specified {
            get {
                return this.tP1975FieldSpecified;
            }
            set {
                this.tP1975FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A01 starts the A-prefixed elements. It is an xs:token string without a flag, written
        /// whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string A01 {
            get {
                return this.a01Field;
            }
            set {
                this.a01Field = value;
            }
        }
        
        /// <summary>
        /// A22 is a flagged string element. The letter prefix changes only the element name, not
        /// the mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string A22 {
            get {
                return this.a22Field;
            }
            set {
                this.a22Field = value;
            }
        }
        
        /// <summary>
        /// Gate for A22.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A22Specified {
            get {
                return this.a22FieldSpecified;
            }
            set {
                this.a22FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A29 stores a string for the A29 element with no checks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string A29 {
            get {
                return this.a29Field;
            }
            set {
                this.a29Field = value;
            }
        }
        
        /// <summary>
        /// Gate for A29.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A29Specified {
            get {
                return this.a29FieldSpecified;
            }
            set {
                this.a29FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A30 is an xs:token element without a flag. Its presence depends on A30 being non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string A30 {
            get {
                return this.a30Field;
            }
            set {
                this.a30Field = value;
            }
        }
        
        /// <summary>
        /// A56 is a flagged string element, written only while A56Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string A56 {
            get {
                return this.a56Field;
            }
            set {
                this.a56Field = value;
            }
        }
        
        /// <summary>
        /// Gate for A56.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A56Specified {
            get {
                return this.a56FieldSpecified;
            }
            set {
                this.a56FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A70 maps to the A70 element without namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string A70 {
            get {
                return this.a70Field;
            }
            set {
                this.a70Field = value;
            }
        }
        
        /// <summary>
        /// Gate for A70. It is true after reading input that contains A70.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A70Specified {
            get {
                return this.a70FieldSpecified;
            }
            set {
                this.a70FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B10 starts the B-prefixed elements, which use the same string-plus-flag pattern as the
        /// TP elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B10 {
            get {
                return this.b10Field;
            }
            set {
                this.b10Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B10.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B10Specified {
            get {
                return this.b10FieldSpecified;
            }
            set {
                this.b10FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B12 is a plain string element, stored unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B12 {
            get {
                return this.b12Field;
            }
            set {
                this.b12Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B12.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B12Specified {
            get {
                return this.b12FieldSpecified;
            }
            set {
                this.b12FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B14 is written as &lt;B14&gt;text&lt;/B14&gt; only when B14Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B14 {
            get {
                return this.b14Field;
            }
            set {
                this.b14Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B14.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B14Specified {
            get {
                return this.b14FieldSpecified;
            }
            set {
                this.b14FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B15 maps to an unqualified element of that name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B15 {
            get {
                return this.b15Field;
            }
            set {
                this.b15Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B15.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B15Specified {
            get {
                return this.b15FieldSpecified;
            }
            set {
                this.b15FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B18 stores text unchanged and depends on B18Specified for output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B18 {
            get {
                return this.b18Field;
            }
            set {
                this.b18Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B18.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B18Specified {
            get {
                return this.b18FieldSpecified;
            }
            set {
                this.b18FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B20 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B20 {
            get {
                return this.b20Field;
            }
            set {
                this.b20Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B20.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B20Specified {
            get {
                return this.b20FieldSpecified;
            }
            set {
                this.b20FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B21 is a flagged string element that is separate from B211, which follows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B21 {
            get {
                return this.b21Field;
            }
            set {
                this.b21Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B21 only. It has no effect on B211, which has no flag at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B21Specified {
            get {
                return this.b21FieldSpecified;
            }
            set {
                this.b21FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B211 uses DataType token and has no Specified companion, so it is emitted whenever it is
        /// non-null, independent of B21Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string B211 {
            get {
                return this.b211Field;
            }
            set {
                this.b211Field = value;
            }
        }
        
        /// <summary>
        /// B22 is a flagged string element with the unqualified mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B22 {
            get {
                return this.b22Field;
            }
            set {
                this.b22Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B22.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B22Specified {
            get {
                return this.b22FieldSpecified;
            }
            set {
                this.b22FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B27 is stored and written as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B27 {
            get {
                return this.b27Field;
            }
            set {
                this.b27Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B27.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B27Specified {
            get {
                return this.b27FieldSpecified;
            }
            set {
                this.b27FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B28 is a string element that requires B28Specified to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B28 {
            get {
                return this.b28Field;
            }
            set {
                this.b28Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B28.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B28Specified {
            get {
                return this.b28FieldSpecified;
            }
            set {
                this.b28FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B30 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B30 {
            get {
                return this.b30Field;
            }
            set {
                this.b30Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B30.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B30Specified {
            get {
                return this.b30FieldSpecified;
            }
            set {
                this.b30FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B31 maps to the B31 element without namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B31 {
            get {
                return this.b31Field;
            }
            set {
                this.b31Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B31.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B31Specified {
            get {
                return this.b31FieldSpecified;
            }
            set {
                this.b31FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B32 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B32 {
            get {
                return this.b32Field;
            }
            set {
                this.b32Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B32.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B32Specified {
            get {
                return this.b32FieldSpecified;
            }
            set {
                this.b32FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B34 heads a run of similarly named elements, B341 through B349. Each one is a separate
        /// element with its own flag, and none is nested inside B34.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B34 {
            get {
                return this.b34Field;
            }
            set {
                this.b34Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B34 alone. Setting it does not enable B341 or any later member of the run.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B34Specified {
            get {
                return this.b34FieldSpecified;
            }
            set {
                this.b34FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B341 is an independent string element. Its name is used verbatim in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B341 {
            get {
                return this.b341Field;
            }
            set {
                this.b341Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B341.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B341Specified {
            get {
                return this.b341FieldSpecified;
            }
            set {
                this.b341FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B342 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B342 {
            get {
                return this.b342Field;
            }
            set {
                this.b342Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B342.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B342Specified {
            get {
                return this.b342FieldSpecified;
            }
            set {
                this.b342FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B343 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B343 {
            get {
                return this.b343Field;
            }
            set {
                this.b343Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B343.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B343Specified {
            get {
                return this.b343FieldSpecified;
            }
            set {
                this.b343FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B344 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B344 {
            get {
                return this.b344Field;
            }
            set {
                this.b344Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B344.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B344Specified {
            get {
                return this.b344FieldSpecified;
            }
            set {
                this.b344FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B345 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B345 {
            get {
                return this.b345Field;
            }
            set {
                this.b345Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B345.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B345Specified {
            get {
                return this.b345FieldSpecified;
            }
            set {
                this.b345FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B346 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B346 {
            get {
                return this.b346Field;
            }
            set {
                this.b346Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B346.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B346Specified {
            get {
                return this.b346FieldSpecified;
            }
            set {
                this.b346FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B347 is a flagged string element. B3471 below is a different element with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B347 {
            get {
                return this.b347Field;
            }
            set {
                this.b347Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B347 only.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B347Specified {
            get {
                return this.b347FieldSpecified;
            }
            set {
                this.b347FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B3471 maps to an element named B3471. The extra digit makes it distinct from B347 on
        /// both read and write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B3471 {
            get {
                return this.b3471Field;
            }
            set {
                this.b3471Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B3471.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B3471Specified {
            get {
                return this.b3471FieldSpecified;
            }
            set {
                this.b3471FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B348 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B348 {
            get {
                return this.b348Field;
            }
            set {
                this.b348Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B348.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B348Specified {
            get {
                return this.b348FieldSpecified;
            }
            set {
                this.b348FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B349 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B349 {
            get {
                return this.b349Field;
            }
            set {
                this.b349Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B349.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B349Specified {
            get {
                return this.b349FieldSpecified;
            }
            set {
                this.b349FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B36 is a flagged string element. B361 is a separate element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B36 {
            get {
                return this.b36Field;
            }
            set {
                this.b36Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B36.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B36Specified {
            get {
                return this.b36FieldSpecified;
            }
            set {
                this.b36FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B361 is an independent string element with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B361 {
            get {
                return this.b361Field;
            }
            set {
                this.b361Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B361.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B361Specified {
            get {
                return this.b361FieldSpecified;
            }
            set {
                this.b361FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B37 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B37 {
            get {
                return this.b37Field;
            }
            set {
                this.b37Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B37.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B37Specified {
            get {
                return this.b37FieldSpecified;
            }
            set {
                this.b37FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B39 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B39 {
            get {
                return this.b39Field;
            }
            set {
                this.b39Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B39.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B39Specified {
            get {
                return this.b39FieldSpecified;
            }
            set {
                this.b39FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B40 maps to the B40 element and stores the value unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B40 {
            get {
                return this.b40Field;
            }
            set {
                this.b40Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B40.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B40Specified {
            get {
                return this.b40FieldSpecified;
            }
            set {
                this.b40FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B41 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B41 {
            get {
                return this.b41Field;
            }
            set {
                this.b41Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B41.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B41Specified {
            get {
                return this.b41FieldSpecified;
            }
            set {
                this.b41FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B42 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B42 {
            get {
                return this.b42Field;
            }
            set {
                this.b42Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B42.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B42Specified {
            get {
                return this.b42FieldSpecified;
            }
            set {
                this.b42FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B43 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B43 {
            get {
                return this.b43Field;
            }
            set {
                this.b43Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B43.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B43Specified {
            get {
                return this.b43FieldSpecified;
            }
            set {
                this.b43FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// B44 is the last element mapped in this part of the class. It follows the same
        /// string-plus-flag pattern as the other B elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B44 {
            get {
                return this.b44Field;
            }
            set {
                this.b44Field = value;
            }
        }
        
        /// <summary>
        /// Gate for B44. As with every flag here, the serializer sets it to true on read when the
        /// element is present, and callers must set it before writing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B44Specified {
            get {
                return this.b44FieldSpecified;
            }
            set {
                this.b44FieldSpecified = value;
            }
        }
    }
}
