/*
 * Holds a block of form values as plain properties that XmlSerializer reads and writes as
 * unqualified child elements, with almost every value paired with a bool flag that decides whether
 * its element appears. Each getter and setter only reads or writes its own backing field, with no
 * checks, conversion or cross-property logic, so the caller must keep each value and its flag in
 * step. When serializing, XmlSerializer treats a property named like N40Specified as the switch
 * for element N40. When deserializing, it sets that flag to true for each such element it finds.
 * Most values are strings, P57 to P59 are bytes, P5 uses the indicateur type, and Q4 is an
 * xs:token string with no flag.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N36Specified {
            // XmlSerializer reads this flag before writing element N36. False leaves N36 out of
            // the output whatever value it holds, and true lets it be written. XmlIgnore keeps the
            // flag itself from appearing as an element.
            get {
                return this.n36FieldSpecified;
            }
            // While reading a document, the serializer sets this to true when an N36 element is
            // present. It never clears the flag when N36 is absent, so a reused instance keeps its
            // earlier value.
            set {
                this.n36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N40 {
            // Returns the stored text unchanged. No parsing, trimming or number formatting happens
            // here, so whatever string was set, such as "1234.56" or "abc", is written out with
            // only XML escaping applied.
            get {
                return this.n40Field;
            }
            // Storing a value does not touch N40Specified. Setting N40 = "500" while the flag
            // stays false produces no N40 element, so callers must set both.
            set {
                this.n40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N40Specified {
            // A null N40 with this flag true still yields no element, because XmlSerializer omits
            // null strings that are not marked nullable. An empty string with the flag true yields
            // an empty N40 element.
            get {
                return this.n40FieldSpecified;
            }
            set {
                this.n40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N50 {
            // The element is written as N50 with no namespace prefix, because the attribute sets
            // Form to Unqualified even when the enclosing element sits in a namespace.
            get {
                return this.n50Field;
            }
            // After deserialization, an empty N50 element comes back as an empty string rather
            // than null, and N50Specified is set to true. Code that tests only for null will treat
            // it as filled in.
            set {
                this.n50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N50Specified {
            // With N50 = "75" and this flag false, a round trip through XmlSerializer loses N50,
            // since the value was never written to the XML.
            get {
                return this.n50FieldSpecified;
            }
            set {
                this.n50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N52 {
            // No element name is given in the attribute, so the serializer uses the property name.
            // Renaming N52 renames the element in every document produced or read.
            get {
                return this.n52Field;
            }
            // Strings are immutable, so storing the caller's reference is enough. Later
            // reassigning the caller's variable does not change what N52 holds.
            set {
                this.n52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N52Specified {
            // The serializer pairs this flag with N52 purely by the name N52 plus Specified.
            // Renaming one without the other breaks the pairing, and the renamed value is then
            // written whenever it is non-null.
            get {
                return this.n52FieldSpecified;
            }
            set {
                this.n52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N54 {
            // Every combination of value and flag is allowed. With N54 "10" and flag true, N54 is
            // written. With "10" and flag false, it is skipped. With null and either flag value,
            // it is skipped.
            get {
                return this.n54Field;
            }
            // Clearing N54 to null leaves N54Specified as it was. Setting a new value later makes
            // the element reappear without touching the flag again.
            set {
                this.n54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N54Specified {
            // Nothing here checks that N54 holds text when this is set to true. The null-string
            // rule in the serializer is what keeps an empty flag-only entry out of the output.
            get {
                return this.n54FieldSpecified;
            }
            set {
                this.n54FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N56 {
            // Values are kept as text, so a number such as 1 200,50 or 1200.50 is written exactly
            // as given. Any numeric format the schema expects must be produced by the caller.
            get {
                return this.n56Field;
            }
            // No validation runs on assignment. An over-long or non-numeric string is accepted
            // here and only a later schema check, if any, would reject it.
            set {
                this.n56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N56Specified {
            // Read by XmlSerializer once per serialization to decide on N56. Its value is not
            // reset afterwards, so serializing the same object twice gives the same output.
            get {
                return this.n56FieldSpecified;
            }
            set {
                this.n56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N58 {
            // The getter has no side effects. Reading N58 before or after serialization returns
            // the same text and does not affect N58Specified.
            get {
                return this.n58Field;
            }
            // Assigning a whitespace-only string such as "  " is kept as is and, with the flag
            // true, is written as an element whose content is those spaces.
            set {
                this.n58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N58Specified {
            // Set to true by the reader only when N58 appears in the input XML. A
            // default-constructed object has whatever the backing field was initialised with.
            get {
                return this.n58FieldSpecified;
            }
            set {
                this.n58FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N60 {
            // Worked case: N60 = "0" with N60Specified = true writes an N60 element holding 0. N60
            // = "0" with the flag false writes nothing for N60.
            get {
                return this.n60Field;
            }
            // The setter stores exactly what it receives, including null. There is no change
            // notification, so nothing else in the object reacts to N60 changing.
            set {
                this.n60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N60Specified {
            // Both accessors just forward to n60FieldSpecified, so setting the property and
            // setting the field have the same effect.
            get {
                return this.n60FieldSpecified;
            }
            set {
                this.n60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N64 {
            // Read during serialization only if N64Specified is true. With the flag false this
            // getter's value is ignored by the serializer.
            get {
                return this.n64Field;
            }
            // Text containing characters like < or & is stored raw. The serializer escapes them
            // when writing and unescapes them when reading, so the string round-trips unchanged.
            set {
                this.n64Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N64Specified {
            // When the reader finds an N64 element, it sets this after reading the element's
            // value, leaving both N64 and this flag filled in from the same input.
            get {
                return this.n64FieldSpecified;
            }
            set {
                this.n64FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N70 {
            // Element N70 carries a plain string. The attribute sets no DataType, so it maps to
            // the default string schema type with no token or pattern handling.
            get {
                return this.n70Field;
            }
            // A caller copying values between instances must copy N70 and N70Specified together.
            // Copying only the value leaves the target's element hidden or shown by its old flag.
            set {
                this.n70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N70Specified {
            // XmlIgnore excludes this member from both writing and reading, so an N70Specified
            // element in incoming XML is not bound to this property.
            get {
                return this.n70FieldSpecified;
            }
            set {
                this.n70FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N72 {
            // Returns the field directly. When N72 was filled by deserialization, this is the
            // element's text content as read, not a normalised form of it.
            get {
                return this.n72Field;
            }
            // A setter call with the same value as before has no extra effect. The field is simply
            // overwritten and the flag is untouched.
            set {
                this.n72Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N72Specified {
            // True together with a non-null N72 is the only state in which the serializer writes
            // N72.
            get {
                return this.n72FieldSpecified;
            }
            set {
                this.n72FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N74 {
            // Reading N74 gives null until a value is set or read from XML, unless the backing
            // field is initialised otherwise.
            get {
                return this.n74Field;
            }
            // Any string is accepted, including one with line breaks. The serializer writes those
            // characters inside the element, and reading may normalise line endings.
            set {
                this.n74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N74Specified {
            // When building an object for output, set this flag after N74 holds its final value.
            // The order of the two assignments does not matter to the serializer, but both must be
            // done before Serialize runs.
            get {
                return this.n74FieldSpecified;
            }
            set {
                this.n74FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N76 {
            // Element names are case-sensitive in XML. The reader binds only an element named
            // exactly N76, so an n76 element in the input is not mapped here.
            get {
                return this.n76Field;
            }
            // Overwrites any previous N76 text in place. Earlier values are not kept anywhere on
            // this object.
            set {
                this.n76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N76Specified {
            // If an input document omits N76, this flag is not set to true by the reader. Checking
            // the flag is how code can tell a missing N76 from one that was present but empty.
            get {
                return this.n76FieldSpecified;
            }
            set {
                this.n76FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N78 {
            // Worked case: reading a document holding an N78 element with content 42 leaves N78 as
            // "42" and N78Specified as true. Serializing straight back writes the same element.
            get {
                return this.n78Field;
            }
            // Setting N78 back to null removes it from future output even while N78Specified stays
            // true, because null strings are omitted.
            set {
                this.n78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N78Specified {
            // Toggling this flag is enough to hide or show N78 in output without discarding the
            // stored value. For example, false then true restores the element with its old text.
            get {
                return this.n78FieldSpecified;
            }
            set {
                this.n78FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string N80 {
            // The value passes to the XML untouched. Rounding, sign or currency formatting for N80
            // has to be done before it is assigned.
            get {
                return this.n80Field;
            }
            // Assignment does not check the value against N80Specified or any other property. Each
            // property on this object is independent of the rest.
            set {
                this.n80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool N80Specified {
            // Once this is true and N80 holds text, the serializer emits N80 in its reflected
            // position among the other elements of this type.
            get {
                return this.n80FieldSpecified;
            }
            set {
                this.n80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O20 {
            // O20 follows the same pattern as the N values: string text, an unqualified element
            // name, and a separate Specified flag.
            get {
                return this.o20Field;
            }
            // Stores the reference given. Passing string.Empty rather than null makes a difference
            // in output: with the flag true, empty gives an empty O20 element while null gives
            // none.
            set {
                this.o20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O20Specified {
            // XmlSerializer looks for this flag by name when it builds its mapping for the type,
            // so it must stay public, bool and named O20Specified to keep working.
            get {
                return this.o20FieldSpecified;
            }
            set {
                this.o20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O21 {
            // Returns O21 exactly as stored, with no fallback or default text when it is null.
            get {
                return this.o21Field;
            }
            // Nothing prevents setting O21 while O21Specified is false. The value then sits unused
            // by the serializer until the flag is raised.
            set {
                this.o21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O21Specified {
            // After reading XML in which O21 is absent, this stays at its prior value. Reusing one
            // instance for several reads can therefore carry a true flag over from an earlier
            // document.
            get {
                return this.o21FieldSpecified;
            }
            set {
                this.o21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O22 {
            // Read by the serializer only when O22Specified is true. Other code can read it at any
            // time without effect on output.
            get {
                return this.o22Field;
            }
            // The setter runs for every assignment, including those made by the deserializer when
            // it meets an O22 element.
            set {
                this.o22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O22Specified {
            // The flag and O22 are stored in separate fields, n22 and its Specified twin.
            // Resetting one field never affects the other.
            get {
                return this.o22FieldSpecified;
            }
            set {
                this.o22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O25 {
            // Worked case: O25 = "-15" with the flag true writes an O25 element containing -15.
            // The minus sign is kept because no numeric parsing happens.
            get {
                return this.o25Field;
            }
            // Assigning a value from user input stores it verbatim. Trimming leading or trailing
            // spaces, if wanted, has to happen before this setter is called.
            set {
                this.o25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O25Specified {
            // This flag alone decides whether O25 is considered for output. Leaving it true while
            // O25 is null is harmless and produces no element.
            get {
                return this.o25FieldSpecified;
            }
            set {
                this.o25FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O30 {
            // O30 is read back as text. Any arithmetic on it needs explicit parsing by the caller,
            // which can fail on text such as "n/a".
            get {
                return this.o30Field;
            }
            // Storing null is allowed and is the usual way to mark O30 as having no value,
            // alongside setting O30Specified to false.
            set {
                this.o30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O30Specified {
            // Deserialization flips this to true when O30 is present, even if the element's text
            // is empty.
            get {
                return this.o30FieldSpecified;
            }
            set {
                this.o30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O32 {
            // The element name comes from the property name O32 because no ElementName is set in
            // the attribute.
            get {
                return this.o32Field;
            }
            // No range or length rules apply on set. The schema for the form, if one is used to
            // validate, is the only place such rules could be enforced.
            set {
                this.o32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O32Specified {
            // XmlIgnore makes the serializer skip this as content while still reading it as the
            // switch for O32.
            get {
                return this.o32FieldSpecified;
            }
            set {
                this.o32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O33 {
            // The same text comes back from repeated reads. The getter does not cache, convert or
            // log.
            get {
                return this.o33Field;
            }
            // Replacing O33 after serialization has no effect on XML already written. Only later
            // Serialize calls see the new value.
            set {
                this.o33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O33Specified {
            // With this false, O33 is left out even when it holds a long, non-empty string.
            get {
                return this.o33FieldSpecified;
            }
            set {
                this.o33FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string O35 {
            // Worked case: O35 = "1000" with O35Specified = true writes 1000 inside an O35
            // element. Setting the flag to false afterwards drops it from the next serialization.
            get {
                return this.o35Field;
            }
            // Assignment does nothing beyond storing the value. The flag is neither raised nor
            // lowered here.
            set {
                this.o35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool O35Specified {
            // The reader sets this when O35 appears. A value read as empty text still counts as
            // present.
            get {
                return this.o35FieldSpecified;
            }
            set {
                this.o35FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur P5 {
            // P5 is typed as indicateur, so the text written and accepted for P5 is decided by how
            // indicateur maps to XML, not by this getter.
            get {
                return this.p5Field;
            }
            // Input text that does not match a value the indicateur mapping accepts makes
            // deserialization fail rather than leaving P5 unset.
            set {
                this.p5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P5Specified {
            // This flag decides whether P5 is written. If indicateur is a value type, P5 always
            // has some value, so this flag is the only way to omit the element.
            get {
                return this.p5FieldSpecified;
            }
            // The deserializer sets this to true when it reads a P5 element. Otherwise P5 keeps
            // its default and this flag keeps its prior value.
            set {
                this.p5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P10 {
            // Back to plain strings: P10 is stored and written as given, under the unqualified
            // element name P10.
            get {
                return this.p10Field;
            }
            // Setting P10 leaves P10Specified unchanged, so a freshly filled P10 is not written
            // until the flag is also set to true.
            set {
                this.p10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P10Specified {
            // Reading P10Specified lets code tell whether the last deserialization found a P10
            // element, as long as the flag was false beforehand.
            get {
                return this.p10FieldSpecified;
            }
            set {
                this.p10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P12 {
            // The getter returns the field as is. An empty string and null are distinct states,
            // and only the empty string can appear in output.
            get {
                return this.p12Field;
            }
            // Accepts any string content. Characters not allowed in XML 1.0, such as most control
            // characters, make the serializer throw when writing.
            set {
                this.p12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P12Specified {
            // Both P12 and this flag must be set for P12 to appear. Forgetting the flag is a
            // silent omission, with no exception thrown.
            get {
                return this.p12FieldSpecified;
            }
            set {
                this.p12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P13 {
            // P13 gets no special handling. It is written, read and gated exactly like the other
            // string values.
            get {
                return this.p13Field;
            }
            // The setter is also called by the deserializer, so code placed here would run while
            // reading XML as well as on manual assignment.
            set {
                this.p13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P13Specified {
            // The serializer tests this flag before reading P13 for output. A false flag means the
            // P13 getter is not used for writing.
            get {
                return this.p13FieldSpecified;
            }
            set {
                this.p13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P14 {
            // Worked case: P14 = "3" with P14Specified = true writes a P14 element containing 3.
            // With the flag true and P14 null, nothing is written.
            get {
                return this.p14Field;
            }
            // Replaces the held string. Several instances can share the same string reference
            // safely, because strings cannot be changed in place.
            set {
                this.p14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P14Specified {
            // Not reset after serialization. Flags stay as set until code or a later read changes
            // them.
            get {
                return this.p14FieldSpecified;
            }
            set {
                this.p14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P15 {
            // Returns P15's text. The empty string is not turned into null or vice versa.
            get {
                return this.p15Field;
            }
            // Stores the value only. Callers that want P15 in the XML must also raise
            // P15Specified.
            set {
                this.p15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P15Specified {
            // With XmlIgnore, this flag never round-trips through the XML itself. After a read it
            // reflects only whether P15 was present.
            get {
                return this.p15FieldSpecified;
            }
            set {
                this.p15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P18 {
            // No element name, namespace or data type override is set, so P18 is written as an
            // unqualified element named after the property.
            get {
                return this.p18Field;
            }
            // Values like "12,5" and "12.5" are both accepted as is, because P18 is a string. The
            // format is the caller's choice.
            set {
                this.p18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P18Specified {
            // Set this to false to suppress P18 while keeping its text for later use.
            get {
                return this.p18FieldSpecified;
            }
            set {
                this.p18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P38 {
            // P38 is declared between P18 and P22. Without Order on the attributes, reading does
            // not depend on element order.
            get {
                return this.p38Field;
            }
            // The setter does not reorder or revalidate anything. Where P38 sits among the
            // elements on output depends on the serializer's member order.
            set {
                this.p38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P38Specified {
            // Gating for P38 works the same way here as for its neighbours: the flag must be true
            // and P38 non-null for the element to be written.
            get {
                return this.p38FieldSpecified;
            }
            set {
                this.p38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P22 {
            // Returns the stored P22 text. It is not derived from P18, P38 or any other property.
            get {
                return this.p22Field;
            }
            // Stores the new text. A value read from XML is assigned through this same setter.
            set {
                this.p22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P22Specified {
            // The reader raises this on finding P22. Code that builds output by hand must raise it
            // explicitly.
            get {
                return this.p22FieldSpecified;
            }
            set {
                this.p22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P29 {
            // P29 is plain text. Leading zeros such as "007" are preserved, which would not hold
            // if it were a numeric type.
            get {
                return this.p29Field;
            }
            // Assignment overwrites the previous text with no history kept.
            set {
                this.p29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P29Specified {
            // With P29 = "007" and this flag true, an element containing 007 is written. With the
            // flag false, nothing is written.
            get {
                return this.p29FieldSpecified;
            }
            set {
                this.p29FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P52 {
            // Returns P52 unchanged. No lookup or computation is involved.
            get {
                return this.p52Field;
            }
            // Null is accepted and is omitted on output whatever P52Specified says.
            set {
                this.p52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P52Specified {
            // A public bool whose name is the value's name plus Specified is the rule the
            // serializer follows. Keep it public and settable so the reader can set it.
            get {
                return this.p52FieldSpecified;
            }
            set {
                this.p52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P54 {
            // P54 follows the string pattern used throughout, with its own field and flag.
            get {
                return this.p54Field;
            }
            // Changing P54 does not mark anything dirty or update a total. Any dependent figures
            // must be recomputed by the caller.
            set {
                this.p54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P54Specified {
            // False hides P54 from output. True shows it, if P54 is non-null.
            get {
                return this.p54FieldSpecified;
            }
            set {
                this.p54FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte P57 {
            // P57 is a byte, so it holds 0 to 255 and is never null. Its default 0 would be
            // written if P57Specified were true without a value being set.
            get {
                return this.p57Field;
            }
            // Assigning from an int needs a cast. In an unchecked context (byte)300 wraps to 44,
            // since 300 − 256 = 44, so larger inputs must be range-checked first.
            set {
                this.p57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P57Specified {
            // For a value type like this byte, the flag is the only way to leave P57 out, because
            // there is no null to omit.
            get {
                return this.p57FieldSpecified;
            }
            set {
                this.p57FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte P58 {
            // P58 is written as a decimal integer, for example 7 for the value 7. An input element
            // whose text is outside 0 to 255, such as 256 or -1, fails deserialization.
            get {
                return this.p58Field;
            }
            // Stores the byte directly. A checked cast from a larger integer throws on overflow
            // instead of wrapping.
            set {
                this.p58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P58Specified {
            // Deserialization sets this to true when it parses a P58 element, and P58 receives the
            // parsed byte.
            get {
                return this.p58FieldSpecified;
            }
            set {
                this.p58FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte P59 {
            // Like P57 and P58, P59 reads back as 0 when never set, which cannot be told apart
            // from an explicit 0 without checking P59Specified.
            get {
                return this.p59Field;
            }
            // Any byte value is stored. No narrower range is enforced here.
            set {
                this.p59Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P59Specified {
            // Check this flag rather than comparing P59 with 0 to know whether P59 was present in
            // the input.
            get {
                return this.p59FieldSpecified;
            }
            set {
                this.p59FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P60 {
            // P60 is text again, so none of the byte range rules of P57 to P59 apply to it.
            get {
                return this.p60Field;
            }
            // Stores the string as given, and P60Specified still has to be set separately.
            set {
                this.p60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P60Specified {
            // Together with P60 non-null, a true value here causes the serializer to write P60.
            get {
                return this.p60FieldSpecified;
            }
            set {
                this.p60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P641 {
            // P641 is its own element with its own field and flag. It shares no storage with P642.
            get {
                return this.p641Field;
            }
            // Setting P641 does not set or clear P642 or either flag.
            set {
                this.p641Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P641Specified {
            // Only P641 is gated by this flag. P642 has its own.
            get {
                return this.p641FieldSpecified;
            }
            set {
                this.p641FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P642 {
            // Returns P642's stored text.
            get {
                return this.p642Field;
            }
            // Setting P642 leaves P641 and both flags as they were. Each value in this family is
            // independent.
            set {
                this.p642Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P642Specified {
            // With P641Specified true and this false, only P641 is written, even if both hold
            // text.
            get {
                return this.p642FieldSpecified;
            }
            set {
                this.p642FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P661 {
            // P661 is read back exactly as stored.
            get {
                return this.p661Field;
            }
            // Assigning P661 changes nothing else in the object.
            set {
                this.p661Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P661Specified {
            // Raised by the reader on finding P661, and otherwise left alone.
            get {
                return this.p661FieldSpecified;
            }
            set {
                this.p661FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P662 {
            // The getter returns P662 with no fallback.
            get {
                return this.p662Field;
            }
            // Stores P662. Null here means no element, regardless of the flag.
            set {
                this.p662Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P662Specified {
            // Both this flag and a non-null P662 are needed for output.
            get {
                return this.p662FieldSpecified;
            }
            set {
                this.p662FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P681 {
            // P681 is an unqualified string element like its neighbours.
            get {
                return this.p681Field;
            }
            // No validation or formatting happens on assignment.
            set {
                this.p681Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P681Specified {
            // False suppresses P681 in output.
            get {
                return this.p681FieldSpecified;
            }
            set {
                this.p681FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P682 {
            // Returns P682 as set or as read from XML.
            get {
                return this.p682Field;
            }
            // Overwrites P682 and leaves its flag as it was.
            set {
                this.p682Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P682Specified {
            // Set by the reader when P682 is found in input.
            get {
                return this.p682FieldSpecified;
            }
            set {
                this.p682FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P701 {
            // P701 text is passed through to the XML unchanged.
            get {
                return this.p701Field;
            }
            // Any string, including empty, is accepted.
            set {
                this.p701Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P701Specified {
            // With P701 = "" and this flag true, an empty P701 element is written. With null, none
            // is written.
            get {
                return this.p701FieldSpecified;
            }
            set {
                this.p701FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P721 {
            // P721 is independent of P722, though both are declared here side by side.
            get {
                return this.p721Field;
            }
            // Stores P721 only, leaving P722 untouched.
            set {
                this.p721Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P721Specified {
            // Gates P721 alone. Showing both P721 and P722 needs both flags raised.
            get {
                return this.p721FieldSpecified;
            }
            set {
                this.p721FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P722 {
            // Returns P722 as stored.
            get {
                return this.p722Field;
            }
            // Assigning P722 does not affect P721 or either flag.
            set {
                this.p722Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P722Specified {
            // Raised by the reader when P722 appears.
            get {
                return this.p722FieldSpecified;
            }
            set {
                this.p722FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P74 {
            // P74 stores text with no numeric interpretation.
            get {
                return this.p74Field;
            }
            // The value is stored only, and the flag is set elsewhere.
            set {
                this.p74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P74Specified {
            // Must be true for P74 to be written.
            get {
                return this.p74FieldSpecified;
            }
            set {
                this.p74FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P75 {
            // Returns P75 unchanged.
            get {
                return this.p75Field;
            }
            // Null clears P75 from output.
            set {
                this.p75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P75Specified {
            // Reflects presence after a read if it started out false.
            get {
                return this.p75FieldSpecified;
            }
            set {
                this.p75FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P761 {
            // P761 is text, written under its own element name.
            get {
                return this.p761Field;
            }
            // Stores P761 without touching P762.
            set {
                this.p761Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P761Specified {
            // Affects only P761's element.
            get {
                return this.p761FieldSpecified;
            }
            set {
                this.p761FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P762 {
            // Returns P762's text.
            get {
                return this.p762Field;
            }
            // Overwrites P762 only.
            set {
                this.p762Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P762Specified {
            // Gates P762 independently of P761Specified.
            get {
                return this.p762FieldSpecified;
            }
            set {
                this.p762FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P781 {
            // P781 holds text with no conversion.
            get {
                return this.p781Field;
            }
            // Stores P781. P781Specified is unaffected.
            set {
                this.p781Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P781Specified {
            // True plus non-null P781 means the element is written.
            get {
                return this.p781FieldSpecified;
            }
            set {
                this.p781FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P782 {
            // Returns P782 as stored.
            get {
                return this.p782Field;
            }
            // Setting P782 does not change P781.
            set {
                this.p782Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P782Specified {
            // Raised by the reader for a P782 element.
            get {
                return this.p782FieldSpecified;
            }
            set {
                this.p782FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P801 {
            // P801 is returned exactly as set.
            get {
                return this.p801Field;
            }
            // Any string is stored, with no checks.
            set {
                this.p801Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P801Specified {
            // False keeps P801 out of output even when it has text.
            get {
                return this.p801FieldSpecified;
            }
            set {
                this.p801FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P802 {
            // Returns P802's text.
            get {
                return this.p802Field;
            }
            // Stores P802 only.
            set {
                this.p802Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P802Specified {
            // Gates only P802.
            get {
                return this.p802FieldSpecified;
            }
            set {
                this.p802FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P821 {
            // P821 is a plain string element.
            get {
                return this.p821Field;
            }
            // Stores the value, leaving the flag unchanged.
            set {
                this.p821Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P821Specified {
            // Raised on reading a P821 element.
            get {
                return this.p821FieldSpecified;
            }
            set {
                this.p821FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P822 {
            // Returns P822 unchanged.
            get {
                return this.p822Field;
            }
            // Null means no P822 element in output.
            set {
                this.p822Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P822Specified {
            // Needed alongside a non-null P822 for output.
            get {
                return this.p822FieldSpecified;
            }
            set {
                this.p822FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P831 {
            // P831 text is written verbatim, with XML escaping only.
            get {
                return this.p831Field;
            }
            // Stores P831 with no side effects.
            set {
                this.p831Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P831Specified {
            // Gates P831 alone.
            get {
                return this.p831FieldSpecified;
            }
            set {
                this.p831FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P832 {
            // Returns P832 as stored.
            get {
                return this.p832Field;
            }
            // Overwrites P832 only.
            set {
                this.p832Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P832Specified {
            // Set by the reader when P832 is present.
            get {
                return this.p832FieldSpecified;
            }
            set {
                this.p832FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P841 {
            // P841 is kept as text.
            get {
                return this.p841Field;
            }
            // Stores P841, and its flag must be set separately.
            set {
                this.p841Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P841Specified {
            // False suppresses P841.
            get {
                return this.p841FieldSpecified;
            }
            set {
                this.p841FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P842 {
            // Returns P842's stored text.
            get {
                return this.p842Field;
            }
            // Setting P842 leaves P841 unchanged.
            set {
                this.p842Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P842Specified {
            // Gates only P842.
            get {
                return this.p842FieldSpecified;
            }
            set {
                this.p842FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P85 {
            // P85 text passes through unchanged.
            get {
                return this.p85Field;
            }
            // Stores P85, and null drops it from output.
            set {
                this.p85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P85Specified {
            // Raised by the reader on a P85 element.
            get {
                return this.p85FieldSpecified;
            }
            set {
                this.p85FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P87 {
            // Returns P87 as set.
            get {
                return this.p87Field;
            }
            // Stores P87 without validation.
            set {
                this.p87Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P87Specified {
            // Must be true for P87 to appear.
            get {
                return this.p87FieldSpecified;
            }
            set {
                this.p87FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P88 {
            // P88 is an independent string value.
            get {
                return this.p88Field;
            }
            // Stores P88 only.
            set {
                this.p88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P88Specified {
            // Gates P88's element.
            get {
                return this.p88FieldSpecified;
            }
            set {
                this.p88FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P89 {
            // Returns P89 unchanged.
            get {
                return this.p89Field;
            }
            // Overwrites P89, leaving the flag as it was.
            set {
                this.p89Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P89Specified {
            // Set when P89 is read from XML.
            get {
                return this.p89FieldSpecified;
            }
            set {
                this.p89FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string P90 {
            // P90 text is written as is.
            get {
                return this.p90Field;
            }
            // Stores P90 with no checks.
            set {
                this.p90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P90Specified {
            // False keeps P90 out of output.
            get {
                return this.p90FieldSpecified;
            }
            set {
                this.p90FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string R16 {
            // R16 is declared here before the Q values. It is read the same way regardless of
            // where it appears in the input.
            get {
                return this.r16Field;
            }
            // Stores R16 only, with no link to the Q properties.
            set {
                this.r16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R16Specified {
            // Gates R16 in the same way as the other flags.
            get {
                return this.r16FieldSpecified;
            }
            set {
                this.r16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string Q4 {
            // Q4 has no Specified flag, so the serializer writes it whenever it is non-null.
            // Setting it to null is the only way to leave it out.
            get {
                return this.q4Field;
            }
            // DataType token maps Q4 to the xs:token schema type. After a read, Q4 is non-null
            // only if the element was present.
            set {
                this.q4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q10 {
            // Q10 returns to the usual pattern: a string value with a paired flag.
            get {
                return this.q10Field;
            }
            // Stores Q10. Unlike Q4, its presence in output depends on Q10Specified too.
            set {
                this.q10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q10Specified {
            // Must be true, with Q10 non-null, for Q10 to be written.
            get {
                return this.q10FieldSpecified;
            }
            set {
                this.q10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q12 {
            // Returns Q12 unchanged.
            get {
                return this.q12Field;
            }
            // Assigning Q12 leaves Q12Specified unchanged.
            set {
                this.q12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q12Specified {
            // Raised by the reader when Q12 is present.
            get {
                return this.q12FieldSpecified;
            }
            set {
                this.q12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q13 {
            // Q13 text is not parsed or formatted.
            get {
                return this.q13Field;
            }
            // Stores Q13 only.
            set {
                this.q13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q13Specified {
            // False suppresses Q13.
            get {
                return this.q13FieldSpecified;
            }
            set {
                this.q13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q14 {
            // Returns Q14 as stored.
            get {
                return this.q14Field;
            }
            // Null here drops Q14 from output whatever the flag says.
            set {
                this.q14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q14Specified {
            // Gates Q14 alone.
            get {
                return this.q14FieldSpecified;
            }
            set {
                this.q14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q16 {
            // Q16 is an independent string element.
            get {
                return this.q16Field;
            }
            // Stores Q16 with no side effects.
            set {
                this.q16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q16Specified {
            // Set by the reader on finding Q16.
            get {
                return this.q16FieldSpecified;
            }
            set {
                this.q16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q18 {
            // Returns Q18 unchanged.
            get {
                return this.q18Field;
            }
            // Overwrites Q18 only.
            set {
                this.q18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q18Specified {
            // Must be true for Q18 to be written.
            get {
                return this.q18FieldSpecified;
            }
            set {
                this.q18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q20 {
            // Q20 text is kept exactly as assigned.
            get {
                return this.q20Field;
            }
            // Stores Q20, and the flag must be set separately.
            set {
                this.q20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q20Specified {
            // Gates Q20's element.
            get {
                return this.q20FieldSpecified;
            }
            set {
                this.q20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q50 {
            // Returns Q50 as stored.
            get {
                return this.q50Field;
            }
            // Stores Q50 with no checks.
            set {
                this.q50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q50Specified {
            // Raised by the reader for a Q50 element.
            get {
                return this.q50FieldSpecified;
            }
            set {
                this.q50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Q52 {
            // Q52 is the last string value here and follows the same pattern.
            get {
                return this.q52Field;
            }
            // Setting Q52 leaves Q52Specified as it was.
            set {
                this.q52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Q52Specified {
            // Q52 is written only when this is true and Q52 is non-null.
            get {
                return this.q52FieldSpecified;
            }
            set {
                this.q52FieldSpecified = value;
            }
        }
    }
}
