/*
 * Holds optional text values for the class it extends and tells XmlSerializer which of them to
 * write. Each value is a string property paired with a bool property whose name adds Specified.
 * XmlSerializer writes a value's element only while its flag is true, and sets the flag to true
 * when it reads that element back. Every accessor only reads or writes its backing field, so only
 * callers keep a value and its flag in step. Element names are the property names, with no
 * namespace qualifier.
 */
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ZenleRex.TaxEngine2019.MRQXML
{


    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres
    {

        /// <summary>
        /// E16 is written as an element named exactly E16, because no ElementName is given.
        /// Renaming this property renames the element, and XML that uses the old name no longer
        /// fills it.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E16
        {
            // Returns the stored string whether or not E16Specified is true, so code that reads
            // E16 must check the flag itself to know whether the value counts.
            get
            {
                return this.e16Field;
            }
            // Stores the value without touching E16Specified. Setting E16 = "500" on its own
            // writes nothing until the flag is also set to true.
            set
            {
                this.e16Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer pairs this flag with E16 through the Specified suffix on the name.
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore()]
        public bool E16Specified
        {
            get
            {
                return this.e16FieldSpecified;
            }
            // Setting false hides E16 from output but keeps its text in memory, so setting true
            // again restores the element with the same value.
            set
            {
                this.e16FieldSpecified = value;
            }
        }

        /// <summary>
        /// Unqualified form means the E17 element is written and matched by its local name alone,
        /// with no namespace, on both output and input.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E17
        {
            get
            {
                return this.e17Field;
            }
            set
            {
                this.e17Field = value;
            }
        }



        /// <summary>
        /// When a document that contains E17 is read, XmlSerializer sets this flag to true. That is
        /// how a caller learns that the element was present.
        /// </summary>
        [XmlIgnore()]
        public bool E17Specified
        {
            get
            {
                return this.e17FieldSpecified;
            }
            set
            {
                this.e17FieldSpecified = value;
            }
        }

        /// <summary>
        /// No parsing or formatting happens here. A string such as "1234.56" is written verbatim as
        /// the E18 element text, so whoever assigns it sets the number format.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E18
        {
            get
            {
                return this.e18Field;
            }
            set
            {
                this.e18Field = value;
            }
        }



        /// <summary>
        /// Example: E18 = "10" with E18Specified = true yields an E18 element containing 10. With
        /// the flag false, the element is left out entirely.
        /// </summary>
        [XmlIgnore()]
        public bool E18Specified
        {
            get
            {
                return this.e18FieldSpecified;
            }
            set
            {
                this.e18FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES01 element appears only when ES01Specified is true and the string is not null.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES01
        {
            get
            {
                return this.eS01Field;
            }
            set
            {
                this.eS01Field = value;
            }
        }



        /// <summary>
        /// A true flag does not supply a value for ES01. Both halves of the pair have to be
        /// assigned.
        /// </summary>
        [XmlIgnore()]
        public bool ES01Specified
        {
            get
            {
                return this.eS01FieldSpecified;
            }
            set
            {
                this.eS01FieldSpecified = value;
            }
        }

        /// <summary>
        /// Neither accessor validates anything, so any string is accepted for ES10 and serialized
        /// exactly as given.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES10
        {
            get
            {
                return this.eS10Field;
            }
            set
            {
                this.eS10Field = value;
            }
        }



        /// <summary>
        /// Reading ES10 back sets this to true, so a round trip keeps an element that was present
        /// apart from one that was absent.
        /// </summary>
        [XmlIgnore()]
        public bool ES10Specified
        {
            get
            {
                return this.eS10FieldSpecified;
            }
            set
            {
                this.eS10FieldSpecified = value;
            }
        }

        /// <summary>
        /// The property name and the element name are the same text, ES16, so an element name found
        /// in the XML leads straight to this property.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES16
        {
            get
            {
                return this.eS16Field;
            }
            set
            {
                this.eS16Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer finds this flag by its name. XmlIgnore keeps it from being written as an
        /// element of its own.
        /// </summary>
        [XmlIgnore()]
        public bool ES16Specified
        {
            get
            {
                return this.eS16FieldSpecified;
            }
            set
            {
                this.eS16FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES18 keeps its value as text, so arithmetic on it requires the caller to parse the
        /// string first.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES18
        {
            get
            {
                return this.eS18Field;
            }
            set
            {
                this.eS18Field = value;
            }
        }



        /// <summary>
        /// A false ES18Specified suppresses the element even when ES18 holds text, so output
        /// depends on the flag and not on the value alone.
        /// </summary>
        [XmlIgnore()]
        public bool ES18Specified
        {
            get
            {
                return this.eS18FieldSpecified;
            }
            set
            {
                this.eS18FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES22 is unqualified. Even if the enclosing element has a default namespace, this child
        /// is written and read without one.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES22
        {
            get
            {
                return this.eS22Field;
            }
            set
            {
                this.eS22Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer writes ES22 only while this returns true.
        /// </summary>
        [XmlIgnore()]
        public bool ES22Specified
        {
            get
            {
                return this.eS22FieldSpecified;
            }
            set
            {
                this.eS22FieldSpecified = value;
            }
        }

        /// <summary>
        /// The getter returns ES31 even after ES31Specified is cleared, so old text can still be
        /// read after the element has stopped being written.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES31
        {
            get
            {
                return this.eS31Field;
            }
            set
            {
                this.eS31Field = value;
            }
        }



        /// <summary>
        /// Trace: set ES31 = "75" and ES31Specified = true, then serialize, giving one ES31 element
        /// with text 75. Clear the flag and serialize again, and no ES31 element appears.
        /// </summary>
        [XmlIgnore()]
        public bool ES31Specified
        {
            get
            {
                return this.eS31FieldSpecified;
            }
            set
            {
                this.eS31FieldSpecified = value;
            }
        }

        /// <summary>
        /// If ES32 is null, no element is written even when ES32Specified is true, because
        /// XmlSerializer omits null strings that are not marked IsNullable.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES32
        {
            get
            {
                return this.eS32Field;
            }
            set
            {
                this.eS32Field = value;
            }
        }



        /// <summary>
        /// The setter records only the flag. Setting it to false does not clear ES32.
        /// </summary>
        [XmlIgnore()]
        public bool ES32Specified
        {
            get
            {
                return this.eS32FieldSpecified;
            }
            set
            {
                this.eS32FieldSpecified = value;
            }
        }

        /// <summary>
        /// Renaming ES34 or changing its attribute changes the element the serializer looks for, so
        /// XML written under the old name would no longer fill this property.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES34
        {
            get
            {
                return this.eS34Field;
            }
            set
            {
                this.eS34Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer reads this flag before writing ES34 and sets it after reading the ES34
        /// element.
        /// </summary>
        [XmlIgnore()]
        public bool ES34Specified
        {
            get
            {
                return this.eS34FieldSpecified;
            }
            set
            {
                this.eS34FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES42 stores and returns the same string reference, with no copy and no change to the
        /// text.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES42
        {
            get
            {
                return this.eS42Field;
            }
            set
            {
                this.eS42Field = value;
            }
        }



        /// <summary>
        /// Setting ES42Specified to true is the step that makes ES42 appear in output. Assigning
        /// ES42 alone is not enough.
        /// </summary>
        [XmlIgnore()]
        public bool ES42Specified
        {
            get
            {
                return this.eS42FieldSpecified;
            }
            set
            {
                this.eS42FieldSpecified = value;
            }
        }

        /// <summary>
        /// The serializer writes exactly what is stored in ES49, so the format of any number is
        /// chosen by whoever assigns it.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES49
        {
            get
            {
                return this.eS49Field;
            }
            set
            {
                this.eS49Field = value;
            }
        }



        /// <summary>
        /// A flag left true keeps ES49 in every later serialization of this object until it is set
        /// back to false.
        /// </summary>
        [XmlIgnore()]
        public bool ES49Specified
        {
            get
            {
                return this.eS49FieldSpecified;
            }
            set
            {
                this.eS49FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES50 and ES50Specified are separate fields, and nothing here keeps them consistent, so
        /// every place that assigns ES50 has to set the flag as well.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES50
        {
            get
            {
                return this.eS50Field;
            }
            set
            {
                this.eS50Field = value;
            }
        }



        /// <summary>
        /// Like each flag shown here, ES50Specified is marked XmlIgnore, so it never becomes an
        /// element or attribute.
        /// </summary>
        [XmlIgnore()]
        public bool ES50Specified
        {
            get
            {
                return this.eS50FieldSpecified;
            }
            set
            {
                this.eS50FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES62 is written as element content. Characters such as &amp; are escaped by the XML
        /// writer, not by this property.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES62
        {
            get
            {
                return this.eS62Field;
            }
            set
            {
                this.eS62Field = value;
            }
        }



        /// <summary>
        /// Clearing ES62Specified drops ES62 from output without losing the stored value.
        /// </summary>
        [XmlIgnore()]
        public bool ES62Specified
        {
            get
            {
                return this.eS62FieldSpecified;
            }
            set
            {
                this.eS62FieldSpecified = value;
            }
        }

        /// <summary>
        /// Because ES63 is a member of this type, its element is written inside the element for
        /// this object, not at the document root.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES63
        {
            get
            {
                return this.eS63Field;
            }
            set
            {
                this.eS63Field = value;
            }
        }



        /// <summary>
        /// The pairing depends on this name being ES63 plus Specified. If either is renamed alone,
        /// XmlSerializer no longer links them and writes ES63 whenever it is non-null.
        /// </summary>
        [XmlIgnore()]
        public bool ES63Specified
        {
            get
            {
                return this.eS63FieldSpecified;
            }
            set
            {
                this.eS63FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES85 follows the same contract: the text is stored without checks, and ES85Specified
        /// decides whether it is written.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES85
        {
            get
            {
                return this.eS85Field;
            }
            set
            {
                this.eS85Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer sets this flag only when ES85 is present in the input, so it tells the
        /// caller whether that element was read.
        /// </summary>
        [XmlIgnore()]
        public bool ES85Specified
        {
            get
            {
                return this.eS85FieldSpecified;
            }
            set
            {
                this.eS85FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES95 is an unqualified element whose name equals the property name.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES95
        {
            get
            {
                return this.eS95Field;
            }
            set
            {
                this.eS95Field = value;
            }
        }



        /// <summary>
        /// When false, XmlSerializer skips ES95 on output whatever text it holds.
        /// </summary>
        [XmlIgnore()]
        public bool ES95Specified
        {
            get
            {
                return this.eS95FieldSpecified;
            }
            set
            {
                this.eS95FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES96 carries its value as text. The setter accepts null, and a null value keeps the
        /// element out of output even if its flag is true.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES96
        {
            get
            {
                return this.eS96Field;
            }
            set
            {
                this.eS96Field = value;
            }
        }



        /// <summary>
        /// ES96 is written only while this flag is true.
        /// </summary>
        [XmlIgnore()]
        public bool ES96Specified
        {
            get
            {
                return this.eS96FieldSpecified;
            }
            set
            {
                this.eS96FieldSpecified = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes ES96 through the public getter and fills it through the public
        /// setter, so both have to stay public for the element to round-trip.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES98
        {
            get
            {
                return this.eS98Field;
            }
            set
            {
                this.eS98Field = value;
            }
        }



        /// <summary>
        /// The flag for ES98 also needs a public get and set: XmlSerializer reads it when writing
        /// and assigns it when reading.
        /// </summary>
        [XmlIgnore()]
        public bool ES98Specified
        {
            get
            {
                return this.eS98FieldSpecified;
            }
            set
            {
                this.eS98FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES99 has no DataType, so XmlSerializer treats it as plain xs:string text.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES99
        {
            get
            {
                return this.eS99Field;
            }
            set
            {
                this.eS99Field = value;
            }
        }



        /// <summary>
        /// True means ES99 is written, and false means it is omitted. No other state changes when
        /// this is set.
        /// </summary>
        [XmlIgnore()]
        public bool ES99Specified
        {
            get
            {
                return this.eS99FieldSpecified;
            }
            set
            {
                this.eS99FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES100 has its own storage, so assigning it never changes any neighbouring value or flag.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES100
        {
            get
            {
                return this.eS100Field;
            }
            set
            {
                this.eS100Field = value;
            }
        }



        /// <summary>
        /// ES100Specified controls output of ES100 only.
        /// </summary>
        [XmlIgnore()]
        public bool ES100Specified
        {
            get
            {
                return this.eS100FieldSpecified;
            }
            set
            {
                this.eS100FieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: ES103 = "0" with its flag true writes an ES103 element holding 0, which differs
        /// from leaving the element out. The flag is what separates a zero from an absent value.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES103
        {
            get
            {
                return this.eS103Field;
            }
            set
            {
                this.eS103Field = value;
            }
        }

        /// <summary>
        /// Set this to false to emit no ES103 element while keeping the text.
        /// </summary>
        [XmlIgnore()]
        public bool ES103Specified
        {
            get
            {
                return this.eS103FieldSpecified;
            }
            set
            {
                this.eS103FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES104 text is not trimmed, so leading or trailing spaces assigned here appear in the
        /// written element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES104
        {
            get
            {
                return this.eS104Field;
            }
            set
            {
                this.eS104Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer reads this before deciding whether to write ES104.
        /// </summary>
        [XmlIgnore()]
        public bool ES104Specified
        {
            get
            {
                return this.eS104FieldSpecified;
            }
            set
            {
                this.eS104FieldSpecified = value;
            }
        }

        /// <summary>
        /// Until ES107Specified is true, the value of ES107 has no effect on output.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES107
        {
            get
            {
                return this.eS107Field;
            }
            set
            {
                this.eS107Field = value;
            }
        }



        /// <summary>
        /// Reading a document that contains ES107 sets this to true.
        /// </summary>
        [XmlIgnore()]
        public bool ES107Specified
        {
            get
            {
                return this.eS107FieldSpecified;
            }
            set
            {
                this.eS107FieldSpecified = value;
            }
        }

        /// <summary>
        /// If Form were changed to qualified, ES108 would be written in the enclosing namespace and
        /// would stop matching XML that uses the unqualified element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES108
        {
            get
            {
                return this.eS108Field;
            }
            set
            {
                this.eS108Field = value;
            }
        }



        /// <summary>
        /// When ES108 holds text, this flag is the only switch between writing the element and
        /// omitting it.
        /// </summary>
        [XmlIgnore()]
        public bool ES108Specified
        {
            get
            {
                return this.eS108FieldSpecified;
            }
            set
            {
                this.eS108FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES109 stores its string unchanged, so two calls to the getter return the same reference.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES109
        {
            get
            {
                return this.eS109Field;
            }
            set
            {
                this.eS109Field = value;
            }
        }



        /// <summary>
        /// Pairs with ES109 by name. XmlIgnore keeps this flag out of the document.
        /// </summary>
        [XmlIgnore()]
        public bool ES109Specified
        {
            get
            {
                return this.eS109FieldSpecified;
            }
            set
            {
                this.eS109FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES112 element appears in output only when ES112Specified is true.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES112
        {
            get
            {
                return this.eS112Field;
            }
            set
            {
                this.eS112Field = value;
            }
        }



        /// <summary>
        /// The setter stores the flag and has no side effect on ES112.
        /// </summary>
        [XmlIgnore()]
        public bool ES112Specified
        {
            get
            {
                return this.eS112FieldSpecified;
            }
            set
            {
                this.eS112FieldSpecified = value;
            }
        }

        /// <summary>
        /// Worked case: ES113 = "2500.00" with ES113Specified = false gives serialized output with
        /// no ES113 element, though the getter still returns "2500.00".
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES113
        {
            get
            {
                return this.eS113Field;
            }
            set
            {
                this.eS113Field = value;
            }
        }



        /// <summary>
        /// Set this to true after assigning ES113 to include it in output.
        /// </summary>
        [XmlIgnore()]
        public bool ES113Specified
        {
            get
            {
                return this.eS113FieldSpecified;
            }
            set
            {
                this.eS113FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES116 is written without conversion, so its element text is identical to the stored
        /// string.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES116
        {
            get
            {
                return this.eS116Field;
            }
            set
            {
                this.eS116Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer checks this flag each time it writes an object of this type, to decide
        /// about ES116.
        /// </summary>
        [XmlIgnore()]
        public bool ES116Specified
        {
            get
            {
                return this.eS116FieldSpecified;
            }
            set
            {
                this.eS116FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES117, ES118 and ES119 are independent slots, and each needs its own flag set before it
        /// is written.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES117
        {
            get
            {
                return this.eS117Field;
            }
            set
            {
                this.eS117Field = value;
            }
        }



        /// <summary>
        /// When XML is read, the presence of ES117 is recorded here as true.
        /// </summary>
        [XmlIgnore()]
        public bool ES117Specified
        {
            get
            {
                return this.eS117FieldSpecified;
            }
            set
            {
                this.eS117FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES118 text passes through unchanged on both write and read.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES118
        {
            get
            {
                return this.eS118Field;
            }
            set
            {
                this.eS118Field = value;
            }
        }



        /// <summary>
        /// False means the ES118 element is omitted, not written empty.
        /// </summary>
        [XmlIgnore()]
        public bool ES118Specified
        {
            get
            {
                return this.eS118FieldSpecified;
            }
            set
            {
                this.eS118FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES119 is unqualified and takes its element name from the property.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES119
        {
            get
            {
                return this.eS119Field;
            }
            set
            {
                this.eS119Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer consults this flag before emitting ES119.
        /// </summary>
        [XmlIgnore()]
        public bool ES119Specified
        {
            get
            {
                return this.eS119FieldSpecified;
            }
            set
            {
                this.eS119FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES122 keeps no history, so each assignment replaces the previous text.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES122
        {
            get
            {
                return this.eS122Field;
            }
            set
            {
                this.eS122Field = value;
            }
        }



        /// <summary>
        /// Any assignment to ES122 that is meant to reach output has to be matched by setting this
        /// to true.
        /// </summary>
        [XmlIgnore()]
        public bool ES122Specified
        {
            get
            {
                return this.eS122FieldSpecified;
            }
            set
            {
                this.eS122FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES124 value is returned as stored, even when its flag marks it as absent.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES124
        {
            get
            {
                return this.eS124Field;
            }
            set
            {
                this.eS124Field = value;
            }
        }



        /// <summary>
        /// ES124 is written only while this returns true.
        /// </summary>
        [XmlIgnore()]
        public bool ES124Specified
        {
            get
            {
                return this.eS124FieldSpecified;
            }
            set
            {
                this.eS124FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES126 accepts any string, and the element text equals it exactly.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES126
        {
            get
            {
                return this.eS126Field;
            }
            set
            {
                this.eS126Field = value;
            }
        }



        /// <summary>
        /// Setting this to true writes ES126, provided ES126 is not null.
        /// </summary>
        [XmlIgnore()]
        public bool ES126Specified
        {
            get
            {
                return this.eS126FieldSpecified;
            }
            set
            {
                this.eS126FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES127 is linked to ES127Specified by XmlSerializer's Specified naming rule, not by any
        /// code here.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES127
        {
            get
            {
                return this.eS127Field;
            }
            set
            {
                this.eS127Field = value;
            }
        }



        /// <summary>
        /// A true value here after deserializing means ES127 was present in the input.
        /// </summary>
        [XmlIgnore()]
        public bool ES127Specified
        {
            get
            {
                return this.eS127FieldSpecified;
            }
            set
            {
                this.eS127FieldSpecified = value;
            }
        }

        /// <summary>
        /// XmlElement makes ES128 an element, not an attribute, of this object's XML.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES128
        {
            get
            {
                return this.eS128Field;
            }
            set
            {
                this.eS128Field = value;
            }
        }



        /// <summary>
        /// Because of XmlIgnore, ES128Specified does not appear in the document but still decides
        /// whether ES128 is written.
        /// </summary>
        [XmlIgnore()]
        public bool ES128Specified
        {
            get
            {
                return this.eS128FieldSpecified;
            }
            set
            {
                this.eS128FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES129 stores and returns text with no checks, like the values above it.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES129
        {
            get
            {
                return this.eS129Field;
            }
            set
            {
                this.eS129Field = value;
            }
        }



        /// <summary>
        /// When false, ES129 is kept out of the output.
        /// </summary>
        [XmlIgnore()]
        public bool ES129Specified
        {
            get
            {
                return this.eS129FieldSpecified;
            }
            set
            {
                this.eS129FieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: ES131 = "12" with its flag true gives an ES131 element with text 12. ES131 =
        /// null with the flag still true gives no element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES131
        {
            get
            {
                return this.eS131Field;
            }
            set
            {
                this.eS131Field = value;
            }
        }



        /// <summary>
        /// The flag is separate from the value, so clearing ES131 does not reset it.
        /// </summary>
        [XmlIgnore()]
        public bool ES131Specified
        {
            get
            {
                return this.eS131FieldSpecified;
            }
            set
            {
                this.eS131FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES135 through ES139 are independent values, each with its own flag.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES135
        {
            get
            {
                return this.eS135Field;
            }
            set
            {
                this.eS135Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer sets ES135Specified when it reads an ES135 element.
        /// </summary>
        [XmlIgnore()]
        public bool ES135Specified
        {
            get
            {
                return this.eS135FieldSpecified;
            }
            set
            {
                this.eS135FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES136 text is not interpreted here in any way.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES136
        {
            get
            {
                return this.eS136Field;
            }
            set
            {
                this.eS136Field = value;
            }
        }



        /// <summary>
        /// Controls whether ES136 is written when this object is serialized.
        /// </summary>
        [XmlIgnore()]
        public bool ES136Specified
        {
            get
            {
                return this.eS136FieldSpecified;
            }
            set
            {
                this.eS136FieldSpecified = value;
            }
        }

        /// <summary>
        /// The getter returns the last text stored in ES137, whether it was assigned in code or
        /// read from XML.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES137
        {
            get
            {
                return this.eS137Field;
            }
            set
            {
                this.eS137Field = value;
            }
        }



        /// <summary>
        /// ES137 is omitted from output while this is false.
        /// </summary>
        [XmlIgnore()]
        public bool ES137Specified
        {
            get
            {
                return this.eS137FieldSpecified;
            }
            set
            {
                this.eS137FieldSpecified = value;
            }
        }

        /// <summary>
        /// The setter stores the ES138 text and leaves ES138Specified as it was.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES138
        {
            get
            {
                return this.eS138Field;
            }
            set
            {
                this.eS138Field = value;
            }
        }



        /// <summary>
        /// Set this after ES138 to make the element appear.
        /// </summary>
        [XmlIgnore()]
        public bool ES138Specified
        {
            get
            {
                return this.eS138FieldSpecified;
            }
            set
            {
                this.eS138FieldSpecified = value;
            }
        }

        /// <summary>
        /// On input, ES139 is matched by its unqualified local name.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES139
        {
            get
            {
                return this.eS139Field;
            }
            set
            {
                this.eS139Field = value;
            }
        }



        /// <summary>
        /// True after reading a document that contains ES139.
        /// </summary>
        [XmlIgnore()]
        public bool ES139Specified
        {
            get
            {
                return this.eS139FieldSpecified;
            }
            set
            {
                this.eS139FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES146 carries text only, with no numeric type, so sums over these values need explicit
        /// parsing by callers.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES146
        {
            get
            {
                return this.eS146Field;
            }
            set
            {
                this.eS146Field = value;
            }
        }



        /// <summary>
        /// ES146 is written only when this is true and its text is not null.
        /// </summary>
        [XmlIgnore()]
        public bool ES146Specified
        {
            get
            {
                return this.eS146FieldSpecified;
            }
            set
            {
                this.eS146FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES150 and ES151 are separate elements with separate flags.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES150
        {
            get
            {
                return this.eS150Field;
            }
            set
            {
                this.eS150Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer reads this before writing ES150.
        /// </summary>
        [XmlIgnore()]
        public bool ES150Specified
        {
            get
            {
                return this.eS150FieldSpecified;
            }
            set
            {
                this.eS150FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES151 value is written verbatim.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES151
        {
            get
            {
                return this.eS151Field;
            }
            set
            {
                this.eS151Field = value;
            }
        }



        /// <summary>
        /// Clearing this drops ES151 from output and keeps its value.
        /// </summary>
        [XmlIgnore()]
        public bool ES151Specified
        {
            get
            {
                return this.eS151FieldSpecified;
            }
            set
            {
                this.eS151FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES153 through ES155 follow the same value-and-flag pattern, and none depends on another.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES153
        {
            get
            {
                return this.eS153Field;
            }
            set
            {
                this.eS153Field = value;
            }
        }



        /// <summary>
        /// True after reading a document that contains ES153.
        /// </summary>
        [XmlIgnore()]
        public bool ES153Specified
        {
            get
            {
                return this.eS153FieldSpecified;
            }
            set
            {
                this.eS153FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES154 is stored unchanged, and the setter does not alter its flag.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES154
        {
            get
            {
                return this.eS154Field;
            }
            set
            {
                this.eS154Field = value;
            }
        }



        /// <summary>
        /// ES154 appears in output only while this is true.
        /// </summary>
        [XmlIgnore()]
        public bool ES154Specified
        {
            get
            {
                return this.eS154FieldSpecified;
            }
            set
            {
                this.eS154FieldSpecified = value;
            }
        }

        /// <summary>
        /// Whether ES155 is written depends on ES155Specified, not on its text.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES155
        {
            get
            {
                return this.eS155Field;
            }
            set
            {
                this.eS155Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer sets this when ES155 is found in the input.
        /// </summary>
        [XmlIgnore()]
        public bool ES155Specified
        {
            get
            {
                return this.eS155FieldSpecified;
            }
            set
            {
                this.eS155FieldSpecified = value;
            }
        }

        /// <summary>
        /// Neither accessor limits the length of the ES158 text.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES158
        {
            get
            {
                return this.eS158Field;
            }
            set
            {
                this.eS158Field = value;
            }
        }



        /// <summary>
        /// Gates output of ES158, and XmlSerializer sets it to true on reading the element.
        /// </summary>
        [XmlIgnore()]
        public bool ES158Specified
        {
            get
            {
                return this.eS158FieldSpecified;
            }
            set
            {
                this.eS158FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES160 element name is the property name, because no ElementName is given.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES160
        {
            get
            {
                return this.eS160Field;
            }
            set
            {
                this.eS160Field = value;
            }
        }



        /// <summary>
        /// False keeps ES160 out of the written XML.
        /// </summary>
        [XmlIgnore()]
        public bool ES160Specified
        {
            get
            {
                return this.eS160FieldSpecified;
            }
            set
            {
                this.eS160FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES162 keeps its value when ES162Specified is cleared.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES162
        {
            get
            {
                return this.eS162Field;
            }
            set
            {
                this.eS162Field = value;
            }
        }



        /// <summary>
        /// Must be true for ES162 to be serialized.
        /// </summary>
        [XmlIgnore()]
        public bool ES162Specified
        {
            get
            {
                return this.eS162FieldSpecified;
            }
            set
            {
                this.eS162FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES168 stores text with no validation or conversion.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES168
        {
            get
            {
                return this.eS168Field;
            }
            set
            {
                this.eS168Field = value;
            }
        }



        /// <summary>
        /// The getter reports whether ES168 is to be written, or was read.
        /// </summary>
        [XmlIgnore()]
        public bool ES168Specified
        {
            get
            {
                return this.eS168FieldSpecified;
            }
            set
            {
                this.eS168FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES171 is written only once its flag is set.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES171
        {
            get
            {
                return this.eS171Field;
            }
            set
            {
                this.eS171Field = value;
            }
        }



        /// <summary>
        /// Set to true by XmlSerializer when it reads ES171.
        /// </summary>
        [XmlIgnore()]
        public bool ES171Specified
        {
            get
            {
                return this.eS171FieldSpecified;
            }
            set
            {
                this.eS171FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES172 is independent of ES171, so each value has to be assigned and flagged on its own.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES172
        {
            get
            {
                return this.eS172Field;
            }
            set
            {
                this.eS172Field = value;
            }
        }



        /// <summary>
        /// ES172 is omitted while this is false.
        /// </summary>
        [XmlIgnore()]
        public bool ES172Specified
        {
            get
            {
                return this.eS172FieldSpecified;
            }
            set
            {
                this.eS172FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES183 text passes through the serializer unchanged.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES183
        {
            get
            {
                return this.eS183Field;
            }
            set
            {
                this.eS183Field = value;
            }
        }



        /// <summary>
        /// Turning this on writes ES183, provided it is not null.
        /// </summary>
        [XmlIgnore()]
        public bool ES183Specified
        {
            get
            {
                return this.eS183FieldSpecified;
            }
            set
            {
                this.eS183FieldSpecified = value;
            }
        }

        /// <summary>
        /// Renaming ES190 would rename its element, because the name comes from the property.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES190
        {
            get
            {
                return this.eS190Field;
            }
            set
            {
                this.eS190Field = value;
            }
        }



        /// <summary>
        /// XmlIgnore keeps this ES190 flag out of the XML.
        /// </summary>
        [XmlIgnore()]
        public bool ES190Specified
        {
            get
            {
                return this.eS190FieldSpecified;
            }
            set
            {
                this.eS190FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES201 stores text only, so callers parse it if they need a number.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES201
        {
            get
            {
                return this.eS201Field;
            }
            set
            {
                this.eS201Field = value;
            }
        }



        /// <summary>
        /// Reports, after a read, whether ES201 appeared.
        /// </summary>
        [XmlIgnore()]
        public bool ES201Specified
        {
            get
            {
                return this.eS201FieldSpecified;
            }
            set
            {
                this.eS201FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES213 keeps the last assigned text.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES213
        {
            get
            {
                return this.eS213Field;
            }
            set
            {
                this.eS213Field = value;
            }
        }



        /// <summary>
        /// ES213 is written only while this is true.
        /// </summary>
        [XmlIgnore()]
        public bool ES213Specified
        {
            get
            {
                return this.eS213FieldSpecified;
            }
            set
            {
                this.eS213FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES215 element is unqualified, so it has no namespace.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES215
        {
            get
            {
                return this.eS215Field;
            }
            set
            {
                this.eS215Field = value;
            }
        }



        /// <summary>
        /// Clearing this keeps ES215 in memory but leaves it out of output.
        /// </summary>
        [XmlIgnore()]
        public bool ES215Specified
        {
            get
            {
                return this.eS215FieldSpecified;
            }
            set
            {
                this.eS215FieldSpecified = value;
            }
        }

        /// <summary>
        /// The ES224 text is not trimmed or checked.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES224
        {
            get
            {
                return this.eS224Field;
            }
            set
            {
                this.eS224Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer consults this before writing ES224.
        /// </summary>
        [XmlIgnore()]
        public bool ES224Specified
        {
            get
            {
                return this.eS224FieldSpecified;
            }
            set
            {
                this.eS224FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES233, ES234 and ES235 are independent values, each with its own flag.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES233
        {
            get
            {
                return this.eS233Field;
            }
            set
            {
                this.eS233Field = value;
            }
        }



        /// <summary>
        /// True after reading XML that contains ES233.
        /// </summary>
        [XmlIgnore()]
        public bool ES233Specified
        {
            get
            {
                return this.eS233FieldSpecified;
            }
            set
            {
                this.eS233FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES234 stores its string unchanged.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES234
        {
            get
            {
                return this.eS234Field;
            }
            set
            {
                this.eS234Field = value;
            }
        }



        /// <summary>
        /// ES234 is emitted only while this flag is true.
        /// </summary>
        [XmlIgnore()]
        public bool ES234Specified
        {
            get
            {
                return this.eS234FieldSpecified;
            }
            set
            {
                this.eS234FieldSpecified = value;
            }
        }

        /// <summary>
        /// Assigning ES235 does not set ES235Specified.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES235
        {
            get
            {
                return this.eS235Field;
            }
            set
            {
                this.eS235Field = value;
            }
        }



        /// <summary>
        /// Set this alongside ES235 for the element to appear.
        /// </summary>
        [XmlIgnore()]
        public bool ES235Specified
        {
            get
            {
                return this.eS235FieldSpecified;
            }
            set
            {
                this.eS235FieldSpecified = value;
            }
        }

        /// <summary>
        /// ES244 is written verbatim when its flag is true.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ES244
        {
            get
            {
                return this.eS244Field;
            }
            set
            {
                this.eS244Field = value;
            }
        }



        /// <summary>
        /// Gates ES244 on output and records its presence on input.
        /// </summary>
        [XmlIgnore()]
        public bool ES244Specified
        {
            get
            {
                return this.eS244FieldSpecified;
            }
            set
            {
                this.eS244FieldSpecified = value;
            }
        }





        /// <summary>
        /// The E21 group that follows uses the same pair pattern. Each E value is an unqualified
        /// element named after its property and is written only when its own flag is true.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E21
        {
            // Returns E21 even when E21Specified is false.
            get
            {
                return this.e21Field;
            }
            // Stores the E21 text and leaves the flag unchanged.
            set
            {
                this.e21Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer reads this to decide whether to write E21, and sets it when E21 is read.
        /// </summary>
        [XmlIgnore()]
        public bool E21Specified
        {
            get
            {
                return this.e21FieldSpecified;
            }
            set
            {
                this.e21FieldSpecified = value;
            }
        }

        /// <summary>
        /// E211 is a separate element from E21, with its own storage and flag, so setting one never
        /// affects the other.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E211
        {
            get
            {
                return this.e211Field;
            }
            set
            {
                this.e211Field = value;
            }
        }


        /// <summary>
        /// E211 is written only while this is true.
        /// </summary>
        [XmlIgnore()]
        public bool E211Specified
        {
            get
            {
                return this.e211FieldSpecified;
            }
            set
            {
                this.e211FieldSpecified = value;
            }
        }

        /// <summary>
        /// E22 text is written exactly as stored.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E22
        {
            get
            {
                return this.e22Field;
            }
            set
            {
                this.e22Field = value;
            }
        }


        /// <summary>
        /// Clearing this omits E22 and keeps its value.
        /// </summary>
        [XmlIgnore()]
        public bool E22Specified
        {
            get
            {
                return this.e22FieldSpecified;
            }
            set
            {
                this.e22FieldSpecified = value;
            }
        }

        /// <summary>
        /// E221 is independent of E22 and needs its own flag set.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E221
        {
            get
            {
                return this.e221Field;
            }
            set
            {
                this.e221Field = value;
            }
        }



        /// <summary>
        /// True after reading XML that contains E221.
        /// </summary>
        [XmlIgnore()]
        public bool E221Specified
        {
            get
            {
                return this.e221FieldSpecified;
            }
            set
            {
                this.e221FieldSpecified = value;
            }
        }

        /// <summary>
        /// The E23 element name is the property name, with no namespace.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E23
        {
            get
            {
                return this.e23Field;
            }
            set
            {
                this.e23Field = value;
            }
        }


        /// <summary>
        /// XmlIgnore keeps this E23 flag out of the document.
        /// </summary>
        [XmlIgnore()]
        public bool E23Specified
        {
            get
            {
                return this.e23FieldSpecified;
            }
            set
            {
                this.e23FieldSpecified = value;
            }
        }

        /// <summary>
        /// E231 follows the same rule: the value is written only when its flag is true.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E231
        {
            get
            {
                return this.e231Field;
            }
            set
            {
                this.e231Field = value;
            }
        }



        /// <summary>
        /// False means E231 is left out entirely, not written empty.
        /// </summary>
        [XmlIgnore()]
        public bool E231Specified
        {
            get
            {
                return this.e231FieldSpecified;
            }
            set
            {
                this.e231FieldSpecified = value;
            }
        }

        /// <summary>
        /// E24 holds text only, so callers parse it if they need a number.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E24
        {
            get
            {
                return this.e24Field;
            }
            set
            {
                this.e24Field = value;
            }
        }


        /// <summary>
        /// E24 appears in output only while this is true.
        /// </summary>
        [XmlIgnore()]
        public bool E24Specified
        {
            get
            {
                return this.e24FieldSpecified;
            }
            set
            {
                this.e24FieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: E241 = "40" with E241Specified = true writes an E241 element containing 40.
        /// With the flag false, no E241 element is written.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string E241
        {
            get
            {
                return this.e241Field;
            }
            set
            {
                this.e241Field = value;
            }
        }



        /// <summary>
        /// XmlSerializer sets this to true when it reads an E241 element.
        /// </summary>
        [XmlIgnore()]
        public bool E241Specified
        {
            get
            {
                return this.e241FieldSpecified;
            }
            set
            {
                this.e241FieldSpecified = value;
            }
        }
    }
}
