/*
 * Exposes a set of K-, L-, M- and N-numbered values, plus a few F-numbered ones, as public
 * properties that XmlSerializer reads from and writes to unqualified XML elements named after each
 * property. Every getter and setter here just returns or assigns a backing field of the same
 * partial class, with no checks, conversion or side effects. Most value properties have a bool
 * companion whose name adds a Specified suffix, and XmlSerializer consults it: on writing, the
 * value appears only while its flag is true, and on reading, the serializer sets the flag to true
 * for each element it finds. The flags are marked XmlIgnore, so they never become elements
 * themselves. Code that fills this object must set both the value and its flag, and code that
 * reads it should test the flag before trusting the value, above all for the byte members, whose 0
 * can look like real data.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// XmlSerializer matches a public bool named K59Specified to the member named K59. When
        /// writing, it emits K59 only while this is true, and when reading, it sets this to true on
        /// finding a K59 element. Renaming either side breaks that pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K59Specified {
            get {
                return this.k59FieldSpecified;
            }
            // Setting false hides K59 from the output but leaves the stored K59 value as it was,
            // so setting true again brings back the same element.
            set {
                this.k59FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No ElementName is given, so the element is called K591, and Unqualified puts it in no
        /// XML namespace. DataType normalizedString sets the schema type the serializer uses. No
        /// K591Specified sits beside it, so a null value is what leaves the element out, while an
        /// empty string writes an empty K591 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string K591 {
            get {
                return this.k591Field;
            }
            // Stores the string as given. Tabs, line breaks and surrounding spaces are not removed
            // here, so any tidying has to happen before assignment.
            set {
                this.k591Field = value;
            }
        }

        /// <summary>
        /// Handled like K591: an unqualified normalizedString element with no flag beside it. When
        /// a document lacks a K731 element, the reader never calls this setter, so the property
        /// keeps whatever value the new object started with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string K731 {
            get {
                return this.k731Field;
            }
            set {
                this.k731Field = value;
            }
        }

        /// <summary>
        /// K60 is a byte, so it holds whole numbers from 0 to 255 and has no null state. If the
        /// element text is out of range, such as 300 or -1, or is not a whole number,
        /// deserialization throws rather than wrapping or truncating.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte K60 {
            get {
                // An absent element and an explicit 0 can both leave this at 0, so the value alone
                // cannot show whether K60 was supplied. K60Specified answers that.
                return this.k60Field;
            }
            set {
                // Any byte can be stored. The type stops a larger int from being assigned without
                // a cast, and an unchecked cast of an int holding 300 stores 44.
                this.k60Field = value;
            }
        }
        
        /// <summary>
        /// This flag is what lets a byte be left out. With K60 = 5 and the flag false, no K60
        /// element is written; with the flag true, the output contains K60 with text 5.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K60Specified {
            get {
                return this.k60FieldSpecified;
            }
            set {
                this.k60FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Reading a K61 element with text 12 stores 12 here and sets K61Specified to true. A
        /// document without K61 leaves both members untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte K61 {
            get {
                return this.k61Field;
            }
            set {
                // Assigning a value in code does not touch K61Specified, so the new number stays
                // out of the XML until the flag is set as well.
                this.k61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K61Specified {
            get {
                return this.k61FieldSpecified;
            }
            set {
                this.k61FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Byte values are written as plain decimal text, so 7 becomes 7 and 255 stays 255, with no
        /// padding or leading zeros.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte K62 {
            get {
                return this.k62Field;
            }
            set {
                this.k62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K62Specified {
            get {
                return this.k62FieldSpecified;
            }
            set {
                this.k62FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// K76 is the last byte member. Every later value member is a string except L341, so from
        /// here on nothing checks numeric range on read, and text such as 12.50 or abc is accepted
        /// as is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte K76 {
            get {
                return this.k76Field;
            }
            set {
                this.k76Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K76Specified {
            get {
                return this.k76FieldSpecified;
            }
            set {
                this.k76FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The flag pattern applies to strings too. K77 reaches the output only while K77Specified
        /// is true and K77 is not null, so a non-null K77 with the flag left false produces no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K77 {
            get {
                return this.k77Field;
            }
            set {
                this.k77Field = value;
            }
        }
        
        /// <summary>
        /// Reading an empty K77 element still sets this flag to true and stores an empty string.
        /// The flag therefore keeps an empty answer distinct from a missing one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K77Specified {
            get {
                return this.k77FieldSpecified;
            }
            set {
                this.k77FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Setting K771 to null while K771Specified is true writes nothing rather than an empty
        /// element, so for output, null and a false flag have the same effect.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K771 {
            get {
                return this.k771Field;
            }
            set {
                this.k771Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K771Specified {
            get {
                return this.k771FieldSpecified;
            }
            set {
                this.k771FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Strings are kept exactly as assigned, so a figure such as 1234.56 must already be
        /// formatted the way the receiving schema expects. Nothing here rounds, converts or
        /// validates it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K78 {
            get {
                return this.k78Field;
            }
            set {
                this.k78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K78Specified {
            get {
                return this.k78FieldSpecified;
            }
            set {
                this.k78FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The element name comes straight from the property name. Renaming K79 in code would also
        /// rename its element and stop existing documents from filling it on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K79 {
            get {
                return this.k79Field;
            }
            set {
                this.k79Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K79Specified {
            get {
                return this.k79FieldSpecified;
            }
            set {
                this.k79FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// K791 and K79 are separate elements with separate flags, and setting one flag has no
        /// effect on the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K791 {
            get {
                return this.k791Field;
            }
            set {
                this.k791Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K791Specified {
            get {
                return this.k791FieldSpecified;
            }
            set {
                this.k791FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Round trip example: reading K80 with text 100 gives K80 = 100 and K80Specified = true,
        /// and serializing that object writes K80 with text 100 again.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K80 {
            get {
                return this.k80Field;
            }
            set {
                this.k80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K80Specified {
            get {
                return this.k80FieldSpecified;
            }
            set {
                this.k80FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer handles a property like this only when both its getter and setter are
        /// public. Narrowing either accessor of K81 would make the serializer skip the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K81 {
            get {
                return this.k81Field;
            }
            set {
                this.k81Field = value;
            }
        }
        
        /// <summary>
        /// The flag must keep the exact name K81Specified and its bool type; otherwise the
        /// serializer would not treat it as the flag for K81.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K81Specified {
            get {
                return this.k81FieldSpecified;
            }
            set {
                this.k81FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Callers need not escape characters such as &amp;, &lt; and &gt; in K811. The XML writer
        /// used by the serializer escapes them in the element text, and the reader restores them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K811 {
            get {
                return this.k811Field;
            }
            set {
                this.k811Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K811Specified {
            get {
                return this.k811FieldSpecified;
            }
            set {
                this.k811FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored reference itself. Since .NET strings are immutable, a
        /// caller holding it cannot change the value kept here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K82 {
            get {
                return this.k82Field;
            }
            set {
                this.k82Field = value;
            }
        }
        
        /// <summary>
        /// Value and flag live in separate fields with no link between them. Assigning K82 never
        /// sets this, and clearing this never clears K82.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K82Specified {
            get {
                return this.k82FieldSpecified;
            }
            set {
                this.k82FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// To drop K83 from a document while keeping the value for later, set K83Specified to
        /// false. To remove the value too, also set K83 to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K83 {
            get {
                return this.k83Field;
            }
            set {
                this.k83Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K83Specified {
            get {
                return this.k83FieldSpecified;
            }
            set {
                this.k83FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K831 {
            get {
                return this.k831Field;
            }
            set {
                this.k831Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K831Specified {
            get {
                return this.k831FieldSpecified;
            }
            set {
                this.k831FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Because the flag and the value can disagree, treat K84 as meaningful only when
        /// K84Specified is true, even if K84 still holds text from an earlier assignment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K84 {
            get {
                return this.k84Field;
            }
            set {
                this.k84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K84Specified {
            get {
                return this.k84FieldSpecified;
            }
            set {
                this.k84FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K85 {
            get {
                return this.k85Field;
            }
            set {
                this.k85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K85Specified {
            get {
                return this.k85FieldSpecified;
            }
            set {
                this.k85FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No length limit applies to K86, so any length rule from the schema is not applied by
        /// this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K86 {
            get {
                return this.k86Field;
            }
            set {
                this.k86Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K86Specified {
            get {
                return this.k86FieldSpecified;
            }
            set {
                this.k86FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K88 {
            get {
                return this.k88Field;
            }
            set {
                this.k88Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K88Specified {
            get {
                return this.k88FieldSpecified;
            }
            set {
                this.k88FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K89 {
            get {
                return this.k89Field;
            }
            set {
                this.k89Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K89Specified {
            get {
                return this.k89FieldSpecified;
            }
            set {
                this.k89FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K90 {
            get {
                return this.k90Field;
            }
            set {
                this.k90Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K90Specified {
            get {
                return this.k90FieldSpecified;
            }
            set {
                this.k90FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Because the form is unqualified, K93 is written with no namespace even when the
        /// enclosing element has one. A lookup by name, for example through XPath or XDocument,
        /// must therefore use the plain name K93.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K93 {
            get {
                return this.k93Field;
            }
            set {
                this.k93Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K93Specified {
            get {
                return this.k93FieldSpecified;
            }
            set {
                this.k93FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No DefaultValue attribute is present, so K96 is never omitted for matching a default.
        /// Only the flag and null decide whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K96 {
            get {
                return this.k96Field;
            }
            set {
                this.k96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K96Specified {
            get {
                return this.k96FieldSpecified;
            }
            set {
                this.k96FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K97 {
            get {
                return this.k97Field;
            }
            set {
                this.k97Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K97Specified {
            get {
                return this.k97FieldSpecified;
            }
            set {
                this.k97FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K98 {
            get {
                return this.k98Field;
            }
            set {
                this.k98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K98Specified {
            get {
                return this.k98FieldSpecified;
            }
            set {
                this.k98FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F53540 uses the same string-and-flag pattern as the K members, and its element is named
        /// F53540 and written unqualified like the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F53540 {
            get {
                return this.f53540Field;
            }
            set {
                this.f53540Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F53540Specified {
            get {
                return this.f53540FieldSpecified;
            }
            set {
                this.f53540FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F67650 {
            get {
                return this.f67650Field;
            }
            set {
                this.f67650Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F67650Specified {
            get {
                return this.f67650FieldSpecified;
            }
            set {
                this.f67650FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// This starts the L members. Those typed as string, from L12 to L40, all follow the same
        /// value-plus-flag pattern as the K strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L12 {
            get {
                return this.l12Field;
            }
            set {
                this.l12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L12Specified {
            get {
                return this.l12FieldSpecified;
            }
            set {
                this.l12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L13 {
            get {
                return this.l13Field;
            }
            set {
                this.l13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L13Specified {
            get {
                return this.l13FieldSpecified;
            }
            set {
                this.l13FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A value made only of whitespace, such as a single space, is stored and written as given
        /// and is not treated as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L14 {
            get {
                return this.l14Field;
            }
            set {
                this.l14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L14Specified {
            get {
                return this.l14FieldSpecified;
            }
            set {
                this.l14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L15 {
            get {
                return this.l15Field;
            }
            set {
                this.l15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L15Specified {
            get {
                return this.l15FieldSpecified;
            }
            set {
                this.l15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L16 {
            get {
                return this.l16Field;
            }
            set {
                this.l16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L16Specified {
            get {
                return this.l16FieldSpecified;
            }
            set {
                this.l16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L22 {
            get {
                return this.l22Field;
            }
            set {
                this.l22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L22Specified {
            get {
                return this.l22FieldSpecified;
            }
            set {
                this.l22FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// L223 is its own element, not part of L22, and each is read and written on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L223 {
            get {
                return this.l223Field;
            }
            set {
                this.l223Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L223Specified {
            get {
                return this.l223FieldSpecified;
            }
            set {
                this.l223FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L23 {
            get {
                return this.l23Field;
            }
            set {
                this.l23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L23Specified {
            get {
                return this.l23FieldSpecified;
            }
            set {
                this.l23FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F54950 is a string paired with F54950Specified that sits among the L members, and its
        /// flag works like the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F54950 {
            get {
                return this.f54950Field;
            }
            set {
                this.f54950Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F54950Specified {
            get {
                return this.f54950FieldSpecified;
            }
            set {
                this.f54950FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L24 {
            get {
                return this.l24Field;
            }
            set {
                this.l24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L24Specified {
            get {
                return this.l24FieldSpecified;
            }
            set {
                this.l24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L25 {
            get {
                return this.l25Field;
            }
            set {
                this.l25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L25Specified {
            get {
                return this.l25FieldSpecified;
            }
            set {
                this.l25FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L26 {
            get {
                return this.l26Field;
            }
            set {
                this.l26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L26Specified {
            get {
                return this.l26FieldSpecified;
            }
            set {
                this.l26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L27 {
            get {
                return this.l27Field;
            }
            set {
                this.l27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L27Specified {
            get {
                return this.l27FieldSpecified;
            }
            set {
                this.l27FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L28 {
            get {
                return this.l28Field;
            }
            set {
                this.l28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L28Specified {
            get {
                return this.l28FieldSpecified;
            }
            set {
                this.l28FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialization only reads these members, so writing an object to XML leaves L29 and
        /// L29Specified unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L29 {
            get {
                return this.l29Field;
            }
            set {
                this.l29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L29Specified {
            get {
                return this.l29FieldSpecified;
            }
            set {
                this.l29FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L34 {
            get {
                return this.l34Field;
            }
            set {
                this.l34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L34Specified {
            get {
                return this.l34FieldSpecified;
            }
            set {
                this.l34FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// L341 is typed as indicateur rather than string, so its element text comes from how
        /// XmlSerializer maps that type. L341Specified gates it like the other flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur L341 {
            get {
                return this.l341Field;
            }
            set {
                this.l341Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L341Specified {
            get {
                return this.l341FieldSpecified;
            }
            set {
                this.l341FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L40 {
            get {
                return this.l40Field;
            }
            set {
                this.l40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L40Specified {
            get {
                return this.l40FieldSpecified;
            }
            set {
                this.l40FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// LM53A and LM53B have no flag beside them and use DataType token. Each is written
        /// whenever it is non-null and omitted only when null, and an empty string still produces
        /// an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string LM53A {
            get {
                return this.lM53AField;
            }
            set {
                this.lM53AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string LM53B {
            get {
                return this.lM53BField;
            }
            set {
                this.lM53BField = value;
            }
        }
        
        /// <summary>
        /// From LM53C on, the LM members return to the flag pattern and carry no DataType, so they
        /// map to the plain string schema type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM53C {
            get {
                return this.lM53CField;
            }
            set {
                this.lM53CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM53CSpecified {
            get {
                return this.lM53CFieldSpecified;
            }
            set {
                this.lM53CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM53D {
            get {
                return this.lM53DField;
            }
            set {
                this.lM53DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM53DSpecified {
            get {
                return this.lM53DFieldSpecified;
            }
            set {
                this.lM53DFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// LM531 through LM538 are eight separate elements, each with its own flag. Filling several
        /// of them means setting each value and each matching Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM531 {
            get {
                return this.lM531Field;
            }
            set {
                this.lM531Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM531Specified {
            get {
                return this.lM531FieldSpecified;
            }
            set {
                this.lM531FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM532 {
            get {
                return this.lM532Field;
            }
            set {
                this.lM532Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM532Specified {
            get {
                return this.lM532FieldSpecified;
            }
            set {
                this.lM532FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM533 {
            get {
                return this.lM533Field;
            }
            set {
                this.lM533Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM533Specified {
            get {
                return this.lM533FieldSpecified;
            }
            set {
                this.lM533FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM534 {
            get {
                return this.lM534Field;
            }
            set {
                this.lM534Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM534Specified {
            get {
                return this.lM534FieldSpecified;
            }
            set {
                this.lM534FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer builds a new object when reading, so flags set on some other instance
        /// never carry over into the result it returns.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM535 {
            get {
                return this.lM535Field;
            }
            set {
                this.lM535Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM535Specified {
            get {
                return this.lM535FieldSpecified;
            }
            set {
                this.lM535FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM536 {
            get {
                return this.lM536Field;
            }
            set {
                this.lM536Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM536Specified {
            get {
                return this.lM536FieldSpecified;
            }
            set {
                this.lM536FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM537 {
            get {
                return this.lM537Field;
            }
            set {
                this.lM537Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM537Specified {
            get {
                return this.lM537FieldSpecified;
            }
            set {
                this.lM537FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LM538 {
            get {
                return this.lM538Field;
            }
            set {
                this.lM538Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LM538Specified {
            get {
                return this.lM538FieldSpecified;
            }
            set {
                this.lM538FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The M members use the same string-and-flag pattern, so M46Specified must be true for M46
        /// to reach the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string M46 {
            get {
                return this.m46Field;
            }
            set {
                this.m46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M46Specified {
            get {
                return this.m46FieldSpecified;
            }
            set {
                this.m46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string M48 {
            get {
                return this.m48Field;
            }
            set {
                this.m48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M48Specified {
            get {
                return this.m48FieldSpecified;
            }
            set {
                this.m48FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// M52 and M52Specified can be set in either order, because neither setter reads the other
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string M52 {
            get {
                return this.m52Field;
            }
            set {
                this.m52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M52Specified {
            get {
                return this.m52FieldSpecified;
            }
            set {
                this.m52FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string M60 {
            get {
                return this.m60Field;
            }
            set {
                this.m60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M60Specified {
            get {
                return this.m60FieldSpecified;
            }
            set {
                this.m60FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Worked case: M62 = "0" with M62Specified true writes M62 with text 0. Unlike a byte, a
        /// string member can also be null, and then nothing is written even with the flag set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string M62 {
            get {
                return this.m62Field;
            }
            set {
                this.m62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M62Specified {
            get {
                return this.m62FieldSpecified;
            }
            set {
                this.m62FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The N members from N10 to N34 repeat the string-and-flag pattern, each on its own
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N10 {
            get {
                return this.n10Field;
            }
            set {
                this.n10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N10Specified {
            get {
                return this.n10FieldSpecified;
            }
            set {
                this.n10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N12 {
            get {
                return this.n12Field;
            }
            set {
                this.n12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N12Specified {
            get {
                return this.n12FieldSpecified;
            }
            set {
                this.n12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N14 {
            get {
                return this.n14Field;
            }
            set {
                this.n14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N14Specified {
            get {
                return this.n14FieldSpecified;
            }
            set {
                this.n14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N16 {
            get {
                return this.n16Field;
            }
            set {
                this.n16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N16Specified {
            get {
                return this.n16FieldSpecified;
            }
            set {
                this.n16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N18 {
            get {
                return this.n18Field;
            }
            set {
                this.n18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N18Specified {
            get {
                return this.n18FieldSpecified;
            }
            set {
                this.n18FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An element text of 007 for N20 stays 007 because a string is not parsed. A byte member
        /// such as K60 would read the same text as 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N20 {
            get {
                return this.n20Field;
            }
            set {
                this.n20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N20Specified {
            get {
                return this.n20FieldSpecified;
            }
            set {
                this.n20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N22 {
            get {
                return this.n22Field;
            }
            set {
                this.n22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N22Specified {
            get {
                return this.n22FieldSpecified;
            }
            set {
                this.n22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N24 {
            get {
                return this.n24Field;
            }
            set {
                this.n24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N24Specified {
            get {
                return this.n24FieldSpecified;
            }
            set {
                this.n24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N26 {
            get {
                return this.n26Field;
            }
            set {
                this.n26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N26Specified {
            get {
                return this.n26FieldSpecified;
            }
            set {
                this.n26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N28 {
            get {
                return this.n28Field;
            }
            set {
                this.n28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N28Specified {
            get {
                return this.n28FieldSpecified;
            }
            set {
                this.n28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N30 {
            get {
                return this.n30Field;
            }
            set {
                this.n30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N30Specified {
            get {
                return this.n30FieldSpecified;
            }
            set {
                this.n30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N32 {
            get {
                return this.n32Field;
            }
            set {
                this.n32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N32Specified {
            get {
                return this.n32FieldSpecified;
            }
            set {
                this.n32FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// N34 is the last member here with a Specified flag, and clearing N34Specified is enough
        /// to keep N34 out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N34 {
            get {
                return this.n34Field;
            }
            set {
                this.n34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N34Specified {
            get {
                return this.n34FieldSpecified;
            }
            set {
                this.n34FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// N36 has no Specified flag beside it, so only a null value keeps its element out of the
        /// XML. Any non-null string, even an empty one, is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N36 {
            get {
                return this.n36Field;
            }
            set {
                this.n36Field = value;
            }
        }
    }
}
