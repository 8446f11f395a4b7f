/*
 * Maps a long flat set of values to and from XML with XmlSerializer from System.Xml.Serialization.
 * Each public property wraps one backing field and stands for one unqualified child element
 * carrying the property's name. Most of them have a bool partner named after them plus Specified.
 * That partner is never written itself, but the serializer reads it to decide whether to write its
 * element, and sets it when it finds one. The accessors only copy values in and out, with no
 * parsing or checking, so a caller filling the object must set each value and its flag together
 * before serializing. Every member holds a string except TP2231, typed indicateur, and TP2363 and
 * TP2364, both ushort.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// F8528 is written as an unqualified element, so it carries no namespace and is read back
        /// only from an element of that name in no namespace. Its accessors store and return the
        /// text unchanged, with no trimming, parsing or range check, so any number kept here is
        /// only as well formed as the string the caller supplies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F8528 {
            get {
                // The getter returns the stored text without looking at F8528Specified, so a value
                // can be read here even while the flag would keep it out of the XML.
                return this.f8528Field;
            }
            set {
                // Assigning here leaves F8528Specified as it was; code that fills this object must
                // also set that flag to true or the new text never reaches the output.
                this.f8528Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this bool out of the XML. Its name, the element name followed by
        /// Specified, lets the serializer pair it with F8528: when false, the element is skipped on
        /// writing, and when the element is found on reading, the serializer sets it to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F8528Specified {
            get {
                // Only the flag field is read; nothing checks it against the string, so a true
                // flag with a null F8528 and a false flag with real text are both possible states.
                return this.f8528FieldSpecified;
            }
            set {
                this.f8528FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A trace of the pairing for F9200: with F9200 = "150" and F9200Specified false, nothing
        /// is written. Setting the flag to true writes the element with text 150. With F9200 = ""
        /// and the flag true, an empty F9200 element is written rather than none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9200 {
            get {
                return this.f9200Field;
            }
            set {
                this.f9200Field = value;
            }
        }
        
        /// <summary>
        /// Clearing this flag drops F9200 from the output without losing its text, because the
        /// string field keeps its value while the flag is false and the value comes back as soon as
        /// the flag is set again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9200Specified {
            get {
                return this.f9200FieldSpecified;
            }
            set {
                this.f9200FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2071 has no Specified partner, so a null value is the only way to leave it out: null
        /// skips the element, and any other string, empty included, is written. The attribute sets
        /// the normalizedString data type, but nothing in the setter removes tabs or line breaks,
        /// so such text reaches the serializer as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2071 {
            get {
                return this.tP2071Field;
            }
            set {
                this.tP2071Field = value;
            }
        }
        
        /// <summary>
        /// TP212, F24600, F24620, TP214 and F24500 each pair a string with its own Specified flag
        /// and keep the same rule. The value and the flag are set separately, and only a true flag
        /// lets the value out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP212 {
            get {
                return this.tP212Field;
            }
            set {
                this.tP212Field = value;
            }
        }
        
        /// <summary>
        /// When a document is read, an absent TP212 element leaves both TP212 and this flag as the
        /// newly built object held them, since the serializer assigns a member only when its
        /// element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP212Specified {
            get {
                return this.tP212FieldSpecified;
            }
            set {
                this.tP212FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F24600 and the F24620 that follows are independent elements, each with its own flag, so
        /// writing one never writes, clears or implies the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F24600 {
            get {
                return this.f24600Field;
            }
            set {
                this.f24600Field = value;
            }
        }
        
        /// <summary>
        /// The flag is a plain field copy like the others; setting it true makes the serializer
        /// consider F24600 for output, and a null string is then handled by the serializer's usual
        /// null rule for elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F24600Specified {
            get {
                return this.f24600FieldSpecified;
            }
            set {
                this.f24600FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F24620 {
            get {
                return this.f24620Field;
            }
            set {
                this.f24620Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F24620Specified {
            get {
                return this.f24620FieldSpecified;
            }
            set {
                this.f24620FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP214 keeps the same two-field layout as TP212, one string field and one bool field, and
        /// neither accessor touches the other, so the state of one never constrains the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP214 {
            get {
                return this.tP214Field;
            }
            set {
                this.tP214Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP214Specified {
            get {
                return this.tP214FieldSpecified;
            }
            set {
                this.tP214FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F24500 is stored as raw text like the other F members; code that compares or sums these
        /// values has to parse the strings itself, since nothing here converts them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F24500 {
            get {
                return this.f24500Field;
            }
            set {
                this.f24500Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F24500Specified {
            get {
                return this.f24500FieldSpecified;
            }
            set {
                this.f24500FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2231 is typed indicateur rather than string. Whatever value its field holds, the
        /// TP2231Specified flag alone decides whether the element is written, so the flag must be
        /// set even when a value was assigned on purpose.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2231 {
            get {
                return this.tP2231Field;
            }
            set {
                this.tP2231Field = value;
            }
        }
        
        /// <summary>
        /// On reading, this flag turning true is the only sign that TP2231 came from the document.
        /// Code that checks the TP2231 value without the flag cannot tell a value that was read
        /// from one that was never set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2231Specified {
            get {
                return this.tP2231FieldSpecified;
            }
            set {
                this.tP2231FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP224 carries the token data type and has no Specified flag, so only a null value keeps
        /// it out of the output. Like the other strings, it is stored exactly as assigned, with no
        /// trimming or collapsing of whitespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP224 {
            get {
                return this.tP224Field;
            }
            set {
                this.tP224Field = value;
            }
        }
        
        /// <summary>
        /// TP225 goes back to the paired layout: a string plus TP225Specified. The same holds for
        /// TP228 after it, so each needs both fields set before it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP225 {
            get {
                return this.tP225Field;
            }
            set {
                this.tP225Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP225Specified {
            get {
                return this.tP225FieldSpecified;
            }
            set {
                this.tP225FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP228 is read and written only through its own field, and no member combines it with
        /// TP225 or any other value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP228 {
            get {
                return this.tP228Field;
            }
            set {
                this.tP228Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP228Specified {
            get {
                return this.tP228FieldSpecified;
            }
            set {
                this.tP228FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP231 and its lettered siblings TP231A, TP231B, TP231C and TP231D are five separate
        /// elements, each with its own flag. Setting TP231 or its flag neither writes nor clears
        /// any of the lettered ones.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP231 {
            get {
                return this.tP231Field;
            }
            set {
                this.tP231Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP231Specified {
            get {
                return this.tP231FieldSpecified;
            }
            set {
                this.tP231FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An example across the group: with TP231A = "10" and TP231ASpecified true, and TP231B =
        /// "20" and TP231BSpecified false, only TP231A is written, even though both strings hold
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP231A {
            get {
                return this.tP231AField;
            }
            set {
                this.tP231AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP231ASpecified {
            get {
                return this.tP231AFieldSpecified;
            }
            set {
                this.tP231AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP231B {
            get {
                return this.tP231BField;
            }
            set {
                this.tP231BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP231BSpecified {
            get {
                return this.tP231BFieldSpecified;
            }
            set {
                this.tP231BFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP231C and TP231D repeat the lettered layout, and each flag acts only on the element
        /// whose name it extends.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP231C {
            get {
                return this.tP231CField;
            }
            set {
                this.tP231CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP231CSpecified {
            get {
                return this.tP231CFieldSpecified;
            }
            set {
                this.tP231CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP231D {
            get {
                return this.tP231DField;
            }
            set {
                this.tP231DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP231DSpecified {
            get {
                return this.tP231DFieldSpecified;
            }
            set {
                this.tP231DFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F9913 sits between the TP231 group and TP233 with its own flag. Its getter returns only
        /// what was last stored and never derives anything from the neighbouring members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9913 {
            get {
                return this.f9913Field;
            }
            set {
                this.f9913Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9913Specified {
            get {
                return this.f9913FieldSpecified;
            }
            set {
                this.f9913FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP233 follows the same rule: a string value that reaches the XML only while
        /// TP233Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP233 {
            get {
                return this.tP233Field;
            }
            set {
                this.tP233Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP233Specified {
            get {
                return this.tP233FieldSpecified;
            }
            set {
                this.tP233FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE31 opens four alike groups, PEPE31 to PEPE34. Each group has a normalizedString head
        /// with no flag, a plain string with no flag (PEPE311 to PEPE314), and three lettered
        /// strings A, B and C that do have flags. The first two members of a group can only be left
        /// out by being null; the lettered ones need their flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string PEPE31 {
            get {
                return this.pEPE31Field;
            }
            set {
                this.pEPE31Field = value;
            }
        }
        
        /// <summary>
        /// PEPE311 has no Specified partner, so an empty string here is written as an empty
        /// element. Setting it to null is the only way to omit it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE311 {
            get {
                return this.pEPE311Field;
            }
            set {
                this.pEPE311Field = value;
            }
        }
        
        /// <summary>
        /// A trace for PEPE31A: with PEPE31A = "0" and PEPE31ASpecified true, the element is
        /// written with text 0. With the flag false it is absent, even though "0" is still stored
        /// and returned by the getter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE31A {
            get {
                return this.pEPE31AField;
            }
            set {
                this.pEPE31AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE31ASpecified {
            get {
                return this.pEPE31AFieldSpecified;
            }
            set {
                this.pEPE31AFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE31B and PEPE31C are independent of PEPE31A. Filling one lettered member and its flag
        /// does nothing to the other two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE31B {
            get {
                return this.pEPE31BField;
            }
            set {
                this.pEPE31BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE31BSpecified {
            get {
                return this.pEPE31BFieldSpecified;
            }
            set {
                this.pEPE31BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE31C {
            get {
                return this.pEPE31CField;
            }
            set {
                this.pEPE31CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE31CSpecified {
            get {
                return this.pEPE31CFieldSpecified;
            }
            set {
                this.pEPE31CFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE32 begins the second group with the same shape: the normalizedString head and
        /// PEPE312 have no flags, while PEPE32A, PEPE32B and PEPE32C each carry one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string PEPE32 {
            get {
                return this.pEPE32Field;
            }
            set {
                this.pEPE32Field = value;
            }
        }
        
        /// <summary>
        /// PEPE312 belongs with the PEPE32 group, not the PEPE31 group its name resembles, and like
        /// PEPE311 it is controlled only by being null or not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE312 {
            get {
                return this.pEPE312Field;
            }
            set {
                this.pEPE312Field = value;
            }
        }
        
        /// <summary>
        /// The three lettered PEPE32 members follow the rule of the PEPE31 ones: value and flag are
        /// set separately and both are needed for output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE32A {
            get {
                return this.pEPE32AField;
            }
            set {
                this.pEPE32AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE32ASpecified {
            get {
                return this.pEPE32AFieldSpecified;
            }
            set {
                this.pEPE32AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE32B {
            get {
                return this.pEPE32BField;
            }
            set {
                this.pEPE32BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE32BSpecified {
            get {
                return this.pEPE32BFieldSpecified;
            }
            set {
                this.pEPE32BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE32C {
            get {
                return this.pEPE32CField;
            }
            set {
                this.pEPE32CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE32CSpecified {
            get {
                return this.pEPE32CFieldSpecified;
            }
            set {
                this.pEPE32CFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE33 and PEPE313 head the third group. A null in either omits that element; any other
        /// string is written even while the lettered members of the group are all unflagged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string PEPE33 {
            get {
                return this.pEPE33Field;
            }
            set {
                this.pEPE33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE313 {
            get {
                return this.pEPE313Field;
            }
            set {
                this.pEPE313Field = value;
            }
        }
        
        /// <summary>
        /// PEPE33A, PEPE33B and PEPE33C each need their own flag set true to appear, whatever
        /// PEPE33 holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE33A {
            get {
                return this.pEPE33AField;
            }
            set {
                this.pEPE33AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE33ASpecified {
            get {
                return this.pEPE33AFieldSpecified;
            }
            set {
                this.pEPE33AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE33B {
            get {
                return this.pEPE33BField;
            }
            set {
                this.pEPE33BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE33BSpecified {
            get {
                return this.pEPE33BFieldSpecified;
            }
            set {
                this.pEPE33BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE33C {
            get {
                return this.pEPE33CField;
            }
            set {
                this.pEPE33CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE33CSpecified {
            get {
                return this.pEPE33CFieldSpecified;
            }
            set {
                this.pEPE33CFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE34 and PEPE314 head the last of the four groups, with the same null-only control
        /// over whether they are written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string PEPE34 {
            get {
                return this.pEPE34Field;
            }
            set {
                this.pEPE34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE314 {
            get {
                return this.pEPE314Field;
            }
            set {
                this.pEPE314Field = value;
            }
        }
        
        /// <summary>
        /// PEPE34A, PEPE34B and PEPE34C close the groups. Their flags are plain fields that nothing
        /// else in this code sets, so only the caller or the serializer changes them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE34A {
            get {
                return this.pEPE34AField;
            }
            set {
                this.pEPE34AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE34ASpecified {
            get {
                return this.pEPE34AFieldSpecified;
            }
            set {
                this.pEPE34AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE34B {
            get {
                return this.pEPE34BField;
            }
            set {
                this.pEPE34BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE34BSpecified {
            get {
                return this.pEPE34BFieldSpecified;
            }
            set {
                this.pEPE34BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE34C {
            get {
                return this.pEPE34CField;
            }
            set {
                this.pEPE34CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE34CSpecified {
            get {
                return this.pEPE34CFieldSpecified;
            }
            set {
                this.pEPE34CFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE2 stands apart from the four groups with its own flag, and nothing ties its presence
        /// to whether any PEPE3 member is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE2 {
            get {
                return this.pEPE2Field;
            }
            set {
                this.pEPE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE2Specified {
            get {
                return this.pEPE2FieldSpecified;
            }
            set {
                this.pEPE2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE41 to PEPE47, PEPE411 to PEPE417 and PEPE438 are all strings with flags. Each
        /// reaches the output only when its own flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE41 {
            get {
                return this.pEPE41Field;
            }
            set {
                this.pEPE41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE41Specified {
            get {
                return this.pEPE41FieldSpecified;
            }
            set {
                this.pEPE41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE42 {
            get {
                return this.pEPE42Field;
            }
            set {
                this.pEPE42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE42Specified {
            get {
                return this.pEPE42FieldSpecified;
            }
            set {
                this.pEPE42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE43 {
            get {
                return this.pEPE43Field;
            }
            set {
                this.pEPE43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE43Specified {
            get {
                return this.pEPE43FieldSpecified;
            }
            set {
                this.pEPE43FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE44 keeps its text whether or not PEPE44Specified is set, so reading the getter says
        /// nothing about what will be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE44 {
            get {
                return this.pEPE44Field;
            }
            set {
                this.pEPE44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE44Specified {
            get {
                return this.pEPE44FieldSpecified;
            }
            set {
                this.pEPE44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE45 {
            get {
                return this.pEPE45Field;
            }
            set {
                this.pEPE45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE45Specified {
            get {
                return this.pEPE45FieldSpecified;
            }
            set {
                this.pEPE45FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE46 {
            get {
                return this.pEPE46Field;
            }
            set {
                this.pEPE46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE46Specified {
            get {
                return this.pEPE46FieldSpecified;
            }
            set {
                this.pEPE46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE47 {
            get {
                return this.pEPE47Field;
            }
            set {
                this.pEPE47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE47Specified {
            get {
                return this.pEPE47FieldSpecified;
            }
            set {
                this.pEPE47FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE411 is a separate element, not a sub-part of PEPE41. The names overlap, but their
        /// fields and flags are distinct, and setting one leaves the other untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE411 {
            get {
                return this.pEPE411Field;
            }
            set {
                this.pEPE411Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE411Specified {
            get {
                return this.pEPE411FieldSpecified;
            }
            set {
                this.pEPE411FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE412 {
            get {
                return this.pEPE412Field;
            }
            set {
                this.pEPE412Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE412Specified {
            get {
                return this.pEPE412FieldSpecified;
            }
            set {
                this.pEPE412FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE413 {
            get {
                return this.pEPE413Field;
            }
            set {
                this.pEPE413Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE413Specified {
            get {
                return this.pEPE413FieldSpecified;
            }
            set {
                this.pEPE413FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE414 and the members after it up to PEPE417 repeat the layout, and an absent element
        /// on reading leaves each pair as the new object held it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE414 {
            get {
                return this.pEPE414Field;
            }
            set {
                this.pEPE414Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE414Specified {
            get {
                return this.pEPE414FieldSpecified;
            }
            set {
                this.pEPE414FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE415 {
            get {
                return this.pEPE415Field;
            }
            set {
                this.pEPE415Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE415Specified {
            get {
                return this.pEPE415FieldSpecified;
            }
            set {
                this.pEPE415FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE416 {
            get {
                return this.pEPE416Field;
            }
            set {
                this.pEPE416Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE416Specified {
            get {
                return this.pEPE416FieldSpecified;
            }
            set {
                this.pEPE416FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE417 {
            get {
                return this.pEPE417Field;
            }
            set {
                this.pEPE417Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE417Specified {
            get {
                return this.pEPE417FieldSpecified;
            }
            set {
                this.pEPE417FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PEPE438 ends the PEPE members; like them, it is written only with a true
        /// PEPE438Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PEPE438 {
            get {
                return this.pEPE438Field;
            }
            set {
                this.pEPE438Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PEPE438Specified {
            get {
                return this.pEPE438FieldSpecified;
            }
            set {
                this.pEPE438FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP234 is flagged, while the TP2341 below it is a normalizedString with no flag, so the
        /// two are controlled in different ways: a bool for TP234, null or not for TP2341.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP234 {
            get {
                return this.tP234Field;
            }
            set {
                this.tP234Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP234Specified {
            get {
                return this.tP234FieldSpecified;
            }
            set {
                this.tP234FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2341 is written whenever it is non-null, whatever TP234Specified says, because no flag
        /// in this code refers to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2341 {
            get {
                return this.tP2341Field;
            }
            set {
                this.tP2341Field = value;
            }
        }
        
        /// <summary>
        /// TP236 starts a run whose members are controlled in mixed ways. TP236, TP2362 and TP2365
        /// are flagged strings, TP2361 is an unflagged token, and TP2363 and TP2364 are flagged
        /// ushort values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP236 {
            get {
                return this.tP236Field;
            }
            set {
                this.tP236Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP236Specified {
            get {
                return this.tP236FieldSpecified;
            }
            set {
                this.tP236FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2361 has the token data type and no flag, so it is written whenever it is non-null,
        /// stored without trimming, and omitted only when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP2361 {
            get {
                return this.tP2361Field;
            }
            set {
                this.tP2361Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2362 {
            get {
                return this.tP2362Field;
            }
            set {
                this.tP2362Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2362Specified {
            get {
                return this.tP2362FieldSpecified;
            }
            set {
                this.tP2362FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2363 is a ushort, so it holds 0 to 65535 and can never be null. Without
        /// TP2363Specified, an unset value could not be told apart from 0. With TP2363 = 0 and the
        /// flag false, nothing is written; setting only the flag to true writes the element with
        /// text 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TP2363 {
            get {
                return this.tP2363Field;
            }
            set {
                this.tP2363Field = value;
            }
        }
        
        /// <summary>
        /// For this value-type member the flag is the only record of whether a number was actually
        /// supplied, since the field always holds some number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2363Specified {
            get {
                return this.tP2363FieldSpecified;
            }
            set {
                this.tP2363FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2364 has the same 0 to 65535 range. A larger int needs an explicit cast, and in an
        /// unchecked context (ushort)65536 wraps to 0 and (ushort)70000 wraps to 4464, values the
        /// setter stores without complaint.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TP2364 {
            get {
                return this.tP2364Field;
            }
            set {
                this.tP2364Field = value;
            }
        }
        
        /// <summary>
        /// As with TP2363, the serializer sets this flag to true when a TP2364 element is read,
        /// which is how callers tell a real 0 from no value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2364Specified {
            get {
                return this.tP2364FieldSpecified;
            }
            set {
                this.tP2364FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2365 returns to string storage with a flag, so unlike TP2363 and TP2364 it can also
        /// hold text that is not a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP2365 {
            get {
                return this.tP2365Field;
            }
            set {
                this.tP2365Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2365Specified {
            get {
                return this.tP2365FieldSpecified;
            }
            set {
                this.tP2365FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F25500 is a flagged string; its getter and setter only copy the field and never consult
        /// the TP236 members before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F25500 {
            get {
                return this.f25500Field;
            }
            set {
                this.f25500Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F25500Specified {
            get {
                return this.f25500FieldSpecified;
            }
            set {
                this.f25500FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP241, TP245, TP246 and TP248 each pair a string with its own flag, and every one needs
        /// both set to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP241 {
            get {
                return this.tP241Field;
            }
            set {
                this.tP241Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP241Specified {
            get {
                return this.tP241FieldSpecified;
            }
            set {
                this.tP241FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP245 {
            get {
                return this.tP245Field;
            }
            set {
                this.tP245Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP245Specified {
            get {
                return this.tP245FieldSpecified;
            }
            set {
                this.tP245FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP246 {
            get {
                return this.tP246Field;
            }
            set {
                this.tP246Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP246Specified {
            get {
                return this.tP246FieldSpecified;
            }
            set {
                this.tP246FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP248 {
            get {
                return this.tP248Field;
            }
            set {
                this.tP248Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP248Specified {
            get {
                return this.tP248FieldSpecified;
            }
            set {
                this.tP248FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2481 and TP249 both have the token data type and no flags, so each is written when
        /// non-null and omitted only when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP2481 {
            get {
                return this.tP2481Field;
            }
            set {
                this.tP2481Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TP249 {
            get {
                return this.tP249Field;
            }
            set {
                this.tP249Field = value;
            }
        }
        
        /// <summary>
        /// TP250 is flagged, while TP2501 after it is a normalizedString with no flag, the same
        /// split as TP234 and TP2341.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP250 {
            get {
                return this.tP250Field;
            }
            set {
                this.tP250Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP250Specified {
            get {
                return this.tP250FieldSpecified;
            }
            set {
                this.tP250FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TP2501 {
            get {
                return this.tP2501Field;
            }
            set {
                this.tP2501Field = value;
            }
        }
        
        /// <summary>
        /// F23500 and F23600 are flagged strings stored as given; nothing here parses them or
        /// checks them against each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F23500 {
            get {
                return this.f23500Field;
            }
            set {
                this.f23500Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F23500Specified {
            get {
                return this.f23500FieldSpecified;
            }
            set {
                this.f23500FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F23600 {
            get {
                return this.f23600Field;
            }
            set {
                this.f23600Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F23600Specified {
            get {
                return this.f23600FieldSpecified;
            }
            set {
                this.f23600FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP250TR is a separate flagged element, and setting TP250 or its flag has no effect on
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP250TR {
            get {
                return this.tP250TRField;
            }
            set {
                this.tP250TRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP250TRSpecified {
            get {
                return this.tP250TRFieldSpecified;
            }
            set {
                this.tP250TRFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F24640 follows the same pairing, and only a true F24640Specified lets its text out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F24640 {
            get {
                return this.f24640Field;
            }
            set {
                this.f24640Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F24640Specified {
            get {
                return this.f24640FieldSpecified;
            }
            set {
                this.f24640FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F53510 and F53590 close the members, each a string with its own flag and the same
        /// separate value and flag setting as the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F53510 {
            get {
                return this.f53510Field;
            }
            set {
                this.f53510Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F53510Specified {
            get {
                return this.f53510FieldSpecified;
            }
            set {
                this.f53510FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F53590 {
            get {
                return this.f53590Field;
            }
            set {
                this.f53590Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F53590Specified {
            get {
                return this.f53590FieldSpecified;
            }
            set {
                this.f53590FieldSpecified = value;
            }
        }
    }
}
