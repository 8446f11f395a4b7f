/*
 * Maps one block of form fields to XML elements for System.Xml.Serialization.XmlSerializer. Each
 * field is a public property over a private backing field, with no logic beyond get and set. Most
 * properties have a bool {Name}Specified companion. The serializer reads that flag to decide
 * whether to write the element, and sets it to true when it reads one, so a value alone never
 * reaches the XML. Properties without such a flag are written whenever they are non-null and
 * skipped when null. No XmlElementAttribute here gives an ElementName, so each element name is the
 * property name and renaming a property changes the XML it reads and writes.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// Form Unqualified puts the element in no namespace even when the document root declares
        /// one, and on reading only a G48 element in no namespace binds to this property. With no
        /// ElementName, the tag comes straight from the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G48 {
            // The getter hands back the stored string reference unchanged. A null here makes the
            // serializer skip the element whatever G48Specified says.
            get {
                // No format check happens on the way out, so any text stored earlier is written
                // into the element exactly as held.
                return this.g48Field;
            }
            // The setter accepts any string, including null or empty, without trimming or
            // validation.
            set {
                // Assigning G48 leaves G48Specified untouched. A caller who sets G48 to "120" but
                // not the flag gets no G48 element at all.
                this.g48Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer still links it to G48
        /// through the Name plus "Specified" pattern: false suppresses the element on write, and a
        /// G48 element found on read sets it to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G48Specified {
            // A bool field starts false unless assigned, so a fresh instance writes none of the
            // flagged elements until code or deserialization turns their flags on.
            get {
                return this.g48FieldSpecified;
            }
            set {
                // Clearing the flag drops the element from the next serialization but keeps the
                // stored G48 text, so turning it back on restores the same value.
                this.g48FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G50 follows the G48 pairing. The element is written only when G50Specified is true and
        /// G50 is not null, and either condition alone is not enough.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G50 {
            get {
                return this.g50Field;
            }
            set {
                this.g50Field = value;
            }
        }
        
        /// <summary>
        /// On deserialization an absent G50 leaves this flag false and the string at its prior
        /// value, so callers should test the flag rather than the string to learn whether the
        /// element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G50Specified {
            get {
                return this.g50FieldSpecified;
            }
            set {
                this.g50FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G51 is typed indicateur instead of string, so the serializer converts through that
        /// type's own XML mapping. Element text the type cannot map makes Deserialize throw rather
        /// than store a partial value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur G51 {
            get {
                return this.g51Field;
            }
            set {
                // The setter stores any indicateur value it is given. Whether the value is
                // acceptable is left to the serializer's mapping of that type.
                this.g51Field = value;
            }
        }
        
        /// <summary>
        /// For G51 presence is decided by G51Specified, not by the value. With the flag false, even
        /// an explicitly assigned G51 is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G51Specified {
            get {
                return this.g51FieldSpecified;
            }
            set {
                this.g51FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// GC02 is a string with a flag. An empty string with GC02Specified true still writes an
        /// empty GC02 element, which is different from leaving the flag false and writing nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GC02 {
            get {
                return this.gC02Field;
            }
            set {
                this.gC02Field = value;
            }
        }
        
        /// <summary>
        /// Set GC02Specified together with GC02. Setting one without the other yields either no
        /// element or, when the string is null, still no element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GC02Specified {
            get {
                return this.gC02FieldSpecified;
            }
            set {
                // The flag setter has no side effect on GC02, so it can be toggled independently
                // to include or omit an already stored value.
                this.gC02FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G53 uses the same indicateur mapping as G51. An unmappable element text fails the whole
        /// read, not just this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur G53 {
            get {
                return this.g53Field;
            }
            set {
                this.g53Field = value;
            }
        }
        
        /// <summary>
        /// Example: assigning G53 and leaving G53Specified false means a round trip through
        /// serialize and deserialize returns G53 at its default and the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G53Specified {
            get {
                return this.g53FieldSpecified;
            }
            set {
                this.g53FieldSpecified = value;
            }
        }

        /// <summary>
        /// The spaces around '=' in this attribute do not change its meaning. GC06 maps like GC02,
        /// as an unqualified element named after the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GC06 {
            get {
                return this.gC06Field;
            }
            set {
                this.gC06Field = value;
            }
        }

        /// <summary>
        /// GC06Specified gates GC06 the same way GC02Specified gates GC02. A reader of the XML sees
        /// no GC06 element unless this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GC06Specified {
            get {
                return this.gC06FieldSpecified;
            }
            set {
                this.gC06FieldSpecified = value;
            }
        }

        /// <summary>
        /// G55 is another indicateur element under its own flag. Its handling matches G51 and G53.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur G55 {
            get {
                return this.g55Field;
            }
            set {
                this.g55Field = value;
            }
        }
        
        /// <summary>
        /// Deserialization sets G55Specified to true only when a G55 element is actually present,
        /// and leaves it false otherwise.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G55Specified {
            get {
                return this.g55FieldSpecified;
            }
            set {
                this.g55FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G551 is a separate element from G55. The serializer matches names exactly, so a G551
        /// element in the input never fills G55, and the reverse also holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G551 {
            get {
                return this.g551Field;
            }
            set {
                this.g551Field = value;
            }
        }
        
        /// <summary>
        /// G551Specified governs only G551. Its value has no effect on whether G55 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G551Specified {
            get {
                return this.g551FieldSpecified;
            }
            set {
                this.g551FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G54 is declared after G551 and before G56. No Order is set on any element, so output
        /// sequence follows the order in which the serializer reflects members, and moving a
        /// declaration can move its element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G54 {
            get {
                return this.g54Field;
            }
            set {
                this.g54Field = value;
            }
        }
        
        /// <summary>
        /// Example: G54 = "0" with G54Specified true writes &lt;G54&gt;0&lt;/G54&gt;. The same
        /// value with the flag false writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G54Specified {
            get {
                return this.g54FieldSpecified;
            }
            set {
                this.g54FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G56 is a plain string with a flag. Numeric-looking content is not parsed here, so "1,5"
        /// and "1.5" are both stored and emitted verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G56 {
            get {
                return this.g56Field;
            }
            set {
                this.g56Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G56Specified {
            get {
                return this.g56FieldSpecified;
            }
            set {
                this.g56FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G58 uses the same string-plus-flag mapping. Both must be set for the element to appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G58 {
            get {
                return this.g58Field;
            }
            set {
                this.g58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G58Specified {
            get {
                return this.g58FieldSpecified;
            }
            set {
                this.g58FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G60 follows the same rule. A null G60 stays out of the XML even when G60Specified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G60 {
            get {
                return this.g60Field;
            }
            set {
                this.g60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G60Specified {
            get {
                return this.g60FieldSpecified;
            }
            set {
                this.g60FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G63 is unqualified like its neighbours. Changing Form here alone would put just this
        /// element in a namespace and break matching on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G63 {
            get {
                return this.g63Field;
            }
            set {
                this.g63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G63Specified {
            get {
                return this.g63FieldSpecified;
            }
            set {
                this.g63FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G68 uses the same string-plus-flag mapping. Its flag follows below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G68 {
            get {
                return this.g68Field;
            }
            set {
                this.g68Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G68Specified {
            get {
                return this.g68FieldSpecified;
            }
            set {
                this.g68FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G75 has no G75Specified companion, so presence depends only on null. G75 = "0" writes
        /// &lt;G75&gt;0&lt;/G75&gt;, and G75 = null writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G75 {
            get {
                return this.g75Field;
            }
            set {
                this.g75Field = value;
            }
        }
        
        /// <summary>
        /// G74 returns to the flagged pattern even though it follows G75 directly. Code filling
        /// both must set G74Specified but has no flag to set for G75.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G74 {
            get {
                return this.g74Field;
            }
            set {
                this.g74Field = value;
            }
        }
        
        /// <summary>
        /// After deserialization, G74Specified false means no G74 element was read. G74 then keeps
        /// whatever value it held before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G74Specified {
            get {
                return this.g74FieldSpecified;
            }
            set {
                this.g74FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G77 is a string with a flag, so both the text and G77Specified are needed for output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G77 {
            get {
                return this.g77Field;
            }
            set {
                this.g77Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G77Specified {
            get {
                return this.g77FieldSpecified;
            }
            set {
                this.g77FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G80 has the same string-plus-flag behaviour.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G80 {
            get {
                return this.g80Field;
            }
            set {
                this.g80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G80Specified {
            get {
                return this.g80FieldSpecified;
            }
            set {
                this.g80FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G84 has the same behaviour, and the serializer writes an empty string as an empty
        /// element when flagged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G84 {
            get {
                return this.g84Field;
            }
            set {
                this.g84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G84Specified {
            get {
                return this.g84FieldSpecified;
            }
            set {
                this.g84FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G88 is unqualified and named after the property, with its flag declared below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G88 {
            get {
                return this.g88Field;
            }
            set {
                this.g88Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G88Specified {
            get {
                return this.g88FieldSpecified;
            }
            set {
                this.g88FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G94 behaves like the other flagged strings. Unknown elements in input are not mapped
        /// here, so a misspelled tag leaves G94 unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G94 {
            get {
                return this.g94Field;
            }
            set {
                this.g94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G94Specified {
            get {
                return this.g94FieldSpecified;
            }
            set {
                this.g94FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G96, G961 and G962 are three distinct element names. Each has its own flag and none
        /// feeds another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G96 {
            get {
                return this.g96Field;
            }
            set {
                this.g96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G96Specified {
            get {
                return this.g96FieldSpecified;
            }
            set {
                this.g96FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G961 is read and written independently of G96. A document containing only G961 leaves
        /// G96Specified false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G961 {
            get {
                return this.g961Field;
            }
            set {
                this.g961Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G961Specified {
            get {
                return this.g961FieldSpecified;
            }
            set {
                this.g961FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G962 completes that group and follows the same independent flag rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G962 {
            get {
                return this.g962Field;
            }
            set {
                this.g962Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G962Specified {
            get {
                return this.g962FieldSpecified;
            }
            set {
                this.g962FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G98 and G981 are separate elements with separate flags, matched by exact name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G98 {
            get {
                return this.g98Field;
            }
            set {
                this.g98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G98Specified {
            get {
                return this.g98FieldSpecified;
            }
            set {
                this.g98FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// G981 is written only when G981Specified is true and the string is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G981 {
            get {
                return this.g981Field;
            }
            set {
                this.g981Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool G981Specified {
            get {
                return this.g981FieldSpecified;
            }
            set {
                this.g981FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H0211 begins a run of indicateur elements, each gated by its own Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H0211 {
            get {
                return this.h0211Field;
            }
            set {
                this.h0211Field = value;
            }
        }
        
        /// <summary>
        /// Leaving H0211Specified false omits H0211 whatever value the property holds, so a default
        /// indicateur is never written by accident.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H0211Specified {
            get {
                return this.h0211FieldSpecified;
            }
            set {
                this.h0211FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H0221 uses the same indicateur mapping and flag rule as H0211.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H0221 {
            get {
                return this.h0221Field;
            }
            set {
                this.h0221Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H0221Specified {
            get {
                return this.h0221FieldSpecified;
            }
            set {
                this.h0221FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H0231 uses the same indicateur mapping. An unrecognised element text makes the whole
        /// Deserialize call fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H0231 {
            get {
                return this.h0231Field;
            }
            set {
                this.h0231Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H0231Specified {
            get {
                return this.h0231FieldSpecified;
            }
            set {
                this.h0231FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H0241 is another flagged indicateur element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H0241 {
            get {
                return this.h0241Field;
            }
            set {
                this.h0241Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H0241Specified {
            get {
                return this.h0241FieldSpecified;
            }
            set {
                this.h0241FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H0251 closes this run. Its flag must be set for it to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H0251 {
            get {
                return this.h0251Field;
            }
            set {
                this.h0251Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H0251Specified {
            get {
                return this.h0251FieldSpecified;
            }
            set {
                this.h0251FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H641 is a ushort, so it holds 0 to 65535. On reading, text such as "-1", "70000" or
        /// "12.5" cannot convert and makes Deserialize throw instead of clamping or rounding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort H641 {
            // Example: H641 = 12 with H641Specified false produces no element. After the flag is
            // set to true, the output holds <H641>12</H641>.
            get {
                return this.h641Field;
            }
            set {
                // The value is stored as given. Arithmetic that feeds this setter must stay in
                // range before the cast, since an unchecked cast from a larger integer wraps, for
                // example 65536 becomes 0.
                this.h641Field = value;
            }
        }
        
        /// <summary>
        /// On reading, an absent H641 leaves the value 0 and the flag false. Only the flag
        /// distinguishes an entered zero from a missing element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H641Specified {
            get {
                return this.h641FieldSpecified;
            }
            set {
                this.h641FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H661 is another ushort with a flag, with the same range and conversion failure as H641.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort H661 {
            get {
                return this.h661Field;
            }
            set {
                this.h661Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H661Specified {
            get {
                return this.h661FieldSpecified;
            }
            set {
                this.h661FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H681 completes the three ushort elements. A zero written out needs H681Specified true,
        /// because the default 0 is otherwise indistinguishable from unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort H681 {
            get {
                return this.h681Field;
            }
            set {
                this.h681Field = value;
            }
        }
        
        /// <summary>
        /// Deserializing &lt;H681&gt;0&lt;/H681&gt; sets this flag to true with the value 0, which
        /// differs from an input lacking H681.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H681Specified {
            get {
                return this.h681FieldSpecified;
            }
            set {
                this.h681FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H741, H761, H781 and H801 are flagged indicateur elements and follow the same mapping as
        /// the H02 group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H741 {
            get {
                return this.h741Field;
            }
            set {
                this.h741Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H741Specified {
            get {
                return this.h741FieldSpecified;
            }
            set {
                this.h741FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H761 is matched by exact name on read, and its flag governs only H761.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H761 {
            get {
                return this.h761Field;
            }
            set {
                this.h761Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H761Specified {
            get {
                return this.h761FieldSpecified;
            }
            set {
                this.h761FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H781 {
            get {
                return this.h781Field;
            }
            set {
                this.h781Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H781Specified {
            get {
                return this.h781FieldSpecified;
            }
            set {
                this.h781FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H801 is written only when H801Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur H801 {
            get {
                return this.h801Field;
            }
            set {
                this.h801Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H801Specified {
            get {
                return this.h801FieldSpecified;
            }
            set {
                this.h801FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// H841 is a string with a flag, unlike the indicateur elements just before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H841 {
            get {
                return this.h841Field;
            }
            set {
                this.h841Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H841Specified {
            get {
                return this.h841FieldSpecified;
            }
            set {
                this.h841FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DataType token labels H11 as xs:token for the serializer while the property stays a
        /// plain string. There is no H11Specified, so it is written whenever non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string H11 {
            get {
                return this.h11Field;
            }
            set {
                this.h11Field = value;
            }
        }
        
        /// <summary>
        /// H53 sits after H11 in declaration and carries a flag again. Reordering these two can
        /// swap their elements in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H53 {
            get {
                return this.h53Field;
            }
            set {
                this.h53Field = value;
            }
        }

        /// <summary>
        /// H53Specified gates only H53. H11 and H91 next to it rely on null alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H53Specified {
            get {
                return this.h53FieldSpecified;
            }
            set {
                this.h53FieldSpecified = value;
            }
        }

        /// <summary>
        /// H91 is a token string without a flag. Setting it to null is the only way to keep it out
        /// of the XML, and an empty string writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string H91 {
            get {
                return this.h91Field;
            }
            set {
                this.h91Field = value;
            }
        }

        /// <summary>
        /// H1430 is a plain string with a flag, so presence needs both a non-null value and
        /// H1430Specified true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string H1430 {
            get {
                return this.h1430Field;
            }
            set {
                this.h1430Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H1430Specified {
            get {
                return this.h1430FieldSpecified;
            }
            set {
                this.h1430FieldSpecified = value;
            }
        }

        /// <summary>
        /// J4 starts the J group of indicateur elements, each with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J4 {
            get {
                return this.j4Field;
            }
            set {
                this.j4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J4Specified {
            get {
                return this.j4FieldSpecified;
            }
            set {
                this.j4FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J5 follows the same rule as J4. Setting J5Specified without assigning J5 writes whatever
        /// default value J5 holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J5 {
            get {
                return this.j5Field;
            }
            set {
                this.j5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J5Specified {
            get {
                return this.j5FieldSpecified;
            }
            set {
                this.j5FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J1A, J1B and J1C are separate indicateur elements with distinct names. The suffix letter
        /// is part of the exact name the serializer matches.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J1A {
            get {
                return this.j1AField;
            }
            set {
                this.j1AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J1ASpecified {
            get {
                return this.j1AFieldSpecified;
            }
            set {
                this.j1AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J1B {
            get {
                return this.j1BField;
            }
            set {
                this.j1BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J1BSpecified {
            get {
                return this.j1BFieldSpecified;
            }
            set {
                this.j1BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J1C {
            get {
                return this.j1CField;
            }
            set {
                this.j1CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J1CSpecified {
            get {
                return this.j1CFieldSpecified;
            }
            set {
                this.j1CFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J2 is a plain string with a flag. It is unrelated, for serialization purposes, to the
        /// J2A, J2B and J2C elements that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2 {
            get {
                return this.j2Field;
            }
            set {
                this.j2Field = value;
            }
        }
        
        /// <summary>
        /// Reading a document with J2A1 but no J2 leaves J2Specified false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2Specified {
            get {
                return this.j2FieldSpecified;
            }
            set {
                this.j2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J2A1 is typed normalizedString and has no flag, while J2A2 below has one. Code filling
        /// the pair controls J2A1 by null and J2A2 by J2A2Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string J2A1 {
            get {
                return this.j2A1Field;
            }
            set {
                this.j2A1Field = value;
            }
        }
        
        /// <summary>
        /// J2A2 is a plain string gated by J2A2Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2A2 {
            get {
                return this.j2A2Field;
            }
            set {
                this.j2A2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2A2Specified {
            get {
                return this.j2A2FieldSpecified;
            }
            set {
                this.j2A2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J2B1 mirrors J2A1 as a normalizedString without a flag. It is written whenever non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string J2B1 {
            get {
                return this.j2B1Field;
            }
            set {
                this.j2B1Field = value;
            }
        }
        
        /// <summary>
        /// J2B2 mirrors J2A2. The element needs J2B2Specified true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2B2 {
            get {
                return this.j2B2Field;
            }
            set {
                this.j2B2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2B2Specified {
            get {
                return this.j2B2FieldSpecified;
            }
            set {
                this.j2B2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J2C1 is the third normalizedString with no flag, so null is its only way to be omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string J2C1 {
            get {
                return this.j2C1Field;
            }
            set {
                this.j2C1Field = value;
            }
        }
        
        /// <summary>
        /// J2C2 is flagged like J2A2 and J2B2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J2C2 {
            get {
                return this.j2C2Field;
            }
            set {
                this.j2C2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J2C2Specified {
            get {
                return this.j2C2FieldSpecified;
            }
            set {
                this.j2C2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J6 is a flagged indicateur element with the same mapping as J4 and J5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur J6 {
            get {
                return this.j6Field;
            }
            set {
                this.j6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J6Specified {
            get {
                return this.j6FieldSpecified;
            }
            set {
                this.j6FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J701 is a token string with no flag. Any non-null value, even "", produces a J701
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string J701 {
            get {
                return this.j701Field;
            }
            set {
                this.j701Field = value;
            }
        }
        
        /// <summary>
        /// J702 is a normalizedString with no flag and is written whenever non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string J702 {
            get {
                return this.j702Field;
            }
            set {
                this.j702Field = value;
            }
        }
        
        /// <summary>
        /// J8 is also a flagless normalizedString, so assigning null is what removes it from the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string J8 {
            get {
                return this.j8Field;
            }
            set {
                this.j8Field = value;
            }
        }
        
        /// <summary>
        /// J9 and J901 are flagless token strings with distinct names, and each appears when
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string J9 {
            get {
                return this.j9Field;
            }
            set {
                this.j9Field = value;
            }
        }
        
        /// <summary>
        /// J901 is matched exactly by name and is not filled from a J9 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string J901 {
            get {
                return this.j901Field;
            }
            set {
                this.j901Field = value;
            }
        }
        
        /// <summary>
        /// J10 through J107 are plain strings, each paired with its own Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J10 {
            get {
                return this.j10Field;
            }
            set {
                this.j10Field = value;
            }
        }
        
        /// <summary>
        /// J10Specified must be set for J10 to appear. Deserialization sets it only when J10 is
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J10Specified {
            get {
                return this.j10FieldSpecified;
            }
            set {
                this.j10FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J101 is separate from J10. A document holding only J101 leaves J10 and J10Specified
        /// untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J101 {
            get {
                return this.j101Field;
            }
            set {
                this.j101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J101Specified {
            get {
                return this.j101FieldSpecified;
            }
            set {
                this.j101FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J102 {
            get {
                return this.j102Field;
            }
            set {
                this.j102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J102Specified {
            get {
                return this.j102FieldSpecified;
            }
            set {
                this.j102FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J103 {
            get {
                return this.j103Field;
            }
            set {
                this.j103Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J103Specified {
            get {
                return this.j103FieldSpecified;
            }
            set {
                this.j103FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J104 {
            get {
                return this.j104Field;
            }
            set {
                this.j104Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J104Specified {
            get {
                return this.j104FieldSpecified;
            }
            set {
                this.j104FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J105 follows the same flagged string rule as its J10x neighbours.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J105 {
            get {
                return this.j105Field;
            }
            set {
                this.j105Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J105Specified {
            get {
                return this.j105FieldSpecified;
            }
            set {
                this.j105FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J106 {
            get {
                return this.j106Field;
            }
            set {
                this.j106Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J106Specified {
            get {
                return this.j106FieldSpecified;
            }
            set {
                this.j106FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J107 {
            get {
                return this.j107Field;
            }
            set {
                this.j107Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J107Specified {
            get {
                return this.j107FieldSpecified;
            }
            set {
                this.j107FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J11 through J117 repeat the flagged string pattern. Each needs its value and flag set
        /// together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J11 {
            get {
                return this.j11Field;
            }
            set {
                this.j11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J11Specified {
            get {
                return this.j11FieldSpecified;
            }
            set {
                this.j11FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J111 is its own element, so J11Specified has no bearing on it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J111 {
            get {
                return this.j111Field;
            }
            set {
                this.j111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J111Specified {
            get {
                return this.j111FieldSpecified;
            }
            set {
                this.j111FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J112 {
            get {
                return this.j112Field;
            }
            set {
                this.j112Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J112Specified {
            get {
                return this.j112FieldSpecified;
            }
            set {
                this.j112FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J113 {
            get {
                return this.j113Field;
            }
            set {
                this.j113Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J113Specified {
            get {
                return this.j113FieldSpecified;
            }
            set {
                this.j113FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J114 is written when J114Specified is true and the value is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J114 {
            get {
                return this.j114Field;
            }
            set {
                this.j114Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J114Specified {
            get {
                return this.j114FieldSpecified;
            }
            set {
                this.j114FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J115 {
            get {
                return this.j115Field;
            }
            set {
                this.j115Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J115Specified {
            get {
                return this.j115FieldSpecified;
            }
            set {
                this.j115FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J116 {
            get {
                return this.j116Field;
            }
            set {
                this.j116Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J116Specified {
            get {
                return this.j116FieldSpecified;
            }
            set {
                this.j116FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J117 {
            get {
                return this.j117Field;
            }
            set {
                this.j117Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J117Specified {
            get {
                return this.j117FieldSpecified;
            }
            set {
                this.j117FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J12, J121 and J122 are flagged strings, while J123 at the end has no flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J12 {
            get {
                return this.j12Field;
            }
            set {
                this.j12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J12Specified {
            get {
                return this.j12FieldSpecified;
            }
            set {
                this.j12FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J121 is matched by exact name and its flag is independent of J12Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J121 {
            get {
                return this.j121Field;
            }
            set {
                this.j121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J121Specified {
            get {
                return this.j121FieldSpecified;
            }
            set {
                this.j121FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J122 {
            get {
                return this.j122Field;
            }
            set {
                this.j122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J122Specified {
            get {
                return this.j122FieldSpecified;
            }
            set {
                this.j122FieldSpecified = value;
            }
        }

        /// <summary>
        /// J123 has no J123Specified, so it is emitted whenever non-null. An empty string writes
        /// &lt;J123 /&gt;, and null writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J123 {
            get {
                return this.j123Field;
            }
            set {
                // Assigning null here is the only way to remove J123 from the output.
                this.j123Field = value;
            }
        }
    }
}
