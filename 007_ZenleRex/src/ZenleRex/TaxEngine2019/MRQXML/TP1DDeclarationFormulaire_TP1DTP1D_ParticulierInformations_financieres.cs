/*
 * Holds one block of values for XML exchange through XmlSerializer: each value property maps to a
 * child element of the same name, and each getter and setter only reads or writes its backing
 * field. Most value properties are paired with a bool XxxSpecified property, and the pair shares
 * state: the element is written only while the flag is true, and reading XML sets the flag when
 * the element appears. The properties with no flag are all strings, and for those a null value
 * alone decides whether the element is written. To produce an element, a caller must set both the
 * value and its flag before serializing.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        /// <summary>
        /// Form=Unqualified makes the element be written and matched with no namespace, even under
        /// a default namespace on the parent; with no ElementName given, the XML name is the
        /// property name, so renaming the property renames the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte TP18 {
            get {
                return this.tP18Field;
            }
            set {
                this.tP18Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag from becoming an element of its own; XmlSerializer still finds
        /// it by the name pattern, the member name TP18 followed by Specified, and consults it for
        /// TP18.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP18Specified {
            get {
                return this.tP18FieldSpecified;
            }
            // On Deserialize, XmlSerializer calls this setter with true once it has read a TP18
            // element; when the element is absent the setter is not called, so the flag keeps
            // whatever value the object started with.
            set {
                this.tP18FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Held as string, so XmlSerializer neither parses nor formats it: the text is written as
        /// given, with XML escaping, and reading never fails on its content; it is still gated by
        /// TP19Specified, so assigning TP19 alone produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP19 {
            get {
                return this.tP19Field;
            }
            set {
                this.tP19Field = value;
            }
        }
        
        /// <summary>
        /// Clearing this flag is how a caller drops TP19 from the output on a reused object;
        /// assigning a different string while the flag stays true keeps the element in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP19Specified {
            get {
                return this.tP19FieldSpecified;
            }
            set {
                this.tP19FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Typed as indicateur, so the text written and accepted comes from that type's own XML
        /// mapping, not from this class; the element appears only while TP2111Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2111 {
            get {
                return this.tP2111Field;
            }
            set {
                this.tP2111Field = value;
            }
        }
        
        /// <summary>
        /// The flag pattern is needed here because the presence of the indicateur value cannot be
        /// read from the value itself; XmlSerializer reads this flag to decide whether to emit
        /// TP2111.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2111Specified {
            get {
                return this.tP2111FieldSpecified;
            }
            set {
                this.tP2111FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2112 follows TP2111 and precedes TP2113; XmlSerializer writes elements in member
        /// order, so moving these declarations changes the element sequence a receiving schema
        /// sees.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2112 {
            get {
                return this.tP2112Field;
            }
            set {
                this.tP2112Field = value;
            }
        }
        
        /// <summary>
        /// Set to true by Deserialize when a TP2112 element is present, so after reading, a caller
        /// can test this flag to know whether the input carried TP2112 at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2112Specified {
            get {
                return this.tP2112FieldSpecified;
            }
            set {
                this.tP2112FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same indicateur shape as TP2111 and TP2112; each of the three has its own flag, so any
        /// subset of them can be written, for example only TP2113 when the other two flags are
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2113 {
            get {
                return this.tP2113Field;
            }
            set {
                this.tP2113Field = value;
            }
        }
        
        /// <summary>
        /// The flag for TP2113 is independent of its siblings; setting it does not set or clear the
        /// flags of TP2111 or TP2112.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2113Specified {
            get {
                return this.tP2113FieldSpecified;
            }
            set {
                this.tP2113FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP22 uses the indicateur type and comes right after the TP211x group in member order, so
        /// it is written after them whenever its flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP22 {
            get {
                return this.tP22Field;
            }
            set {
                this.tP22Field = value;
            }
        }
        
        /// <summary>
        /// When this flag is false, TP22 is skipped on output whatever value the backing field
        /// holds, so a stale value from earlier use is not written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP22Specified {
            get {
                return this.tP22FieldSpecified;
            }
            set {
                this.tP22FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP23T is another indicateur element; the trailing letter is part of the XML element
        /// name, which is taken from the property name as written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP23T {
            get {
                return this.tP23TField;
            }
            set {
                this.tP23TField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this flag with TP23T by exact name, so it must keep the form TP23T
        /// followed by Specified for the pairing to work.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP23TSpecified {
            get {
                return this.tP23TFieldSpecified;
            }
            set {
                this.tP23TFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F9915 holds an indicateur value between TP23T and TP94 in member order; its flag
        /// controls output in the same way as the TP-named members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur F9915 {
            get {
                return this.f9915Field;
            }
            set {
                this.f9915Field = value;
            }
        }
        
        /// <summary>
        /// Reading XML with an F9915 element sets this flag to true through its setter; without the
        /// element the flag is left as it was.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9915Specified {
            get {
                return this.f9915FieldSpecified;
            }
            set {
                this.f9915FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP94 and TP95 are consecutive indicateur elements, each gated separately, so either can
        /// be written on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP94 {
            get {
                return this.tP94Field;
            }
            set {
                this.tP94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP94Specified {
            get {
                return this.tP94FieldSpecified;
            }
            set {
                this.tP94FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Like TP94, TP95 is emitted only while TP95Specified is true; setting the value alone is
        /// not enough.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP95 {
            get {
                return this.tP95Field;
            }
            set {
                this.tP95Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP95Specified {
            get {
                return this.tP95FieldSpecified;
            }
            set {
                this.tP95FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP96 is a string gated by a flag, unlike TP96A and TP96B below, which have no flag; the
        /// two shapes decide presence by different means.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP96 {
            get {
                return this.tP96Field;
            }
            set {
                this.tP96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP96Specified {
            get {
                return this.tP96FieldSpecified;
            }
            set {
                this.tP96FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP961 sits between TP96 and TP96A in member order; its text passes through unchanged
        /// because the property is a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP961 {
            get {
                return this.tP961Field;
            }
            set {
                this.tP961Field = value;
            }
        }
        
        /// <summary>
        /// This flag must be set to true for a TP961 value to reach the output; on reading, it
        /// becomes true when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP961Specified {
            get {
                return this.tP961FieldSpecified;
            }
            set {
                this.tP961FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No TP96ASpecified exists, so XmlSerializer decides presence from the value alone: null
        /// omits the element, and any non-null string writes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP96A {
            get {
                return this.tP96AField;
            }
            set {
                this.tP96AField = value;
            }
        }
        
        /// <summary>
        /// TP96B works like TP96A; when a TP96B element is absent on Deserialize, the property
        /// keeps whatever value the new object starts with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP96B {
            get {
                return this.tP96BField;
            }
            set {
                this.tP96BField = value;
            }
        }
        
        /// <summary>
        /// TP98 returns to the flagged string pattern; the text is neither validated nor trimmed by
        /// this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP98 {
            get {
                return this.tP98Field;
            }
            set {
                this.tP98Field = value;
            }
        }
        
        /// <summary>
        /// Set by Deserialize when TP98 is read; a caller building output must set it alongside
        /// TP98.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP98Specified {
            get {
                return this.tP98FieldSpecified;
            }
            set {
                this.tP98FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP981 directly follows TP98 in member order, so when both flags are true the TP98
        /// element is written before TP981.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP981 {
            get {
                return this.tP981Field;
            }
            set {
                this.tP981Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP981Specified {
            get {
                return this.tP981FieldSpecified;
            }
            set {
                this.tP981FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP100 is a flagged string; any check on its format has to come from outside this class,
        /// since the setter stores the value as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP100 {
            get {
                return this.tP100Field;
            }
            set {
                this.tP100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP100Specified {
            get {
                return this.tP100FieldSpecified;
            }
            set {
                this.tP100FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP102 is declared before TP101, so in written XML TP102 comes first; element order
        /// follows member order, not the numbers in the names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP102 {
            get {
                return this.tP102Field;
            }
            set {
                this.tP102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP102Specified {
            get {
                return this.tP102FieldSpecified;
            }
            set {
                this.tP102FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Keep TP101 after TP102 if the receiving side expects a fixed sequence, because
        /// XmlSerializer writes members in the order they are listed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP101 {
            get {
                return this.tP101Field;
            }
            set {
                this.tP101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP101Specified {
            get {
                return this.tP101FieldSpecified;
            }
            set {
                this.tP101FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1011 follows TP101 and is gated by its own flag, independent of TP101's flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1011 {
            get {
                return this.tP1011Field;
            }
            set {
                this.tP1011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1011Specified {
            get {
                return this.tP1011FieldSpecified;
            }
            set {
                this.tP1011FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F50280 and F54780 are flagged string elements placed between TP1011 and TP105 in member
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F50280 {
            get {
                return this.f50280Field;
            }
            set {
                this.f50280Field = value;
            }
        }
        
        /// <summary>
        /// When this flag is false, F50280 is left out of the output even if it holds text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F50280Specified {
            get {
                return this.f50280FieldSpecified;
            }
            set {
                this.f50280FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F54780 is stored as given; as a string it raises no parse error on Deserialize, whatever
        /// text the element holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F54780 {
            get {
                return this.f54780Field;
            }
            set {
                this.f54780Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F54780Specified {
            get {
                return this.f54780FieldSpecified;
            }
            set {
                this.f54780FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP105 is the last flagged string before the token-typed TP106.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP105 {
            get {
                return this.tP105Field;
            }
            set {
                this.tP105Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP105Specified {
            get {
                return this.tP105FieldSpecified;
            }
            set {
                this.tP105FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DataType="token" maps this string to the XML Schema token type; with no TP106Specified
        /// member, the element is written whenever TP106 is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP106 {
            get {
                return this.tP106Field;
            }
            set {
                this.tP106Field = value;
            }
        }
        
        /// <summary>
        /// TP165 sits between TP106 and TP107 in member order despite its larger number, so it is
        /// written in that position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP165 {
            get {
                return this.tP165Field;
            }
            set {
                this.tP165Field = value;
            }
        }
        
        /// <summary>
        /// This flag gates TP165 separately; TP106 next to it has no flag and is governed by null
        /// alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP165Specified {
            get {
                return this.tP165FieldSpecified;
            }
            set {
                this.tP165FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP107 is a flagged string that comes before its companion TP1071.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP107 {
            get {
                return this.tP107Field;
            }
            set {
                this.tP107Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP107Specified {
            get {
                return this.tP107FieldSpecified;
            }
            set {
                this.tP107FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DataType="normalizedString" maps this string to that XML Schema type; like the other
        /// members without a flag, a null TP1071 writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP1071 {
            get {
                return this.tP1071Field;
            }
            set {
                this.tP1071Field = value;
            }
        }
        
        /// <summary>
        /// F9916 is a flagged string between TP1071 and TP110 in member order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9916 {
            get {
                return this.f9916Field;
            }
            set {
                this.f9916Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9916Specified {
            get {
                return this.f9916FieldSpecified;
            }
            set {
                this.f9916FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP110 and TP111 are consecutive flagged strings, each controlled by its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP110 {
            get {
                return this.tP110Field;
            }
            set {
                this.tP110Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP110Specified {
            get {
                return this.tP110FieldSpecified;
            }
            set {
                this.tP110FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP111 {
            get {
                return this.tP111Field;
            }
            set {
                this.tP111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP111Specified {
            get {
                return this.tP111FieldSpecified;
            }
            set {
                this.tP111FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP114 is flagged, while TP1141 right after it is not, so TP1141 appears whenever it is
        /// non-null, even if TP114 is turned off.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP114 {
            get {
                return this.tP114Field;
            }
            set {
                this.tP114Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP114Specified {
            get {
                return this.tP114FieldSpecified;
            }
            set {
                this.tP114FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1141 has no Specified companion; to drop it from the output, set it to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1141 {
            get {
                return this.tP1141Field;
            }
            set {
                this.tP1141Field = value;
            }
        }
        
        /// <summary>
        /// F9917 is an indicateur element placed amid string members; its flag is what lets an
        /// unset value be told apart from one that was set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur F9917 {
            get {
                return this.f9917Field;
            }
            set {
                this.f9917Field = value;
            }
        }
        
        /// <summary>
        /// Deserialize sets this flag to true when an F9917 element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9917Specified {
            get {
                return this.f9917FieldSpecified;
            }
            set {
                this.f9917FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP119 and F11410 are consecutive flagged strings, written in this order when both flags
        /// are true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP119 {
            get {
                return this.tP119Field;
            }
            set {
                this.tP119Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP119Specified {
            get {
                return this.tP119FieldSpecified;
            }
            set {
                this.tP119FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F11410 {
            get {
                return this.f11410Field;
            }
            set {
                this.f11410Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F11410Specified {
            get {
                return this.f11410FieldSpecified;
            }
            set {
                this.f11410FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP122 is followed by TP166 and TP167, whose numbers are out of step with their position;
        /// output order follows declaration.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP122 {
            get {
                return this.tP122Field;
            }
            set {
                this.tP122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP122Specified {
            get {
                return this.tP122FieldSpecified;
            }
            set {
                this.tP122FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP166 is gated by TP166Specified; setting only the value leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP166 {
            get {
                return this.tP166Field;
            }
            set {
                this.tP166Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP166Specified {
            get {
                return this.tP166FieldSpecified;
            }
            set {
                this.tP166FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP167 precedes TP128 in member order, so it is written before TP128 despite its higher
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP167 {
            get {
                return this.tP167Field;
            }
            set {
                this.tP167Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP167Specified {
            get {
                return this.tP167FieldSpecified;
            }
            set {
                this.tP167FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP128, TP130 and TP136 continue the flagged string pattern, each stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP128 {
            get {
                return this.tP128Field;
            }
            set {
                this.tP128Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP128Specified {
            get {
                return this.tP128FieldSpecified;
            }
            set {
                this.tP128FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP130 {
            get {
                return this.tP130Field;
            }
            set {
                this.tP130Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP130Specified {
            get {
                return this.tP130FieldSpecified;
            }
            set {
                this.tP130FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP136 {
            get {
                return this.tP136Field;
            }
            set {
                this.tP136Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP136Specified {
            get {
                return this.tP136FieldSpecified;
            }
            set {
                this.tP136FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1363 is an indicateur element between TP136 and TP168; its output depends only on its
        /// own flag, not on TP136's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP1363 {
            get {
                return this.tP1363Field;
            }
            set {
                this.tP1363Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1363Specified {
            get {
                return this.tP1363FieldSpecified;
            }
            set {
                this.tP1363FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP168 sits between TP1363 and TP139 in member order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP168 {
            get {
                return this.tP168Field;
            }
            set {
                this.tP168Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP168Specified {
            get {
                return this.tP168FieldSpecified;
            }
            set {
                this.tP168FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP139, TP142 and TP147 are flagged strings written in the order they are declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP139 {
            get {
                return this.tP139Field;
            }
            set {
                this.tP139Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP139Specified {
            get {
                return this.tP139FieldSpecified;
            }
            set {
                this.tP139FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP142 {
            get {
                return this.tP142Field;
            }
            set {
                this.tP142Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP142Specified {
            get {
                return this.tP142FieldSpecified;
            }
            set {
                this.tP142FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP147 {
            get {
                return this.tP147Field;
            }
            set {
                this.tP147Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP147Specified {
            get {
                return this.tP147FieldSpecified;
            }
            set {
                this.tP147FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP148 is flagged, while TP1481 after it has no flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP148 {
            get {
                return this.tP148Field;
            }
            set {
                this.tP148Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP148Specified {
            get {
                return this.tP148FieldSpecified;
            }
            set {
                this.tP148FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1481 uses the normalizedString type mapping and no flag, so null is its only way to be
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP1481 {
            get {
                return this.tP1481Field;
            }
            set {
                this.tP1481Field = value;
            }
        }
        
        /// <summary>
        /// TP149 and TP153 are token-typed strings with no flag, so each is written whenever it is
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP149 {
            get {
                return this.tP149Field;
            }
            set {
                this.tP149Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP153 {
            get {
                return this.tP153Field;
            }
            set {
                this.tP153Field = value;
            }
        }
        
        /// <summary>
        /// TP154 opens a run of flagged strings, TP15401 through TP15415, each with its own
        /// Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP154 {
            get {
                return this.tP154Field;
            }
            set {
                this.tP154Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP154Specified {
            get {
                return this.tP154FieldSpecified;
            }
            set {
                this.tP154FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Each member of the TP154xx run is independent: setting TP15401Specified writes only
        /// TP15401, not its neighbors.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15401 {
            get {
                return this.tP15401Field;
            }
            set {
                this.tP15401Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15401Specified {
            get {
                return this.tP15401FieldSpecified;
            }
            set {
                this.tP15401FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15402 {
            get {
                return this.tP15402Field;
            }
            set {
                this.tP15402Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15402Specified {
            get {
                return this.tP15402FieldSpecified;
            }
            set {
                this.tP15402FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15403 {
            get {
                return this.tP15403Field;
            }
            set {
                this.tP15403Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15403Specified {
            get {
                return this.tP15403FieldSpecified;
            }
            set {
                this.tP15403FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The TP154xx members are declared in rising order, so their elements come out in that
        /// order when their flags are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15404 {
            get {
                return this.tP15404Field;
            }
            set {
                this.tP15404Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15404Specified {
            get {
                return this.tP15404FieldSpecified;
            }
            set {
                this.tP15404FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15405 {
            get {
                return this.tP15405Field;
            }
            set {
                this.tP15405Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15405Specified {
            get {
                return this.tP15405FieldSpecified;
            }
            set {
                this.tP15405FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15406 {
            get {
                return this.tP15406Field;
            }
            set {
                this.tP15406Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15406Specified {
            get {
                return this.tP15406FieldSpecified;
            }
            set {
                this.tP15406FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15407 {
            get {
                return this.tP15407Field;
            }
            set {
                this.tP15407Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15407Specified {
            get {
                return this.tP15407FieldSpecified;
            }
            set {
                this.tP15407FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15408 {
            get {
                return this.tP15408Field;
            }
            set {
                this.tP15408Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15408Specified {
            get {
                return this.tP15408FieldSpecified;
            }
            set {
                this.tP15408FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15409 {
            get {
                return this.tP15409Field;
            }
            set {
                this.tP15409Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15409Specified {
            get {
                return this.tP15409FieldSpecified;
            }
            set {
                this.tP15409FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP15410 is gated by its flag like the rest of the run; its value is stored and returned
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15410 {
            get {
                return this.tP15410Field;
            }
            set {
                this.tP15410Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15410Specified {
            get {
                return this.tP15410FieldSpecified;
            }
            set {
                this.tP15410FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15411 {
            get {
                return this.tP15411Field;
            }
            set {
                this.tP15411Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15411Specified {
            get {
                return this.tP15411FieldSpecified;
            }
            set {
                this.tP15411FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15412 {
            get {
                return this.tP15412Field;
            }
            set {
                this.tP15412Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15412Specified {
            get {
                return this.tP15412FieldSpecified;
            }
            set {
                this.tP15412FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15413 {
            get {
                return this.tP15413Field;
            }
            set {
                this.tP15413Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15413Specified {
            get {
                return this.tP15413FieldSpecified;
            }
            set {
                this.tP15413FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP15415 closes the run and is followed by F53440 in member order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15415 {
            get {
                return this.tP15415Field;
            }
            set {
                this.tP15415Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15415Specified {
            get {
                return this.tP15415FieldSpecified;
            }
            set {
                this.tP15415FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F53440 is a flagged string placed between the TP154xx run and TP1541.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F53440 {
            get {
                return this.f53440Field;
            }
            set {
                this.f53440Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F53440Specified {
            get {
                return this.f53440FieldSpecified;
            }
            set {
                this.f53440FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1541 has no flag and uses the normalizedString type mapping; it is written whenever
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP1541 {
            get {
                return this.tP1541Field;
            }
            set {
                this.tP1541Field = value;
            }
        }
        
        /// <summary>
        /// TP1542 and TP1543 are flagged, while TP1544 after them is not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1542 {
            get {
                return this.tP1542Field;
            }
            set {
                this.tP1542Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1542Specified {
            get {
                return this.tP1542FieldSpecified;
            }
            set {
                this.tP1542FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1543 {
            get {
                return this.tP1543Field;
            }
            set {
                this.tP1543Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1543Specified {
            get {
                return this.tP1543FieldSpecified;
            }
            set {
                this.tP1543FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1544 is another normalizedString member with no flag; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP1544 {
            get {
                return this.tP1544Field;
            }
            set {
                this.tP1544Field = value;
            }
        }
        
        /// <summary>
        /// TP164, TP199, TP201 and TP205 are flagged strings, written in this order when their
        /// flags are true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP164 {
            get {
                return this.tP164Field;
            }
            set {
                this.tP164Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP164Specified {
            get {
                return this.tP164FieldSpecified;
            }
            set {
                this.tP164FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP199 {
            get {
                return this.tP199Field;
            }
            set {
                this.tP199Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP199Specified {
            get {
                return this.tP199FieldSpecified;
            }
            set {
                this.tP199FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP201 {
            get {
                return this.tP201Field;
            }
            set {
                this.tP201Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP201Specified {
            get {
                return this.tP201FieldSpecified;
            }
            set {
                this.tP201FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP205 {
            get {
                return this.tP205Field;
            }
            set {
                this.tP205Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP205Specified {
            get {
                return this.tP205FieldSpecified;
            }
            set {
                this.tP205FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP206 is token-typed with no flag, so it is written whenever it is non-null, and reading
        /// without the element leaves it as the object started.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP206 {
            get {
                return this.tP206Field;
            }
            set {
                this.tP206Field = value;
            }
        }
        
        /// <summary>
        /// TP207 is flagged and follows TP206.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP207 {
            get {
                return this.tP207Field;
            }
            set {
                this.tP207Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP207Specified {
            get {
                return this.tP207FieldSpecified;
            }
            set {
                this.tP207FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F23100 and F8523 are the last two members and so the last elements written; both are
        /// flagged strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F23100 {
            get {
                return this.f23100Field;
            }
            set {
                this.f23100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F23100Specified {
            get {
                return this.f23100FieldSpecified;
            }
            set {
                this.f23100FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F8523 {
            get {
                return this.f8523Field;
            }
            set {
                this.f8523Field = value;
            }
        }
        
        /// <summary>
        /// This last flag gates F8523 the same way as the earlier flags: false omits the element,
        /// and Deserialize sets it to true when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F8523Specified {
            get {
                return this.f8523FieldSpecified;
            }
            set {
                this.f8523FieldSpecified = value;
            }
        }
    }
}
