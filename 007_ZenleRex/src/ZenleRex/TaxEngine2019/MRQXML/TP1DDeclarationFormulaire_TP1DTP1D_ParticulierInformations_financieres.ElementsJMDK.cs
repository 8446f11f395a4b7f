/*
 * Maps a block of unqualified XML child elements onto public properties for XmlSerializer, with
 * each getter and setter passing straight through to a backing field, applying no checks, defaults
 * or conversions. Most values sit beside a bool named after them plus Specified and marked
 * XmlIgnore. The serializer writes the element only while that flag is true, and sets the flag to
 * true when it reads the element, so code that fills a value must set its flag too. Element names
 * come from property names, so renaming either half of a pair changes the XML or breaks the
 * pairing. Some string members declare the schema types normalizedString or token.
 */
namespace ZenleRex.TaxEngine2019.MRQXML {
    using System.Xml.Serialization;
    
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J22Specified {
            // XmlSerializer finds this flag only through its exact name, J22 plus Specified.
            // Before writing J22 it reads the flag and skips the element when it is false. While
            // reading a document it sets the flag to true as soon as J22 appears, so a false value
            // after deserialization means the element was absent from the input.
            get {
                return this.j22FieldSpecified;
            }
            set {
                // Setting this to true does not force output on its own. If J22 is null at that
                // moment the serializer still writes nothing for it, because a null string in a
                // non-nullable element is omitted.
                this.j22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J222 {
            // Returns whatever text was stored, with no trimming, parsing or numeric check, so any
            // format the receiving schema expects for J222 has to be produced before assignment.
            get {
                return this.j222Field;
            }
            set {
                // Assigning J222 leaves J222Specified as it was. A caller that fills the value but
                // forgets the flag gets an output document without this element and no error.
                this.j222Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J222Specified {
            get {
                // Because of XmlIgnore, the flag itself never appears in the XML; it exists only
                // as the in-memory switch the serializer consults for J222.
                return this.j222FieldSpecified;
            }
            set {
                this.j222FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J223
        {
            // Form Unqualified writes J223 with no namespace, even inside a namespace-qualified
            // parent. When reading, a J223 that does carry the parent's namespace does not match
            // this member and is handled as an unknown element, so this property is not assigned
            // and J223Specified stays false.
            get
            {
                return this.j223Field;
            }
            set
            {
                this.j223Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J223Specified
        {
            get
            {
                return this.j223FieldSpecified;
            }
            set
            {
                // Clearing the flag drops J223 from the next serialization while keeping its text
                // in memory; the stored string is not touched by this setter.
                this.j223FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J224
        {
            // The attribute gives no ElementName, so the element is named J224 after the property.
            // Renaming the property renames the element in every document written or read.
            get
            {
                return this.j224Field;
            }
            set
            {
                this.j224Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J224Specified
        {
            get
            {
                return this.j224FieldSpecified;
            }
            set
            {
                // If J224 is renamed and this flag is not renamed to match, XmlSerializer no
                // longer pairs them. The renamed string is then written whenever it is non-null,
                // and this bool no longer controls anything.
                this.j224FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J225
        {
            // J225 is typed as string, so any amount or code in this element travels as raw text.
            // Turning it into a number, and handling an unparsable value, is left to the code that
            // reads the property.
            get
            {
                return this.j225Field;
            }
            set
            {
                this.j225Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J225Specified
        {
            get
            {
                // Code that copies an instance member by member has to carry this flag along with
                // J225. Otherwise the copy serializes without J225 even though its text is
                // present.
                return this.j225FieldSpecified;
            }
            set
            {
                this.j225FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J226
        {
            get
            {
                // An empty string is not null, so with J226Specified true the serializer writes an
                // empty J226 element instead of omitting it. To remove the element, clear the flag
                // rather than blanking the value.
                return this.j226Field;
            }
            set
            {
                this.j226Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J226Specified
        {
            get
            {
                return this.j226FieldSpecified;
            }
            set
            {
                this.j226FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J227
        {
            get
            {
                // Reads and writes of J227 go through the same field, so text read from one
                // document is written back verbatim when the object is serialized again, provided
                // J227Specified is still true.
                return this.j227Field;
            }
            set
            {
                this.j227Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J227Specified
        {
            get
            {
                // Deserialization leaves this flag false when J227 is missing from the input, and
                // in that case the J227 setter is never called.
                return this.j227FieldSpecified;
            }
            set
            {
                this.j227FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J24 {
            get {
                // J24 follows the same value-plus-flag contract as the J22x members above. The
                // different brace layout has no effect on serialization.
                return this.j24Field;
            }
            set {
                this.j24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J24Specified {
            get {
                return this.j24FieldSpecified;
            }
            set {
                // Toggling this flag is the only way to include or exclude J24 without changing
                // its text; the getter and setter do nothing beyond storing the bool.
                this.j24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J301 {
            get {
                // J301 and J302 are independent. Setting one does not set, clear or check the
                // other, and each keeps its own flag.
                return this.j301Field;
            }
            set {
                this.j301Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J301Specified {
            get {
                return this.j301FieldSpecified;
            }
            set {
                this.j301FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J302 {
            get {
                // Null assigned here while J302Specified is true produces no element, the same
                // outcome as a false flag. Both a non-null value and a true flag are needed for
                // J302 to appear.
                return this.j302Field;
            }
            set {
                this.j302Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J302Specified {
            get {
                return this.j302FieldSpecified;
            }
            set {
                this.j302FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J311 {
            get {
                // The getter has no side effects, so the serializer reading J311 during output
                // never changes the stored text or its flag.
                return this.j311Field;
            }
            set {
                this.j311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J311Specified {
            get {
                return this.j311FieldSpecified;
            }
            set {
                this.j311FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J312 {
            get {
                return this.j312Field;
            }
            set {
                this.j312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J312Specified {
            get {
                return this.j312FieldSpecified;
            }
            set {
                this.j312FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte J321 {
            get {
                // Byte maps to xs:unsignedByte, so only whole numbers from 0 to 255 are accepted.
                // An incoming J321 outside that range or with a fraction makes XmlSerializer throw
                // instead of clamping the value.
                return this.j321Field;
            }
            set {
                // Byte is a value type, so J321 reads 0 both for a real zero and for an element
                // that was never supplied; only J321Specified tells the two apart.
                this.j321Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J321Specified {
            // For a value type such as J321, this flag is the only way to leave the element out,
            // since the value can never be null. With the flag true, a zero is written as 0.
            get {
                return this.j321FieldSpecified;
            }
            set {
                this.j321FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte J322 {
            get {
                // C# arithmetic on bytes yields int, so storing a computed result here needs a
                // cast. In an unchecked context that cast wraps: (byte)300 gives 300 - 256 = 44.
                return this.j322Field;
            }
            set {
                this.j322Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J322Specified {
            get {
                return this.j322FieldSpecified;
            }
            set {
                // Set this together with J322 whenever a computed value must appear, including
                // zero. Leaving it false omits the element no matter what J322 holds.
                this.j322FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J331 {
            get {
                // J331 and J332 are strings, unlike J321 and J322 just above. They keep whatever
                // text the document held, with no range or number check.
                return this.j331Field;
            }
            set {
                this.j331Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J331Specified {
            get {
                return this.j331FieldSpecified;
            }
            set {
                this.j331FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J332 {
            get {
                return this.j332Field;
            }
            set {
                this.j332Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J332Specified {
            get {
                return this.j332FieldSpecified;
            }
            set {
                this.j332FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J34 {
            get {
                // J34 and J36 carry no DataType, so their text maps to plain xs:string and any
                // characters are stored as given.
                return this.j34Field;
            }
            set {
                this.j34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J34Specified {
            get {
                return this.j34FieldSpecified;
            }
            set {
                this.j34FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J36 {
            get {
                return this.j36Field;
            }
            set {
                this.j36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J36Specified {
            get {
                return this.j36FieldSpecified;
            }
            set {
                this.j36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J50
        {
            get
            {
                // The serializer looks up J50Specified by name, not by position, so moving the
                // flag elsewhere in the class does not affect the pairing.
                return this.j50Field;
            }
            set
            {
                this.j50Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J50Specified
        {
            get
            {
                return this.j50FieldSpecified;
            }
            set
            {
                this.j50FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J52 {
            get {
                return this.j52Field;
            }
            set {
                this.j52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J52Specified {
            get {
                return this.j52FieldSpecified;
            }
            set {
                this.j52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J54 {
            get {
                return this.j54Field;
            }
            set {
                this.j54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J54Specified {
            get {
                return this.j54FieldSpecified;
            }
            set {
                this.j54FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J56 {
            get {
                return this.j56Field;
            }
            set {
                this.j56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J56Specified {
            get {
                return this.j56FieldSpecified;
            }
            set {
                this.j56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J74 {
            get {
                // J74 and J75 are separate elements with separate flags. Nothing here keeps them
                // consistent with each other, so any rule linking them belongs to callers.
                return this.j74Field;
            }
            set {
                this.j74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J74Specified {
            get {
                return this.j74FieldSpecified;
            }
            set {
                this.j74FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J75 {
            get {
                return this.j75Field;
            }
            set {
                this.j75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J75Specified {
            get {
                return this.j75FieldSpecified;
            }
            set {
                this.j75FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J80 {
            get {
                // J80 through J90 repeat the string-plus-flag pattern. Each pair is independent,
                // and none of these setters validates or cross-checks its input.
                return this.j80Field;
            }
            set {
                this.j80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J80Specified {
            get {
                return this.j80FieldSpecified;
            }
            set {
                this.j80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J81 {
            get {
                return this.j81Field;
            }
            set {
                this.j81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J81Specified {
            get {
                return this.j81FieldSpecified;
            }
            set {
                this.j81FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J82 {
            get {
                // To emit J82, callers assign the text and then set J82Specified to true. The
                // order of the two steps does not matter, because nothing is written until
                // serialization runs.
                return this.j82Field;
            }
            set {
                this.j82Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J82Specified {
            get {
                return this.j82FieldSpecified;
            }
            set {
                this.j82FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J84 {
            get {
                return this.j84Field;
            }
            set {
                this.j84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J84Specified {
            get {
                return this.j84FieldSpecified;
            }
            set {
                this.j84FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J87 {
            get {
                return this.j87Field;
            }
            set {
                this.j87Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J87Specified {
            get {
                return this.j87FieldSpecified;
            }
            set {
                this.j87FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J88 {
            get {
                return this.j88Field;
            }
            set {
                this.j88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J88Specified {
            get {
                return this.j88FieldSpecified;
            }
            set {
                this.j88FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J89 {
            get {
                return this.j89Field;
            }
            set {
                this.j89Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J89Specified {
            get {
                return this.j89FieldSpecified;
            }
            set {
                this.j89FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string J90 {
            get {
                return this.j90Field;
            }
            set {
                this.j90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool J90Specified {
            get {
                return this.j90FieldSpecified;
            }
            set {
                this.j90FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD61 {
            get {
                // DataType normalizedString declares xs:normalizedString, whose values may not
                // contain carriage return, line feed or tab. Multi-line text assigned here yields
                // output that a schema validator rejects.
                return this.mD61Field;
            }
            set {
                this.mD61Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD62 {
            // Text is returned exactly as stored. The normalizedString DataType describes the
            // schema, but this getter does not replace line breaks or tabs.
            get {
                return this.mD62Field;
            }
            set {
                this.mD62Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD63 {
            get {
                return this.mD63Field;
            }
            set {
                this.mD63Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD71 {
            // MD71 through MD73 return to the flag-gated form and carry no schema DataType, so
            // ordinary xs:string rules apply to their text.
            get {
                return this.mD71Field;
            }
            set {
                this.mD71Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD71Specified {
            get {
                return this.mD71FieldSpecified;
            }
            set {
                // As with the J members, assigning MD71 does not touch this flag; both must be set
                // for the element to appear.
                this.mD71FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD72 {
            get {
                return this.mD72Field;
            }
            set {
                this.mD72Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD72Specified {
            get {
                return this.mD72FieldSpecified;
            }
            set {
                this.mD72FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD73 {
            get {
                return this.mD73Field;
            }
            set {
                this.mD73Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD73Specified {
            get {
                return this.mD73FieldSpecified;
            }
            set {
                this.mD73FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD81 {
            get {
                // Like MD61 to MD63, MD81 declares xs:normalizedString. A value such as
                // "line1\nline2" must be flattened, for example to "line1 line2", before it is
                // valid.
                return this.mD81Field;
            }
            set {
                this.mD81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD82 {
            get {
                return this.mD82Field;
            }
            set {
                this.mD82Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD83 {
            get {
                return this.mD83Field;
            }
            set {
                this.mD83Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD91 {
            get {
                // MD91 to MD93 share the normalizedString type but use three separate fields, so
                // each is stored and written on its own.
                return this.mD91Field;
            }
            set {
                this.mD91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD92 {
            get {
                return this.mD92Field;
            }
            set {
                this.mD92Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MD93 {
            get {
                return this.mD93Field;
            }
            set {
                this.mD93Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MD101 {
            get {
                // xs:token is stricter than normalizedString. Besides line breaks and tabs, it
                // forbids leading or trailing spaces and runs of two or more spaces, so " A  B "
                // fails validation while "A B" passes.
                return this.mD101Field;
            }
            set {
                this.mD101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MD102 {
            get {
                return this.mD102Field;
            }
            set {
                this.mD102Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MD103 {
            get {
                return this.mD103Field;
            }
            set {
                this.mD103Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MD111 {
            get {
                // The setter does not collapse spaces. A token value built by concatenation, such
                // as first + " " + last with last empty, ends in a space and breaks the xs:token
                // rule.
                return this.mD111Field;
            }
            set {
                this.mD111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MD112 {
            get {
                return this.mD112Field;
            }
            set {
                this.mD112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MD113 {
            get {
                return this.mD113Field;
            }
            set {
                this.mD113Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD151 {
            get {
                // MD151 to MD193 return to the string-plus-flag form with no DataType. Each group
                // of three uses separate fields and separate flags.
                return this.mD151Field;
            }
            set {
                this.mD151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD151Specified {
            get {
                return this.mD151FieldSpecified;
            }
            set {
                this.mD151FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD152 {
            get {
                return this.mD152Field;
            }
            set {
                this.mD152Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD152Specified {
            get {
                // A false value here after reading a document means MD152 was not present in that
                // input; the flag is not derived from the text.
                return this.mD152FieldSpecified;
            }
            set {
                this.mD152FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD153 {
            get {
                return this.mD153Field;
            }
            set {
                this.mD153Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD153Specified {
            get {
                return this.mD153FieldSpecified;
            }
            set {
                this.mD153FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD161 {
            get {
                // MD161 stores and returns its text unchanged. Whether it is written depends on
                // MD161Specified together with the text being non-null.
                return this.mD161Field;
            }
            set {
                this.mD161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD161Specified {
            get {
                return this.mD161FieldSpecified;
            }
            set {
                this.mD161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD162 {
            get {
                return this.mD162Field;
            }
            set {
                this.mD162Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD162Specified {
            get {
                return this.mD162FieldSpecified;
            }
            set {
                this.mD162FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD163 {
            get {
                return this.mD163Field;
            }
            set {
                this.mD163Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD163Specified {
            get {
                return this.mD163FieldSpecified;
            }
            set {
                this.mD163FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD171 {
            get {
                // The setter only stores the reference, so assigning the same string to MD171 and
                // another member shares one immutable string, with no effect on either element.
                return this.mD171Field;
            }
            set {
                this.mD171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD171Specified {
            get {
                return this.mD171FieldSpecified;
            }
            set {
                this.mD171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD172 {
            get {
                return this.mD172Field;
            }
            set {
                this.mD172Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD172Specified {
            get {
                return this.mD172FieldSpecified;
            }
            set {
                this.mD172FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD173 {
            get {
                return this.mD173Field;
            }
            set {
                this.mD173Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD173Specified {
            get {
                return this.mD173FieldSpecified;
            }
            set {
                this.mD173FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD181 {
            get {
                return this.mD181Field;
            }
            set {
                this.mD181Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD181Specified {
            get {
                return this.mD181FieldSpecified;
            }
            set {
                this.mD181FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD182 {
            get {
                return this.mD182Field;
            }
            set {
                this.mD182Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD182Specified {
            get {
                return this.mD182FieldSpecified;
            }
            set {
                this.mD182FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD183 {
            get {
                return this.mD183Field;
            }
            set {
                this.mD183Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD183Specified {
            get {
                return this.mD183FieldSpecified;
            }
            set {
                this.mD183FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD191 {
            get {
                // MD191 to MD193 end the MD string groups. Their element names, like all the
                // others here, are the property names written without a namespace.
                return this.mD191Field;
            }
            set {
                this.mD191Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD191Specified {
            get {
                return this.mD191FieldSpecified;
            }
            set {
                this.mD191FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD192 {
            get {
                return this.mD192Field;
            }
            set {
                this.mD192Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD192Specified {
            get {
                return this.mD192FieldSpecified;
            }
            set {
                this.mD192FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MD193 {
            get {
                return this.mD193Field;
            }
            set {
                this.mD193Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD193Specified {
            get {
                return this.mD193FieldSpecified;
            }
            set {
                this.mD193FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur MD99 {
            get {
                // MD99 holds an indicateur rather than text. How each value is spelled in XML is
                // fixed by that type's own serialization mapping, while MD99Specified decides
                // whether the element appears at all.
                return this.mD99Field;
            }
            set {
                this.mD99Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MD99Specified {
            get {
                return this.mD99FieldSpecified;
            }
            set {
                // Reading a document without MD99 leaves this flag false, which is how callers
                // tell an absent indicator from one that was read.
                this.mD99FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K36 {
            get {
                // K36 onward keep the string-plus-flag shape. The serializer treats these K
                // strings exactly as it treats the J and MD strings.
                return this.k36Field;
            }
            set {
                this.k36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K36Specified {
            get {
                return this.k36FieldSpecified;
            }
            set {
                this.k36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K37 {
            get {
                return this.k37Field;
            }
            set {
                this.k37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K37Specified {
            get {
                return this.k37FieldSpecified;
            }
            set {
                this.k37FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K40 {
            // K40 is matched by element name when reading, so its position relative to K41, K44 or
            // K46 in the input does not change which property receives the text.
            get {
                return this.k40Field;
            }
            set {
                this.k40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K40Specified {
            get {
                return this.k40FieldSpecified;
            }
            set {
                this.k40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K46 {
            get {
                return this.k46Field;
            }
            set {
                this.k46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K46Specified {
            get {
                return this.k46FieldSpecified;
            }
            set {
                this.k46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K41 {
            get {
                return this.k41Field;
            }
            set {
                this.k41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K41Specified {
            get {
                return this.k41FieldSpecified;
            }
            set {
                this.k41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K44 {
            get {
                return this.k44Field;
            }
            set {
                this.k44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K44Specified {
            get {
                return this.k44FieldSpecified;
            }
            set {
                this.k44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string K48 {
            get {
                return this.k48Field;
            }
            set {
                this.k48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K48Specified {
            get {
                return this.k48FieldSpecified;
            }
            set {
                this.k48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K50 {
            get {
                // K50 to K58 each pair an indicateur with its own Specified flag, so any subset of
                // these indicators can be present in one document.
                return this.k50Field;
            }
            set {
                this.k50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K50Specified {
            get {
                return this.k50FieldSpecified;
            }
            set {
                // Setting this flag while K50 still holds its type's default value writes that
                // default as the element's content.
                this.k50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K51 {
            get {
                return this.k51Field;
            }
            set {
                this.k51Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K51Specified {
            get {
                return this.k51FieldSpecified;
            }
            set {
                this.k51FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K52 {
            get {
                return this.k52Field;
            }
            set {
                this.k52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K52Specified {
            get {
                return this.k52FieldSpecified;
            }
            set {
                this.k52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K53 {
            get {
                return this.k53Field;
            }
            set {
                this.k53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K53Specified {
            get {
                return this.k53FieldSpecified;
            }
            set {
                this.k53FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K54 {
            get {
                // K54 and its neighbours are stored separately. Setting one indicator has no
                // effect on the value or flag of any other.
                return this.k54Field;
            }
            set {
                this.k54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K54Specified {
            get {
                return this.k54FieldSpecified;
            }
            set {
                this.k54FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K55 {
            get {
                return this.k55Field;
            }
            set {
                this.k55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K55Specified {
            get {
                return this.k55FieldSpecified;
            }
            set {
                this.k55FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K56 {
            get {
                return this.k56Field;
            }
            set {
                this.k56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K56Specified {
            get {
                return this.k56FieldSpecified;
            }
            set {
                this.k56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K57 {
            get {
                return this.k57Field;
            }
            set {
                this.k57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K57Specified {
            get {
                return this.k57FieldSpecified;
            }
            set {
                this.k57FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K58 {
            get {
                return this.k58Field;
            }
            set {
                // The setter stores the value as given. Any restriction on which indicateur values
                // K58 may take comes from that type, not from this property.
                this.k58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K58Specified {
            get {
                return this.k58FieldSpecified;
            }
            set {
                this.k58FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur K59 {
            get {
                // K59 is the last member in this part. Its element name is the property name, and
                // its getter and setter touch only its own field.
                return this.k59Field;
            }
            set {
                this.k59Field = value;
            }
        }
    }
}
