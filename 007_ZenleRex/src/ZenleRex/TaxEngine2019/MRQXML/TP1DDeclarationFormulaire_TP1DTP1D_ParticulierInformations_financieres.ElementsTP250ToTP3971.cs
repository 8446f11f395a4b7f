/*
 * Maps a run of properties onto XML child elements for XmlSerializer, mostly strings plus one uint
 * and four of type indicateur, each written with no namespace qualification because of Form
 * Unqualified. Every getter returns its backing field and every setter assigns it, with no checks
 * or conversion. Most value properties are paired with an XmlIgnore bool named after them with a
 * Specified suffix; XmlSerializer writes that element only while the flag is true and sets the
 * flag when it reads the element. Properties without a flag are written whenever they are not
 * null.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// F54790 is a flagged string element. Whatever text it holds, it reaches the output only
        /// while F54790Specified is true. Setting it alone leaves it out of the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F54790 {
            get {
                return this.f54790Field;
            }
            // The setter stores the reference it is given and leaves F54790Specified unchanged.
            // Code that fills this property for output has to switch the flag on itself.
            set {
                this.f54790Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer still finds it by its name,
        /// reads it to decide whether to write F54790, and sets it to true when an F54790 element
        /// is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F54790Specified {
            get {
                return this.f54790FieldSpecified;
            }
            set {
                this.f54790FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP250AD follows the same pair pattern. A value set while TP250ADSpecified stays false is
        /// held in memory but never serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP250AD {
            get {
                return this.tP250ADField;
            }
            set {
                this.tP250ADField = value;
            }
        }
        
        /// <summary>
        /// Like every bool field, this flag starts false, so a newly created object emits no
        /// TP250AD element until it is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP250ADSpecified {
            get {
                return this.tP250ADFieldSpecified;
            }
            set {
                this.tP250ADFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP252 is written only while TP252Specified is true. After deserialization, a true flag
        /// tells the caller the element was present in the input.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP252 {
            get {
                return this.tP252Field;
            }
            set {
                this.tP252Field = value;
            }
        }
        
        /// <summary>
        /// Clearing this flag drops TP252 from the output without clearing the stored string, so a
        /// later true restores the old value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP252Specified {
            get {
                return this.tP252FieldSpecified;
            }
            set {
                this.tP252FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP254 pairs with TP254Specified. With the flag true and the value an empty string,
        /// XmlSerializer writes an empty TP254 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP254 {
            get {
                return this.tP254Field;
            }
            set {
                this.tP254Field = value;
            }
        }
        
        /// <summary>
        /// The flag and the value are independent fields. Keeping them consistent is the caller's
        /// job, because neither setter updates the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP254Specified {
            get {
                return this.tP254FieldSpecified;
            }
            set {
                this.tP254FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP256 is a flagged string element. Its text is neither parsed nor range-checked here, so
        /// any string passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP256 {
            get {
                return this.tP256Field;
            }
            set {
                this.tP256Field = value;
            }
        }
        
        /// <summary>
        /// Controls the emission of TP256. The gate is reflected by the Specified suffix on the
        /// property name, so renaming either member breaks the link.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP256Specified {
            get {
                return this.tP256FieldSpecified;
            }
            set {
                this.tP256FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP260 is emitted only while TP260Specified is true and is read back into the same
        /// backing field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP260 {
            get {
                return this.tP260Field;
            }
            set {
                this.tP260Field = value;
            }
        }
        
        /// <summary>
        /// This flag is set to true on read whenever a TP260 element appears in the input, even an
        /// empty one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP260Specified {
            get {
                return this.tP260FieldSpecified;
            }
            set {
                this.tP260FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP275 is flagged like its neighbours. Absence in the input leaves both the value null
        /// and TP275Specified false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP275 {
            get {
                return this.tP275Field;
            }
            set {
                this.tP275Field = value;
            }
        }
        
        /// <summary>
        /// When this flag is false, TP275 is skipped, and the serializer moves straight to the next
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP275Specified {
            get {
                return this.tP275FieldSpecified;
            }
            set {
                this.tP275FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP277 has no Specified companion, so it is written whenever it is non-null. A null value
        /// omits the element. DataType token declares it as an XSD token instead of a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP277 {
            get {
                return this.tP277Field;
            }
            set {
                this.tP277Field = value;
            }
        }
        
        /// <summary>
        /// TP276 returns to the flagged pattern. It appears between TP277 and TP2761, neither of
        /// which has a flag of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP276 {
            get {
                return this.tP276Field;
            }
            set {
                this.tP276Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP276 only. It has no effect on TP277 or TP2761, which are governed by whether
        /// they are null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP276Specified {
            get {
                return this.tP276FieldSpecified;
            }
            set {
                this.tP276FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2761 has no flag and is typed normalizedString in the schema mapping. Setting it to
        /// null is the only way to keep it out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2761 {
            get {
                return this.tP2761Field;
            }
            set {
                this.tP2761Field = value;
            }
        }
        
        /// <summary>
        /// TP278 is written only when TP278Specified is true. Its string is stored without trimming
        /// or validation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP278 {
            get {
                return this.tP278Field;
            }
            set {
                this.tP278Field = value;
            }
        }
        
        /// <summary>
        /// Must be set together with TP278 when building output. Otherwise the element is silently
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP278Specified {
            get {
                return this.tP278FieldSpecified;
            }
            set {
                this.tP278FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP279 pairs with TP279Specified in the same way as the preceding flagged strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP279 {
            get {
                return this.tP279Field;
            }
            set {
                this.tP279Field = value;
            }
        }
        
        /// <summary>
        /// Set by XmlSerializer when TP279 is read. A caller can test it to tell "absent" from
        /// "present but empty".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP279Specified {
            get {
                return this.tP279FieldSpecified;
            }
            set {
                this.tP279FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP286 carries DataType token and no flag, so only a null value removes it from the
        /// serialized form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP286 {
            get {
                return this.tP286Field;
            }
            set {
                this.tP286Field = value;
            }
        }
        
        /// <summary>
        /// TP287 is a flagged string element. Its sibling TP2871, below, has no flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP287 {
            get {
                return this.tP287Field;
            }
            set {
                this.tP287Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP287 alone. TP2871 is emitted independently whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP287Specified {
            get {
                return this.tP287FieldSpecified;
            }
            set {
                this.tP287FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2871 is declared as normalizedString with no Specified flag. Null omits it, and an
        /// empty string yields an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2871 {
            get {
                return this.tP2871Field;
            }
            set {
                this.tP2871Field = value;
            }
        }
        
        /// <summary>
        /// TP289 is flagged, unlike the string TP289A and the numbered TP2891 to TP2895 group that
        /// follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP289 {
            get {
                return this.tP289Field;
            }
            set {
                this.tP289Field = value;
            }
        }
        
        /// <summary>
        /// Governs TP289 only. Those following elements have no flags, so clearing this one does
        /// not hide them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP289Specified {
            get {
                return this.tP289FieldSpecified;
            }
            set {
                this.tP289FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP289A is an unflagged token-typed element that is serialized whenever it holds a
        /// reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP289A {
            get {
                return this.tP289AField;
            }
            set {
                this.tP289AField = value;
            }
        }
        
        /// <summary>
        /// TP2891 opens a run of five unflagged strings, TP2891 to TP2895. Each is omitted only
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2891 {
            get {
                return this.tP2891Field;
            }
            set {
                this.tP2891Field = value;
            }
        }
        
        /// <summary>
        /// TP2892 has no flag. Leaving it null is the way to keep it out, and assigning an empty
        /// string still writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2892 {
            get {
                return this.tP2892Field;
            }
            set {
                this.tP2892Field = value;
            }
        }
        
        /// <summary>
        /// TP2893 is handled exactly like TP2892: written when non-null, skipped when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2893 {
            get {
                return this.tP2893Field;
            }
            set {
                this.tP2893Field = value;
            }
        }
        
        /// <summary>
        /// TP2894 is another unflagged string whose presence in the output depends solely on its
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2894 {
            get {
                return this.tP2894Field;
            }
            set {
                this.tP2894Field = value;
            }
        }
        
        /// <summary>
        /// TP2895 closes the unflagged group. Deserialization leaves it null when the element is
        /// missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2895 {
            get {
                return this.tP2895Field;
            }
            set {
                this.tP2895Field = value;
            }
        }
        
        /// <summary>
        /// F25100 resumes the flagged pattern. The element is emitted only while F25100Specified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F25100 {
            get {
                return this.f25100Field;
            }
            set {
                this.f25100Field = value;
            }
        }
        
        /// <summary>
        /// Flag for F25100. Switching it on with a null value gives the serializer a flagged but
        /// empty reference.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F25100Specified {
            get {
                return this.f25100FieldSpecified;
            }
            set {
                this.f25100FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F25200 is a flagged string stored and returned without any conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F25200 {
            get {
                return this.f25200Field;
            }
            set {
                this.f25200Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether F25200 is written, and records on read whether the element appeared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F25200Specified {
            get {
                return this.f25200FieldSpecified;
            }
            set {
                this.f25200FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP290 is flagged, while the TP2901 to TP2905 strings that follow have no flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP290 {
            get {
                return this.tP290Field;
            }
            set {
                this.tP290Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP290 only. The TP2901 to TP2905 run is unaffected by this value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP290Specified {
            get {
                return this.tP290FieldSpecified;
            }
            set {
                this.tP290FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2901 is an unflagged string, written whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2901 {
            get {
                return this.tP2901Field;
            }
            set {
                this.tP2901Field = value;
            }
        }
        
        /// <summary>
        /// TP2902 has no Specified companion. Null keeps it out of the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2902 {
            get {
                return this.tP2902Field;
            }
            set {
                this.tP2902Field = value;
            }
        }
        
        /// <summary>
        /// TP2903 follows the same null-driven rule as TP2901 and TP2902.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2903 {
            get {
                return this.tP2903Field;
            }
            set {
                this.tP2903Field = value;
            }
        }
        
        /// <summary>
        /// TP2904 is emitted whenever a string is assigned, even an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2904 {
            get {
                return this.tP2904Field;
            }
            set {
                this.tP2904Field = value;
            }
        }
        
        /// <summary>
        /// TP2905 ends the unflagged TP290x group and is left null on read when absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2905 {
            get {
                return this.tP2905Field;
            }
            set {
                this.tP2905Field = value;
            }
        }
        
        /// <summary>
        /// TP292 is a flagged string element paired with TP292Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP292 {
            get {
                return this.tP292Field;
            }
            set {
                this.tP292Field = value;
            }
        }
        
        /// <summary>
        /// False by default, so TP292 stays out of the output until a caller sets this flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP292Specified {
            get {
                return this.tP292FieldSpecified;
            }
            set {
                this.tP292FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP293 is emitted only while TP293Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP293 {
            get {
                return this.tP293Field;
            }
            set {
                this.tP293Field = value;
            }
        }
        
        /// <summary>
        /// Setting this flag without assigning TP293 leaves the value null, so no text is supplied
        /// for the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP293Specified {
            get {
                return this.tP293FieldSpecified;
            }
            set {
                this.tP293FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F10000 is a flagged string that sits between TP293 and TP2931.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F10000 {
            get {
                return this.f10000Field;
            }
            set {
                this.f10000Field = value;
            }
        }
        
        /// <summary>
        /// Set on read when F10000 appears, and checked on write before F10000 is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F10000Specified {
            get {
                return this.f10000FieldSpecified;
            }
            set {
                this.f10000FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2931 pairs with TP2931Specified. The value is kept as a raw string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2931 {
            get {
                return this.tP2931Field;
            }
            set {
                this.tP2931Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP2931. A caller copying values between objects needs to copy this flag too, or
        /// the element is lost on the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2931Specified {
            get {
                return this.tP2931FieldSpecified;
            }
            set {
                this.tP2931FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP295 is written only when TP295Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP295 {
            get {
                return this.tP295Field;
            }
            set {
                this.tP295Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP295. The serializer reads it by name, so it must stay public with its current
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP295Specified {
            get {
                return this.tP295FieldSpecified;
            }
            set {
                this.tP295FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP296 is unflagged and token-typed, so it is emitted whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP296 {
            get {
                return this.tP296Field;
            }
            set {
                this.tP296Field = value;
            }
        }
        
        /// <summary>
        /// TP2971 is declared normalizedString and has no flag. Null is the only state that omits
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2971 {
            get {
                return this.tP2971Field;
            }
            set {
                this.tP2971Field = value;
            }
        }
        
        /// <summary>
        /// TP2965 is an unflagged normalizedString element, driven purely by whether it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2965 {
            get {
                return this.tP2965Field;
            }
            set {
                this.tP2965Field = value;
            }
        }
        
        /// <summary>
        /// TP2967 behaves like TP2965: no Specified flag, and emitted when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2967 {
            get {
                return this.tP2967Field;
            }
            set {
                this.tP2967Field = value;
            }
        }
        
        /// <summary>
        /// TP297 returns to the flagged pattern, paired with TP297Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP297 {
            get {
                return this.tP297Field;
            }
            set {
                this.tP297Field = value;
            }
        }
        
        /// <summary>
        /// Controls TP297. The unflagged TP2971, TP2965 and TP2967 above are unaffected by this
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP297Specified {
            get {
                return this.tP297FieldSpecified;
            }
            set {
                this.tP297FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP29721 is a flagged string whose flag must be true for the element to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP29721 {
            get {
                return this.tP29721Field;
            }
            set {
                this.tP29721Field = value;
            }
        }
        
        /// <summary>
        /// Set to true by XmlSerializer whenever a TP29721 element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP29721Specified {
            get {
                return this.tP29721FieldSpecified;
            }
            set {
                this.tP29721FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP298 pairs with TP298Specified. The value passes through the accessor unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP298 {
            get {
                return this.tP298Field;
            }
            set {
                this.tP298Field = value;
            }
        }
        
        /// <summary>
        /// False leaves TP298 out of the output even when a string is stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP298Specified {
            get {
                return this.tP298FieldSpecified;
            }
            set {
                this.tP298FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP299 is written only while TP299Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP299 {
            get {
                return this.tP299Field;
            }
            set {
                this.tP299Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP299. After a read, false means no TP299 element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP299Specified {
            get {
                return this.tP299FieldSpecified;
            }
            set {
                this.tP299FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP358 is a flagged string. Any text is accepted here without parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP358 {
            get {
                return this.tP358Field;
            }
            set {
                this.tP358Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP358 on output and records its presence on input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP358Specified {
            get {
                return this.tP358FieldSpecified;
            }
            set {
                this.tP358FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP359 pairs with TP359Specified in the usual way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP359 {
            get {
                return this.tP359Field;
            }
            set {
                this.tP359Field = value;
            }
        }
        
        /// <summary>
        /// Clearing this flag suppresses TP359 without erasing its stored value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP359Specified {
            get {
                return this.tP359FieldSpecified;
            }
            set {
                this.tP359FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP361 is emitted only while TP361Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP361 {
            get {
                return this.tP361Field;
            }
            set {
                this.tP361Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP361. It is independent of every other flag in the class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP361Specified {
            get {
                return this.tP361FieldSpecified;
            }
            set {
                this.tP361FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP367 is a flagged string element stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP367 {
            get {
                return this.tP367Field;
            }
            set {
                this.tP367Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether TP367 is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP367Specified {
            get {
                return this.tP367FieldSpecified;
            }
            set {
                this.tP367FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP376 pairs with TP376Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP376 {
            get {
                return this.tP376Field;
            }
            set {
                this.tP376Field = value;
            }
        }
        
        /// <summary>
        /// Must be true for TP376 to appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP376Specified {
            get {
                return this.tP376FieldSpecified;
            }
            set {
                this.tP376FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP377 is a flagged string. TP3771, next, has a separate flag of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP377 {
            get {
                return this.tP377Field;
            }
            set {
                this.tP377Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP377 only. TP3771 is controlled by TP3771Specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP377Specified {
            get {
                return this.tP377FieldSpecified;
            }
            set {
                this.tP377FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP3771 is a flagged string written only while TP3771Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3771 {
            get {
                return this.tP3771Field;
            }
            set {
                this.tP3771Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP3771. It is set on read when that element appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3771Specified {
            get {
                return this.tP3771FieldSpecified;
            }
            set {
                this.tP3771FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP378 is emitted only when TP378Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP378 {
            get {
                return this.tP378Field;
            }
            set {
                this.tP378Field = value;
            }
        }
        
        /// <summary>
        /// Controls the emission of TP378.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP378Specified {
            get {
                return this.tP378FieldSpecified;
            }
            set {
                this.tP378FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP381 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP381 {
            get {
                return this.tP381Field;
            }
            set {
                this.tP381Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP381 on write and marks its presence on read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP381Specified {
            get {
                return this.tP381FieldSpecified;
            }
            set {
                this.tP381FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP385 pairs with TP385Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP385 {
            get {
                return this.tP385Field;
            }
            set {
                this.tP385Field = value;
            }
        }
        
        /// <summary>
        /// False omits TP385 even if a value is stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP385Specified {
            get {
                return this.tP385FieldSpecified;
            }
            set {
                this.tP385FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP388 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP388 {
            get {
                return this.tP388Field;
            }
            set {
                this.tP388Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether TP388 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP388Specified {
            get {
                return this.tP388FieldSpecified;
            }
            set {
                this.tP388FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP389 is emitted only while TP389Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP389 {
            get {
                return this.tP389Field;
            }
            set {
                this.tP389Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP389.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP389Specified {
            get {
                return this.tP389FieldSpecified;
            }
            set {
                this.tP389FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP390 is flagged. The token-typed TP3901 after it has no flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP390 {
            get {
                return this.tP390Field;
            }
            set {
                this.tP390Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP390 only. TP3901 is written whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP390Specified {
            get {
                return this.tP390FieldSpecified;
            }
            set {
                this.tP390FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP3901 is token-typed and unflagged, so null is the only way to omit it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP3901 {
            get {
                return this.tP3901Field;
            }
            set {
                this.tP3901Field = value;
            }
        }
        
        /// <summary>
        /// TP3902 is a flagged string element paired with TP3902Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3902 {
            get {
                return this.tP3902Field;
            }
            set {
                this.tP3902Field = value;
            }
        }
        
        /// <summary>
        /// Controls the emission of TP3902.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3902Specified {
            get {
                return this.tP3902FieldSpecified;
            }
            set {
                this.tP3902FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP3903 is written only while TP3903Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3903 {
            get {
                return this.tP3903Field;
            }
            set {
                this.tP3903Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP3903. It is set on read when the element is found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3903Specified {
            get {
                return this.tP3903FieldSpecified;
            }
            set {
                this.tP3903FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, TP3904 is a uint, a value type that cannot be null and defaults
        /// to 0. Absence therefore cannot be shown through the value, and only TP3904Specified
        /// decides whether the element is written. It holds 0 to 4294967295, and input text that
        /// does not parse as such makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint TP3904 {
            get {
                return this.tP3904Field;
            }
            set {
                this.tP3904Field = value;
            }
        }
        
        /// <summary>
        /// Without this flag, a stored 0 and a missing TP3904 would look the same. Leave it false
        /// to omit the element, and set it true to write even a value of 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3904Specified {
            get {
                return this.tP3904FieldSpecified;
            }
            set {
                this.tP3904FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP391 is back to a flagged string, paired with TP391Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP391 {
            get {
                return this.tP391Field;
            }
            set {
                this.tP391Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP391 on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP391Specified {
            get {
                return this.tP391FieldSpecified;
            }
            set {
                this.tP391FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP3911 is written only while TP3911Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3911 {
            get {
                return this.tP3911Field;
            }
            set {
                this.tP3911Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP3911.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3911Specified {
            get {
                return this.tP3911FieldSpecified;
            }
            set {
                this.tP3911FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP3913 pairs with TP3913Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3913 {
            get {
                return this.tP3913Field;
            }
            set {
                this.tP3913Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether TP3913 is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3913Specified {
            get {
                return this.tP3913FieldSpecified;
            }
            set {
                this.tP3913FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP392 is a flagged string element. It comes just before the unflagged ND21 to ND23
        /// strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP392 {
            get {
                return this.tP392Field;
            }
            set {
                this.tP392Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP392 only. The ND elements that follow have their own rules.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP392Specified {
            get {
                return this.tP392FieldSpecified;
            }
            set {
                this.tP392FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ND21 is an unflagged normalizedString, written whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND21 {
            get {
                return this.nD21Field;
            }
            set {
                this.nD21Field = value;
            }
        }
        
        /// <summary>
        /// ND211 is unflagged and declared normalizedString. Null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND211 {
            get {
                return this.nD211Field;
            }
            set {
                this.nD211Field = value;
            }
        }
        
        /// <summary>
        /// ND22 follows ND211: there is no Specified flag, so it is emitted when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND22 {
            get {
                return this.nD22Field;
            }
            set {
                this.nD22Field = value;
            }
        }
        
        /// <summary>
        /// ND23 ends the run of unflagged normalizedString elements before ND24.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND23 {
            get {
                return this.nD23Field;
            }
            set {
                this.nD23Field = value;
            }
        }
        
        /// <summary>
        /// ND24 is typed indicateur rather than string. Its XML text comes from however
        /// XmlSerializer maps that type, and ND24Specified still decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur ND24 {
            get {
                return this.nD24Field;
            }
            set {
                this.nD24Field = value;
            }
        }
        
        /// <summary>
        /// Gates ND24. A stored indicateur value is not written unless this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ND24Specified {
            get {
                return this.nD24FieldSpecified;
            }
            set {
                this.nD24FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ND25 is another indicateur-typed element gated by ND25Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur ND25 {
            get {
                return this.nD25Field;
            }
            set {
                this.nD25Field = value;
            }
        }
        
        /// <summary>
        /// Flag for ND25. It is set on read when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ND25Specified {
            get {
                return this.nD25FieldSpecified;
            }
            set {
                this.nD25FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ND26 is a plain string with no flag and no DataType, emitted whenever it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ND26 {
            get {
                return this.nD26Field;
            }
            set {
                this.nD26Field = value;
            }
        }
        
        /// <summary>
        /// ND27 matches ND26: unflagged, so null is the only state that keeps it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ND27 {
            get {
                return this.nD27Field;
            }
            set {
                this.nD27Field = value;
            }
        }
        
        /// <summary>
        /// ND31 is an unflagged normalizedString element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND31 {
            get {
                return this.nD31Field;
            }
            set {
                this.nD31Field = value;
            }
        }
        
        /// <summary>
        /// ND32 has no flag and is declared normalizedString. It is written when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND32 {
            get {
                return this.nD32Field;
            }
            set {
                this.nD32Field = value;
            }
        }
        
        /// <summary>
        /// ND33 follows ND32 with the same null-driven emission.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ND33 {
            get {
                return this.nD33Field;
            }
            set {
                this.nD33Field = value;
            }
        }
        
        /// <summary>
        /// ND34 is a plain unflagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ND34 {
            get {
                return this.nD34Field;
            }
            set {
                this.nD34Field = value;
            }
        }
        
        /// <summary>
        /// ND35 is unflagged. Deserialization leaves it null when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ND35 {
            get {
                return this.nD35Field;
            }
            set {
                this.nD35Field = value;
            }
        }
        
        /// <summary>
        /// ND41 is indicateur-typed and gated by ND41Specified, like ND24 and ND25.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur ND41 {
            get {
                return this.nD41Field;
            }
            set {
                this.nD41Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether ND41 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ND41Specified {
            get {
                return this.nD41FieldSpecified;
            }
            set {
                this.nD41FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ND42 is indicateur-typed and paired with ND42Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur ND42 {
            get {
                return this.nD42Field;
            }
            set {
                this.nD42Field = value;
            }
        }
        
        /// <summary>
        /// Flag for ND42.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ND42Specified {
            get {
                return this.nD42FieldSpecified;
            }
            set {
                this.nD42FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ND5216 is a flagged string, unlike the unflagged ND2x and ND3x strings above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ND5216 {
            get {
                return this.nD5216Field;
            }
            set {
                this.nD5216Field = value;
            }
        }
        
        /// <summary>
        /// Gates ND5216 on write and records its presence on read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ND5216Specified {
            get {
                return this.nD5216FieldSpecified;
            }
            set {
                this.nD5216FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// ND52212 is a flagged string element paired with ND52212Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ND52212 {
            get {
                return this.nD52212Field;
            }
            set {
                this.nD52212Field = value;
            }
        }
        
        /// <summary>
        /// Controls the emission of ND52212.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ND52212Specified {
            get {
                return this.nD52212FieldSpecified;
            }
            set {
                this.nD52212FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP393 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP393 {
            get {
                return this.tP393Field;
            }
            set {
                this.tP393Field = value;
            }
        }
        
        /// <summary>
        /// False omits TP393 even if a value is stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP393Specified {
            get {
                return this.tP393FieldSpecified;
            }
            set {
                this.tP393FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F34000 pairs with F34000Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F34000 {
            get {
                return this.f34000Field;
            }
            set {
                this.f34000Field = value;
            }
        }
        
        /// <summary>
        /// Flag for F34000.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F34000Specified {
            get {
                return this.f34000FieldSpecified;
            }
            set {
                this.f34000FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F34200 is written only while F34200Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F34200 {
            get {
                return this.f34200Field;
            }
            set {
                this.f34200Field = value;
            }
        }
        
        /// <summary>
        /// Controls whether F34200 is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F34200Specified {
            get {
                return this.f34200FieldSpecified;
            }
            set {
                this.f34200FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP395 is a flagged string element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP395 {
            get {
                return this.tP395Field;
            }
            set {
                this.tP395Field = value;
            }
        }
        
        /// <summary>
        /// Gates TP395.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP395Specified {
            get {
                return this.tP395FieldSpecified;
            }
            set {
                this.tP395FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP396 pairs with TP396Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP396 {
            get {
                return this.tP396Field;
            }
            set {
                this.tP396Field = value;
            }
        }
        
        /// <summary>
        /// Flag for TP396.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP396Specified {
            get {
                return this.tP396FieldSpecified;
            }
            set {
                this.tP396FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP3971 is the last flagged string here, written only while TP3971Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP3971 {
            get {
                return this.tP3971Field;
            }
            set {
                this.tP3971Field = value;
            }
        }
        
        /// <summary>
        /// Controls TP3971. As with every Specified flag in the class, it defaults to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP3971Specified {
            get {
                return this.tP3971FieldSpecified;
            }
            set {
                this.tP3971FieldSpecified = value;
            }
        }
    }
}
