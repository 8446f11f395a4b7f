/*
 * Holds a block of string values that XmlSerializer binds to unqualified child elements named
 * after each property, from J124 through J22, next to bool flags named after a member plus
 * Specified. The flags follow the serializer's Specified convention. On output, an element is
 * written only while its flag is true. On input, the serializer sets the flag to true for each
 * matching element it reads. Every accessor only reads or writes its own backing field, so nothing
 * here checks, converts or links values, and a caller filling the form must set the string and its
 * flag together. XmlIgnore on each flag keeps the flags themselves out of the XML in both
 * directions.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// By the XmlSerializer naming rule this flag controls the J123 member of the class: while
        /// it is false the serializer leaves that element out of the output, and a document
        /// containing a J123 element turns it true on reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J123Specified {
            get {
                // Reports the stored flag only; it does not look at whether J123 holds a value, so
                // a null J123 with this flag true still reads as true.
                return this.j123FieldSpecified;
            }
            set {
                // Changes the flag alone and keeps the J123 value, so clearing it hides the
                // element from output without erasing the data.
                this.j123FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written and read as an element named exactly J124, taken from the property name since no
        /// ElementName is set, so renaming the property renames the element. Form=Unqualified puts
        /// it in no namespace even under a namespace-qualified parent. Example: J124 = "1500" with
        /// J124Specified = true produces &lt;J124&gt;1500&lt;/J124&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J124 {
            get {
                return this.j124Field;
            }
            set {
                // Stores any string, null or empty included, with no trimming or format check, and
                // does not set J124Specified, so a value assigned here stays out of the output
                // until the flag is also set.
                this.j124Field = value;
            }
        }
        
        /// <summary>
        /// Output for J124 traced by case: flag false writes nothing whatever the string holds;
        /// flag true with a null string still writes nothing, since the element is not nullable;
        /// flag true with "" writes an empty J124 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J124Specified {
            get {
                return this.j124FieldSpecified;
            }
            set {
                this.j124FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The value is plain text: the serializer does no number parsing or culture formatting, so
        /// J125 = "1 234,56" goes out exactly as typed, and any required format must be produced
        /// before assignment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J125 {
            get {
                return this.j125Field;
            }
            set {
                this.j125Field = value;
            }
        }
        
        /// <summary>
        /// On reading, an empty &lt;J125/&gt; sets J125 to an empty string and this flag to true,
        /// while a document without J125 leaves the flag as it was; the serializer never sets a
        /// flag back to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J125Specified {
            get {
                return this.j125FieldSpecified;
            }
            set {
                // Since the flag is independent of J125, setting it true before or after assigning
                // the value gives the same output; only their state at serialization time matters.
                this.j125FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Characters that need escaping are handled by the serializer: J126 = "A&amp;B" is written
        /// as A&amp;amp;B and read back as "A&amp;B", so callers should not pre-escape values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J126 {
            get {
                return this.j126Field;
            }
            set {
                this.j126Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore excludes this flag from reading as well as writing, so a J126Specified element
        /// in an input document does not bind to it; only the presence of a J126 element sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J126Specified {
            get {
                return this.j126FieldSpecified;
            }
            set {
                this.j126FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Element names are matched case-sensitively, so only J127 binds to this property; an
        /// input element spelled j127 does not match and leaves both J127 and its flag unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J127 {
            get {
                return this.j127Field;
            }
            set {
                this.j127Field = value;
            }
        }
        
        /// <summary>
        /// Example: after J127 = "0" and J127Specified = false the value is still held in memory,
        /// yet the output has no J127 element, so a stored zero can be kept out of the document.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J127Specified {
            get {
                return this.j127FieldSpecified;
            }
            set {
                this.j127FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J13 is declared after J127 because the properties here run in character order of their
        /// names, not numeric order; the element name J13 comes from the property name alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J13 {
            get {
                return this.j13Field;
            }
            set {
                this.j13Field = value;
            }
        }
        
        /// <summary>
        /// Read and written as a plain field copy; there is no side effect such as clearing J13
        /// when the flag goes false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J13Specified {
            get {
                return this.j13FieldSpecified;
            }
            set {
                this.j13FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same binding as the other J elements: unqualified, named J131, string-valued; J131 =
        /// "250" with J131Specified = true yields &lt;J131&gt;250&lt;/J131&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J131 {
            get {
                return this.j131Field;
            }
            set {
                this.j131Field = value;
            }
        }
        
        /// <summary>
        /// Governs J131 only; flags do not cascade, so setting J13Specified has no effect on
        /// whether J131 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J131Specified {
            get {
                return this.j131FieldSpecified;
            }
            set {
                this.j131FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Whitespace in the string is kept as given, so J132 = " 40" is written with its leading
        /// space; trim before assigning if that is not wanted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J132 {
            get {
                return this.j132Field;
            }
            set {
                this.j132Field = value;
            }
        }
        
        /// <summary>
        /// Pairs with J132; false keeps a stored J132 out of the output, true lets it through
        /// unless the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J132Specified {
            get {
                return this.j132FieldSpecified;
            }
            set {
                this.j132FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Holding J133 as a string means no range or type check happens here; a value such as
        /// "abc" is serialized unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J133 {
            get {
                return this.j133Field;
            }
            set {
                this.j133Field = value;
            }
        }
        
        /// <summary>
        /// A newly deserialized object has this flag true only if J133 appeared in the input, which
        /// lets a caller tell an absent element from an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J133Specified {
            get {
                return this.j133FieldSpecified;
            }
            set {
                this.j133FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Assigning J134 = null while keeping J134Specified true writes no element, the same
        /// result as clearing the flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J134 {
            get {
                return this.j134Field;
            }
            set {
                this.j134Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J134Specified {
            get {
                return this.j134FieldSpecified;
            }
            set {
                this.j134FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With a default namespace on the parent, an input J135 element in that namespace does not
        /// match; only a J135 element in no namespace binds here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J135 {
            get {
                return this.j135Field;
            }
            set {
                this.j135Field = value;
            }
        }
        
        /// <summary>
        /// Copying a form means copying each value and its flag together; copying J135 alone leaves
        /// the target's J135Specified unchanged and the value may not appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J135Specified {
            get {
                return this.j135FieldSpecified;
            }
            set {
                this.j135FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J136 = "-75.00" is written verbatim; sign and decimal places are whatever the caller
        /// supplies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J136 {
            get {
                return this.j136Field;
            }
            set {
                this.j136Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J136Specified {
            get {
                return this.j136FieldSpecified;
            }
            set {
                this.j136FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Renaming J137 would change the element name and stop existing documents that use J137
        /// from binding, since nothing else maps the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J137 {
            get {
                return this.j137Field;
            }
            set {
                this.j137Field = value;
            }
        }
        
        /// <summary>
        /// To drop J137 from an object, set this to false; assigning null to J137 also omits it,
        /// but leaves this flag reporting true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J137Specified {
            get {
                return this.j137FieldSpecified;
            }
            set {
                this.j137FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J14 sorts before J141 to J147 by name; each is a separate sibling element with its own
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J14 {
            get {
                return this.j14Field;
            }
            set {
                this.j14Field = value;
            }
        }
        
        /// <summary>
        /// True after reading any J14 element, even &lt;J14&gt;&lt;/J14&gt;, since presence, not
        /// content, sets the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J14Specified {
            get {
                return this.j14FieldSpecified;
            }
            set {
                this.j14FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Values are not shared: J141 has its own field, so assigning J14 leaves J141 untouched
        /// and vice versa.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J141 {
            get {
                return this.j141Field;
            }
            set {
                this.j141Field = value;
            }
        }
        
        /// <summary>
        /// On reading, true here means a J141 element was present, even if its text was empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J141Specified {
            get {
                return this.j141FieldSpecified;
            }
            set {
                this.j141FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J142 = "3.5" is written as &lt;J142&gt;3.5&lt;/J142&gt; when J142Specified is true; with
        /// the flag false the output lacks the element entirely rather than showing it empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J142 {
            get {
                return this.j142Field;
            }
            set {
                this.j142Field = value;
            }
        }
        
        /// <summary>
        /// Controls J142 alone; neighboring flags such as J141Specified and J143Specified have no
        /// effect on it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J142Specified {
            get {
                return this.j142FieldSpecified;
            }
            set {
                this.j142FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The getter returns the same reference the setter stored, so reading J143 right after
        /// J143 = "" gives "" and not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J143 {
            get {
                return this.j143Field;
            }
            set {
                this.j143Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J143Specified {
            get {
                return this.j143FieldSpecified;
            }
            set {
                this.j143FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Reading a document overwrites J144 only when the element is present; otherwise this
        /// property keeps whatever the new object started with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J144 {
            get {
                return this.j144Field;
            }
            set {
                this.j144Field = value;
            }
        }
        
        /// <summary>
        /// The setter stores the value passed in without reference to J144, so the flag may be true
        /// while J144 is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J144Specified {
            get {
                return this.j144FieldSpecified;
            }
            set {
                this.j144FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J145 carries text only; a value holding markup such as "&lt;b&gt;" is escaped on output
        /// and never becomes child elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J145 {
            get {
                return this.j145Field;
            }
            set {
                this.j145Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J145Specified {
            get {
                return this.j145FieldSpecified;
            }
            set {
                this.j145FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Like every J element here, J146 sets no order or nullability, so only its name and
        /// unqualified form shape how it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J146 {
            get {
                return this.j146Field;
            }
            set {
                this.j146Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J146Specified {
            get {
                return this.j146FieldSpecified;
            }
            set {
                this.j146FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J147 = "12" with J147Specified = true writes &lt;J147&gt;12&lt;/J147&gt;; reading that
        /// back restores "12" and sets the flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J147 {
            get {
                return this.j147Field;
            }
            set {
                this.j147Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J147Specified {
            get {
                return this.j147FieldSpecified;
            }
            set {
                this.j147FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J15 is a separate element from J151 to J157 despite the shared prefix, as with J14 and
        /// J13.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J15 {
            get {
                return this.j15Field;
            }
            set {
                this.j15Field = value;
            }
        }
        
        /// <summary>
        /// Serializing with this flag false and deserializing the result leaves J15 unset and the
        /// flag false on the new object, so a suppressed value does not round-trip.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J15Specified {
            get {
                return this.j15FieldSpecified;
            }
            set {
                this.j15FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The serializer treats "007" and "7" in J151 as different strings and keeps the leading
        /// zeros.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J151 {
            get {
                return this.j151Field;
            }
            set {
                this.j151Field = value;
            }
        }
        
        /// <summary>
        /// Flag for J151; must be true for a non-null J151 to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J151Specified {
            get {
                return this.j151FieldSpecified;
            }
            set {
                this.j151FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Element J152 binds only in no namespace, per Form=Unqualified; a namespaced J152 in the
        /// input does not fill this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J152 {
            get {
                return this.j152Field;
            }
            set {
                this.j152Field = value;
            }
        }
        
        /// <summary>
        /// False is the state that keeps J152 out of the output even when a value was assigned
        /// earlier.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J152Specified {
            get {
                return this.j152FieldSpecified;
            }
            set {
                this.j152FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J153 = "" with the flag true writes an empty element, which differs from omitting it;
        /// use the flag, not the empty string, to leave the field out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J153 {
            get {
                return this.j153Field;
            }
            set {
                this.j153Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J153Specified {
            get {
                return this.j153FieldSpecified;
            }
            set {
                this.j153FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J154 stores the exact string instance; no copy or normalization is made on get or set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J154 {
            get {
                return this.j154Field;
            }
            set {
                this.j154Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J154Specified {
            get {
                return this.j154FieldSpecified;
            }
            set {
                this.j154FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With J155Specified true, J155 = "1e3" is written unchanged; nothing here parses it as a
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J155 {
            get {
                return this.j155Field;
            }
            set {
                this.j155Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J155Specified {
            get {
                return this.j155FieldSpecified;
            }
            set {
                this.j155FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J156 is serialized independently of its neighbors; setting J155 and J157 does not cause
        /// J156 to appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J156 {
            get {
                return this.j156Field;
            }
            set {
                this.j156Field = value;
            }
        }
        
        /// <summary>
        /// To emit an empty J156 element set J156 = "" and this flag to true; with J156 null the
        /// element stays out even when true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J156Specified {
            get {
                return this.j156FieldSpecified;
            }
            set {
                this.j156FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J157 ends the J15x run; its element name is J157, taken from the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J157 {
            get {
                return this.j157Field;
            }
            set {
                this.j157Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J157Specified {
            get {
                return this.j157FieldSpecified;
            }
            set {
                this.j157FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J16 = "100" and J16Specified = true produce &lt;J16&gt;100&lt;/J16&gt;; either a false
        /// flag or a null value alone is enough to drop it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J16 {
            get {
                return this.j16Field;
            }
            set {
                this.j16Field = value;
            }
        }
        
        /// <summary>
        /// After deserialization, false means the input had no J16 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J16Specified {
            get {
                return this.j16FieldSpecified;
            }
            set {
                this.j16FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Text case is preserved: J161 = "Oui" and "oui" are written and read back as distinct
        /// values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J161 {
            get {
                return this.j161Field;
            }
            set {
                this.j161Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J161Specified {
            get {
                return this.j161FieldSpecified;
            }
            set {
                this.j161FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J162 binds by name only; no Order setting is given for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J162 {
            get {
                return this.j162Field;
            }
            set {
                this.j162Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J162Specified {
            get {
                return this.j162FieldSpecified;
            }
            set {
                this.j162FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// After deserializing, J163 holds the element's text content, for example "42" from
        /// &lt;J163&gt;42&lt;/J163&gt;, with the flag set true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J163 {
            get {
                return this.j163Field;
            }
            set {
                this.j163Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J163Specified {
            get {
                return this.j163FieldSpecified;
            }
            set {
                this.j163FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The setter accepts null, which clears J164; the flag has to be cleared separately if
        /// code checks it to decide whether J164 was filled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J164 {
            get {
                return this.j164Field;
            }
            set {
                this.j164Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J164Specified {
            get {
                return this.j164FieldSpecified;
            }
            set {
                this.j164FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Characters such as quotes and apostrophes in J165 are written as text and restored
        /// exactly when read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J165 {
            get {
                return this.j165Field;
            }
            set {
                this.j165Field = value;
            }
        }
        
        /// <summary>
        /// Flag for J165; changing it never alters the stored J165 text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J165Specified {
            get {
                return this.j165FieldSpecified;
            }
            set {
                this.j165FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Because J166 is a string, a missing value and zero stay distinct: an absent element
        /// leaves the flag false, while &lt;J166&gt;0&lt;/J166&gt; sets it true with "0".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J166 {
            get {
                return this.j166Field;
            }
            set {
                this.j166Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J166Specified {
            get {
                return this.j166FieldSpecified;
            }
            set {
                this.j166FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J167 stores the value the caller gives; values assigned later simply replace the earlier
        /// string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J167 {
            get {
                return this.j167Field;
            }
            set {
                this.j167Field = value;
            }
        }
        
        /// <summary>
        /// If this flag is never set true, J167 is never written regardless of its content.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J167Specified {
            get {
                return this.j167FieldSpecified;
            }
            set {
                this.j167FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J17 is distinct from J171 to J177; each name maps to exactly one element, matched
        /// exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J17 {
            get {
                return this.j17Field;
            }
            set {
                this.j17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J17Specified {
            get {
                return this.j17FieldSpecified;
            }
            set {
                this.j17FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Example: J171 = "2,5" passes through unchanged, so a comma decimal separator reaches the
        /// XML if the caller uses one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J171 {
            get {
                return this.j171Field;
            }
            set {
                this.j171Field = value;
            }
        }
        
        /// <summary>
        /// Flag for J171; XmlIgnore keeps a J171Specified element in the input from binding to it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J171Specified {
            get {
                return this.j171FieldSpecified;
            }
            set {
                this.j171FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J172 is written as a J172 element with no namespace prefix under Form=Unqualified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J172 {
            get {
                return this.j172Field;
            }
            set {
                this.j172Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J172Specified {
            get {
                return this.j172FieldSpecified;
            }
            set {
                this.j172FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Assigning J173 twice keeps only the second value; there is no history or change
        /// tracking.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J173 {
            get {
                return this.j173Field;
            }
            set {
                this.j173Field = value;
            }
        }
        
        /// <summary>
        /// Reading the flag is the reliable way to know whether J173 came from the input, since an
        /// empty J173 string can also come from an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J173Specified {
            get {
                return this.j173FieldSpecified;
            }
            set {
                this.j173FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J174 takes text of any length; nothing here limits or truncates it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J174 {
            get {
                return this.j174Field;
            }
            set {
                this.j174Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J174Specified {
            get {
                return this.j174FieldSpecified;
            }
            set {
                this.j174FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Set J175 and J175Specified together when filling the form; after J175 = "9" alone,
        /// serialization omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J175 {
            get {
                return this.j175Field;
            }
            set {
                this.j175Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J175Specified {
            get {
                return this.j175FieldSpecified;
            }
            set {
                this.j175FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J176 = "5" yields &lt;J176&gt;5&lt;/J176&gt; when its flag is true, and nothing
        /// otherwise.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J176 {
            get {
                return this.j176Field;
            }
            set {
                this.j176Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J176Specified {
            get {
                return this.j176FieldSpecified;
            }
            set {
                this.j176FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J177 closes the J17x run and follows the same value-plus-flag rule as its neighbors.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J177 {
            get {
                return this.j177Field;
            }
            set {
                this.j177Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J177Specified {
            get {
                return this.j177FieldSpecified;
            }
            set {
                this.j177FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J18 with the flag true and value "30" writes &lt;J18&gt;30&lt;/J18&gt;; turning the flag
        /// off later removes it from the next output without clearing "30".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J18 {
            get {
                return this.j18Field;
            }
            set {
                this.j18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J18Specified {
            get {
                return this.j18FieldSpecified;
            }
            set {
                this.j18FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J181 is matched only by an element named J181 in no namespace; a prefixed or differently
        /// cased name leaves it unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J181 {
            get {
                return this.j181Field;
            }
            set {
                this.j181Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J181Specified {
            get {
                return this.j181FieldSpecified;
            }
            set {
                this.j181FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J182 holds text, so "0.00" and "0" stay different values through a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J182 {
            get {
                return this.j182Field;
            }
            set {
                this.j182Field = value;
            }
        }
        
        /// <summary>
        /// Governs output of J182 only; leaving it false hides "0.00" just as it hides any other
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J182Specified {
            get {
                return this.j182FieldSpecified;
            }
            set {
                this.j182FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Assigning J183 has no effect on any other property, including J183Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J183 {
            get {
                return this.j183Field;
            }
            set {
                this.j183Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J183Specified {
            get {
                return this.j183FieldSpecified;
            }
            set {
                this.j183FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// On input, J184 receives the element's text and the serializer sets J184Specified true in
        /// the same read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J184 {
            get {
                return this.j184Field;
            }
            set {
                this.j184Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J184Specified {
            get {
                return this.j184FieldSpecified;
            }
            set {
                this.j184FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J185 uses the element name J185 exactly as declared; changing the property name changes
        /// what documents must contain.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J185 {
            get {
                return this.j185Field;
            }
            set {
                this.j185Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J185Specified {
            get {
                return this.j185FieldSpecified;
            }
            set {
                this.j185FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J186 = "" writes an empty J186 element only if the flag is true; read back, it gives ""
        /// and true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J186 {
            get {
                return this.j186Field;
            }
            set {
                this.j186Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J186Specified {
            get {
                return this.j186FieldSpecified;
            }
            set {
                this.j186FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J187 stores text as given; any rounding or formatting of amounts must happen before
        /// assignment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J187 {
            get {
                return this.j187Field;
            }
            set {
                this.j187Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J187Specified {
            get {
                return this.j187FieldSpecified;
            }
            set {
                this.j187FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J19 is a separate element from J191 to J197; the shared prefix means nothing to the
        /// serializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J19 {
            get {
                return this.j19Field;
            }
            set {
                this.j19Field = value;
            }
        }
        
        /// <summary>
        /// A true flag with a null J19 writes nothing, so the flag alone cannot create an element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J19Specified {
            get {
                return this.j19FieldSpecified;
            }
            set {
                this.j19FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J191 = "1" and J191Specified = true produce &lt;J191&gt;1&lt;/J191&gt; in no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J191 {
            get {
                return this.j191Field;
            }
            set {
                this.j191Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J191Specified {
            get {
                return this.j191FieldSpecified;
            }
            set {
                this.j191FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J192 is read from its text content; markup characters in the value are escaped on output
        /// and restored on input.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J192 {
            get {
                return this.j192Field;
            }
            set {
                this.j192Field = value;
            }
        }
        
        /// <summary>
        /// Set true by the serializer when J192 is read; reading never resets it to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J192Specified {
            get {
                return this.j192FieldSpecified;
            }
            set {
                this.j192FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Values written to J193 are kept verbatim, so leading zeros such as "0100" survive a
        /// round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J193 {
            get {
                return this.j193Field;
            }
            set {
                this.j193Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J193Specified {
            get {
                return this.j193FieldSpecified;
            }
            set {
                this.j193FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J194 can be read any number of times without side effects; the getter only returns the
        /// field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J194 {
            get {
                return this.j194Field;
            }
            set {
                this.j194Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J194Specified {
            get {
                return this.j194FieldSpecified;
            }
            set {
                this.j194FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Clearing J195 to null removes it from output even if J195Specified stays true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J195 {
            get {
                return this.j195Field;
            }
            set {
                this.j195Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J195Specified {
            get {
                return this.j195FieldSpecified;
            }
            set {
                this.j195FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J196 binds by exact name, so a document using a different case or namespace leaves it
        /// and its flag unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J196 {
            get {
                return this.j196Field;
            }
            set {
                this.j196Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J196Specified {
            get {
                return this.j196FieldSpecified;
            }
            set {
                this.j196FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J197 ends the J19x run; like the others it is written only when its flag is true and its
        /// value is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J197 {
            get {
                return this.j197Field;
            }
            set {
                this.j197Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J197Specified {
            get {
                return this.j197FieldSpecified;
            }
            set {
                this.j197FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J20 = "500" with J20Specified = true gives &lt;J20&gt;500&lt;/J20&gt;; J20 and J201 to
        /// J207 are separate elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J20 {
            get {
                return this.j20Field;
            }
            set {
                this.j20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J20Specified {
            get {
                return this.j20FieldSpecified;
            }
            set {
                this.j20FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J201 keeps whatever text the caller assigned, without trimming or numeric checks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J201 {
            get {
                return this.j201Field;
            }
            set {
                this.j201Field = value;
            }
        }
        
        /// <summary>
        /// Flag for J201; with it false the element is omitted even though J201 keeps its text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J201Specified {
            get {
                return this.j201FieldSpecified;
            }
            set {
                this.j201FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J202 output example: flag false with value "15" writes nothing; flag true writes
        /// &lt;J202&gt;15&lt;/J202&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J202 {
            get {
                return this.j202Field;
            }
            set {
                this.j202Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J202Specified {
            get {
                return this.j202FieldSpecified;
            }
            set {
                this.j202FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J203 reads back as "" rather than null when the input holds an empty J203 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J203 {
            get {
                return this.j203Field;
            }
            set {
                this.j203Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J203Specified {
            get {
                return this.j203FieldSpecified;
            }
            set {
                this.j203FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The element name J204 follows the property name; no alias or alternate name is declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J204 {
            get {
                return this.j204Field;
            }
            set {
                this.j204Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J204Specified {
            get {
                return this.j204FieldSpecified;
            }
            set {
                this.j204FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J205 = "A&amp;B" is escaped to A&amp;amp;B in output and restored on input, so store the
        /// raw text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J205 {
            get {
                return this.j205Field;
            }
            set {
                this.j205Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J205Specified {
            get {
                return this.j205FieldSpecified;
            }
            set {
                this.j205FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J206 and J206Specified change independently; the flag must be set true for the value to
        /// be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J206 {
            get {
                return this.j206Field;
            }
            set {
                this.j206Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J206Specified {
            get {
                return this.j206FieldSpecified;
            }
            set {
                this.j206FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J207 closes the J20x run and keeps the same element rule as the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J207 {
            get {
                return this.j207Field;
            }
            set {
                this.j207Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J207Specified {
            get {
                return this.j207FieldSpecified;
            }
            set {
                this.j207FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J21 is its own element, distinct from J211 to J217 despite sharing a prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J21 {
            get {
                return this.j21Field;
            }
            set {
                this.j21Field = value;
            }
        }
        
        /// <summary>
        /// Flag for J21; once set true it stays true until code sets it false, since nothing in the
        /// class resets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J21Specified {
            get {
                return this.j21FieldSpecified;
            }
            set {
                this.j21FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J211 = "7" with its flag true gives &lt;J211&gt;7&lt;/J211&gt; in no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J211 {
            get {
                return this.j211Field;
            }
            set {
                this.j211Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J211Specified {
            get {
                return this.j211FieldSpecified;
            }
            set {
                this.j211FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J212 holds any string; the serializer writes the text as given apart from escaping
        /// markup characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J212 {
            get {
                return this.j212Field;
            }
            set {
                this.j212Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J212Specified {
            get {
                return this.j212FieldSpecified;
            }
            set {
                this.j212FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A document without J213 leaves this property and J213Specified as they were on the new
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J213 {
            get {
                return this.j213Field;
            }
            set {
                this.j213Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J213Specified {
            get {
                return this.j213FieldSpecified;
            }
            set {
                this.j213FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J214 is written only with J214Specified true and a non-null value; if either is missing,
        /// the element is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J214 {
            get {
                return this.j214Field;
            }
            set {
                this.j214Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J214Specified {
            get {
                return this.j214FieldSpecified;
            }
            set {
                this.j214FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J215 stores case and spacing exactly, so "Non" and "non " are different values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J215 {
            get {
                return this.j215Field;
            }
            set {
                this.j215Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J215Specified {
            get {
                return this.j215FieldSpecified;
            }
            set {
                this.j215FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// J216 binds by exact, case-sensitive name in no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J216 {
            get {
                return this.j216Field;
            }
            set {
                this.j216Field = value;
            }
        }
        
        /// <summary>
        /// Setting this false after filling J216 keeps the value for later use while leaving the
        /// element out of output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J216Specified {
            get {
                return this.j216FieldSpecified;
            }
            set {
                this.j216FieldSpecified = value;
            }
        }

        /// <summary>
        /// J217 = "" with its flag true writes an empty element; with the flag false nothing is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J217 {
            get {
                return this.j217Field;
            }
            set {
                this.j217Field = value;
            }
        }

        /// <summary>
        /// Like the other flags, this one is XmlIgnore, so it never appears in the XML itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J217Specified {
            get {
                return this.j217FieldSpecified;
            }
            set {
                this.j217FieldSpecified = value;
            }
        }

        /// <summary>
        /// J22 is written as an unqualified element named J22 from its string value; a null value
        /// is never written as an element since it is not marked nullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J22 {
            get {
                return this.j22Field;
            }
            set {
                // Stores the string as passed, with no check or conversion, replacing any earlier
                // value.
                this.j22Field = value;
            }
        }
    }
}
