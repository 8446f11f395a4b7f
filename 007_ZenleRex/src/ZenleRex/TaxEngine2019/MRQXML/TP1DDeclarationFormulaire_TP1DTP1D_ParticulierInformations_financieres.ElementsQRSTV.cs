using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2019.MRQXML {

/// <remarks/>
public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
    
    private string q53Field;
    
    private bool q53FieldSpecified;
    
    private string r10Field;
    
    private bool r10FieldSpecified;
    
    private string r11Field;
    
    private bool r11FieldSpecified;
    
    private string r12Field;
    
    private bool r12FieldSpecified;
    
    private string r14Field;
    
    private bool r14FieldSpecified;
    
    private string r18Field;
    
    private bool r18FieldSpecified;
    
    private string r20Field;
    
    private bool r20FieldSpecified;
    
    private string r22Field;
    
    private bool r22FieldSpecified;
    
    private string r24Field;
    
    private bool r24FieldSpecified;
    
    private string r26Field;
    
    private bool r26FieldSpecified;
    
    private string r30Field;
    
    private bool r30FieldSpecified;

    private string f54377Field;

    private bool f54377FieldSpecified;

    private string r31Field;
    
    private bool r31FieldSpecified;
    
    private string r32Field;
    
    private bool r32FieldSpecified;
    
    private string r34Field;
    
    private bool r34FieldSpecified;
    
    private string r35Field;
    
    private bool r35FieldSpecified;
    
    private string r36Field;
    
    private bool r36FieldSpecified;
    
    private string r37Field;
    
    private bool r37FieldSpecified;
    
    private string r38Field;
    
    private bool r38FieldSpecified;

    private string f45000Field;

    private bool f45000FieldSpecified;

    private string r40Field;
    
    private bool r40FieldSpecified;

    private string f45100Field;

    private bool f45100FieldSpecified;

    private string r42Field;
    
    private bool r42FieldSpecified;
    
    private string r44Field;
    
    private bool r44FieldSpecified;
    
    private string s4Field;
    
    private bool s4FieldSpecified;
    
    private string s6Field;
    
    private bool s6FieldSpecified;
    
    private string s8Field;
    
    private bool s8FieldSpecified;
    
    private string s9Field;
    
    private bool s9FieldSpecified;
    
    private string s101Field;
    
    private bool s101FieldSpecified;
    
    private string s10Field;
    
    private bool s10FieldSpecified;
    
    private string s11Field;
    
    private bool s11FieldSpecified;
    
    private string s12Field;
    
    private bool s12FieldSpecified;
    
    private string s14Field;
    
    private bool s14FieldSpecified;
    
    private string s16Field;
    
    private bool s16FieldSpecified;
    
    private string t34Field;
    
    private bool t34FieldSpecified;
    
    private string t37Field;
    
    private bool t37FieldSpecified;
    
    private string t38Field;
    
    private bool t38FieldSpecified;
    
    private string t39Field;
    
    private bool t39FieldSpecified;
    
    private string t40Field;
    
    private bool t40FieldSpecified;
    
    private indicateur t405Field;
    
    private bool t405FieldSpecified;
    
    private string t41Field;
    
    private bool t41FieldSpecified;

    private string f32000Field;

    private bool f32000FieldSpecified;

    private string t42Field;
    
    private bool t42FieldSpecified;
    
    private string t43Field;
    
    private bool t43FieldSpecified;
    
    private string t44Field;
    
    private bool t44FieldSpecified;
    
    private string t441Field;
    
    private bool t441FieldSpecified;
    
    private string t45Field;
    
    private bool t45FieldSpecified;
    
    private string t46Field;
    
    private bool t46FieldSpecified;
    
    private string t47Field;
    
    private bool t47FieldSpecified;
    
    private string t48Field;
    
    private bool t48FieldSpecified;
    
    private string t51Field;
    
    private bool t51FieldSpecified;
    
    private string t52Field;
    
    private bool t52FieldSpecified;
    
    private string t53Field;
    
    private bool t53FieldSpecified;
    
    private string t54Field;
    
    private bool t54FieldSpecified;
    
    private string t56Field;
    
    private bool t56FieldSpecified;
    
    private string t58Field;
    
    private bool t58FieldSpecified;
    
    private string t60Field;
    
    private bool t60FieldSpecified;
    
    private string t62Field;
    
    private bool t62FieldSpecified;
    
    private string t66Field;
    
    private bool t66FieldSpecified;
    
    private string v80Field;
    
    private bool v80FieldSpecified;
    
    private string v1Field;
    
    private bool v1FieldSpecified;
    
    private string v2Field;
    
    private bool v2FieldSpecified;
    
    private string v3Field;
    
    private bool v3FieldSpecified;
    
    private string v4Field;
    
    private bool v4FieldSpecified;
    
    private string v5AField;
    
    private bool v5AFieldSpecified;
    
    private string v5Field;
    
    private bool v5FieldSpecified;
    
    private string v6Field;
    
    private bool v6FieldSpecified;
    
    private string v7Field;
    
    private bool v7FieldSpecified;
    
    private string v8Field;
    
    private bool v8FieldSpecified;
    
    private string v9Field;
    
    private bool v9FieldSpecified;
    
    private string v10Field;
    
    private bool v10FieldSpecified;
    
    private string v11Field;
    
    private bool v11FieldSpecified;
    
    private string v12Field;
    
    private bool v12FieldSpecified;
    
    private string v13Field;
    
    private bool v13FieldSpecified;
    
    private string v14Field;
    
    private bool v14FieldSpecified;
    
    private string v21Field;
    
    private bool v21FieldSpecified;
    
    private string v22Field;
    
    private bool v22FieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Q53 {
        get {
            return this.q53Field;
        }
        set {
            this.q53Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Q53Specified {
        get {
            return this.q53FieldSpecified;
        }
        set {
            this.q53FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R10 {
        get {
            return this.r10Field;
        }
        set {
            this.r10Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R10Specified {
        get {
            return this.r10FieldSpecified;
        }
        set {
            this.r10FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R11 {
        get {
            return this.r11Field;
        }
        set {
            this.r11Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R11Specified {
        get {
            return this.r11FieldSpecified;
        }
        set {
            this.r11FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R12 {
        get {
            return this.r12Field;
        }
        set {
            this.r12Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R12Specified {
        get {
            return this.r12FieldSpecified;
        }
        set {
            this.r12FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R14 {
        get {
            return this.r14Field;
        }
        set {
            this.r14Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R14Specified {
        get {
            return this.r14FieldSpecified;
        }
        set {
            this.r14FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R18 {
        get {
            return this.r18Field;
        }
        set {
            this.r18Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R18Specified {
        get {
            return this.r18FieldSpecified;
        }
        set {
            this.r18FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R20 {
        get {
            return this.r20Field;
        }
        set {
            this.r20Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R20Specified {
        get {
            return this.r20FieldSpecified;
        }
        set {
            this.r20FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R22 {
        get {
            return this.r22Field;
        }
        set {
            this.r22Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R22Specified {
        get {
            return this.r22FieldSpecified;
        }
        set {
            this.r22FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R24 {
        get {
            return this.r24Field;
        }
        set {
            this.r24Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R24Specified {
        get {
            return this.r24FieldSpecified;
        }
        set {
            this.r24FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R26 {
        get {
            return this.r26Field;
        }
        set {
            this.r26Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R26Specified {
        get {
            return this.r26FieldSpecified;
        }
        set {
            this.r26FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R30 {
        get {
            return this.r30Field;
        }
        set {
            this.r30Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R30Specified {
        get {
            return this.r30FieldSpecified;
        }
        set {
            this.r30FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string F54377 {
        get {
            return this.f54377Field;
        }
        set {
            this.f54377Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool F54377Specified {
        get {
            return this.f54377FieldSpecified;
        }
        set {
            this.f54377FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R31 {
        get {
            return this.r31Field;
        }
        set {
            this.r31Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R31Specified {
        get {
            return this.r31FieldSpecified;
        }
        set {
            this.r31FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R32 {
        get {
            return this.r32Field;
        }
        set {
            this.r32Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R32Specified {
        get {
            return this.r32FieldSpecified;
        }
        set {
            this.r32FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R34 {
        get {
            return this.r34Field;
        }
        set {
            this.r34Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R34Specified {
        get {
            return this.r34FieldSpecified;
        }
        set {
            this.r34FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R35 {
        get {
            return this.r35Field;
        }
        set {
            this.r35Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R35Specified {
        get {
            return this.r35FieldSpecified;
        }
        set {
            this.r35FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R36 {
        get {
            return this.r36Field;
        }
        set {
            this.r36Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R36Specified {
        get {
            return this.r36FieldSpecified;
        }
        set {
            this.r36FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R37 {
        get {
            return this.r37Field;
        }
        set {
            this.r37Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R37Specified {
        get {
            return this.r37FieldSpecified;
        }
        set {
            this.r37FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R38 {
        get {
            return this.r38Field;
        }
        set {
            this.r38Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R38Specified {
        get {
            return this.r38FieldSpecified;
        }
        set {
            this.r38FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string F45000 {
        get {
            return this.f45000Field;
        }
        set {
            this.f45000Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool F45000Specified {
        get {
            return this.f45000FieldSpecified;
        }
        set {
            this.f45000FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R40 {
        get {
            return this.r40Field;
        }
        set {
            this.r40Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R40Specified {
        get {
            return this.r40FieldSpecified;
        }
        set {
            this.r40FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string F45100
    {
        get
        {
            return this.f45100Field;
        }
        set
        {
            this.f45100Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool F45100Specified
    {
        get
        {
            return this.f45100FieldSpecified;
        }
        set
        {
            this.f45100FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R42 {
        get {
            return this.r42Field;
        }
        set {
            this.r42Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R42Specified {
        get {
            return this.r42FieldSpecified;
        }
        set {
            this.r42FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string R44 {
        get {
            return this.r44Field;
        }
        set {
            this.r44Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool R44Specified {
        get {
            return this.r44FieldSpecified;
        }
        set {
            this.r44FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S4 {
        get {
            return this.s4Field;
        }
        set {
            this.s4Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S4Specified {
        get {
            return this.s4FieldSpecified;
        }
        set {
            this.s4FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S6 {
        get {
            return this.s6Field;
        }
        set {
            this.s6Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S6Specified {
        get {
            return this.s6FieldSpecified;
        }
        set {
            this.s6FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S8 {
        get {
            return this.s8Field;
        }
        set {
            this.s8Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S8Specified {
        get {
            return this.s8FieldSpecified;
        }
        set {
            this.s8FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S9 {
        get {
            return this.s9Field;
        }
        set {
            this.s9Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S9Specified {
        get {
            return this.s9FieldSpecified;
        }
        set {
            this.s9FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S101 {
        get {
            return this.s101Field;
        }
        set {
            this.s101Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S101Specified {
        get {
            return this.s101FieldSpecified;
        }
        set {
            this.s101FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S10 {
        get {
            return this.s10Field;
        }
        set {
            this.s10Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S10Specified {
        get {
            return this.s10FieldSpecified;
        }
        set {
            this.s10FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S11 {
        get {
            return this.s11Field;
        }
        set {
            this.s11Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S11Specified {
        get {
            return this.s11FieldSpecified;
        }
        set {
            this.s11FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S12 {
        get {
            return this.s12Field;
        }
        set {
            this.s12Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S12Specified {
        get {
            return this.s12FieldSpecified;
        }
        set {
            this.s12FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S14 {
        get {
            return this.s14Field;
        }
        set {
            this.s14Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S14Specified {
        get {
            return this.s14FieldSpecified;
        }
        set {
            this.s14FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string S16 {
        get {
            return this.s16Field;
        }
        set {
            this.s16Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool S16Specified {
        get {
            return this.s16FieldSpecified;
        }
        set {
            this.s16FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T34 {
        get {
            return this.t34Field;
        }
        set {
            this.t34Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T34Specified {
        get {
            return this.t34FieldSpecified;
        }
        set {
            this.t34FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T37 {
        get {
            return this.t37Field;
        }
        set {
            this.t37Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T37Specified {
        get {
            return this.t37FieldSpecified;
        }
        set {
            this.t37FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T38 {
        get {
            return this.t38Field;
        }
        set {
            this.t38Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T38Specified {
        get {
            return this.t38FieldSpecified;
        }
        set {
            this.t38FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T39 {
        get {
            return this.t39Field;
        }
        set {
            this.t39Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T39Specified {
        get {
            return this.t39FieldSpecified;
        }
        set {
            this.t39FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T40 {
        get {
            return this.t40Field;
        }
        set {
            this.t40Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T40Specified {
        get {
            return this.t40FieldSpecified;
        }
        set {
            this.t40FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public indicateur T405 {
        get {
            return this.t405Field;
        }
        set {
            this.t405Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T405Specified {
        get {
            return this.t405FieldSpecified;
        }
        set {
            this.t405FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T41 {
        get {
            return this.t41Field;
        }
        set {
            this.t41Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T41Specified {
        get {
            return this.t41FieldSpecified;
        }
        set {
            this.t41FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string F32000 {
        get {
            return this.f32000Field;
        }
        set {
            this.f32000Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool F32000Specified {
        get {
            return this.f32000FieldSpecified;
        }
        set {
            this.f32000FieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T42 {
        get {
            return this.t42Field;
        }
        set {
            this.t42Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T42Specified {
        get {
            return this.t42FieldSpecified;
        }
        set {
            this.t42FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T43 {
        get {
            return this.t43Field;
        }
        set {
            this.t43Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T43Specified {
        get {
            return this.t43FieldSpecified;
        }
        set {
            this.t43FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T44 {
        get {
            return this.t44Field;
        }
        set {
            this.t44Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T44Specified {
        get {
            return this.t44FieldSpecified;
        }
        set {
            this.t44FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T441 {
        get {
            return this.t441Field;
        }
        set {
            this.t441Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T441Specified {
        get {
            return this.t441FieldSpecified;
        }
        set {
            this.t441FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T45 {
        get {
            return this.t45Field;
        }
        set {
            this.t45Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T45Specified {
        get {
            return this.t45FieldSpecified;
        }
        set {
            this.t45FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T46 {
        get {
            return this.t46Field;
        }
        set {
            this.t46Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T46Specified {
        get {
            return this.t46FieldSpecified;
        }
        set {
            this.t46FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T47 {
        get {
            return this.t47Field;
        }
        set {
            this.t47Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T47Specified {
        get {
            return this.t47FieldSpecified;
        }
        set {
            this.t47FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T48 {
        get {
            return this.t48Field;
        }
        set {
            this.t48Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T48Specified {
        get {
            return this.t48FieldSpecified;
        }
        set {
            this.t48FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T51 {
        get {
            return this.t51Field;
        }
        set {
            this.t51Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T51Specified {
        get {
            return this.t51FieldSpecified;
        }
        set {
            this.t51FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T52 {
        get {
            return this.t52Field;
        }
        set {
            this.t52Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T52Specified {
        get {
            return this.t52FieldSpecified;
        }
        set {
            this.t52FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T53 {
        get {
            return this.t53Field;
        }
        set {
            this.t53Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T53Specified {
        get {
            return this.t53FieldSpecified;
        }
        set {
            this.t53FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T54 {
        get {
            return this.t54Field;
        }
        set {
            this.t54Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T54Specified {
        get {
            return this.t54FieldSpecified;
        }
        set {
            this.t54FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T56 {
        get {
            return this.t56Field;
        }
        set {
            this.t56Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T56Specified {
        get {
            return this.t56FieldSpecified;
        }
        set {
            this.t56FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T58 {
        get {
            return this.t58Field;
        }
        set {
            this.t58Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T58Specified {
        get {
            return this.t58FieldSpecified;
        }
        set {
            this.t58FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T60 {
        get {
            return this.t60Field;
        }
        set {
            this.t60Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T60Specified {
        get {
            return this.t60FieldSpecified;
        }
        set {
            this.t60FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T62 {
        get {
            return this.t62Field;
        }
        set {
            this.t62Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T62Specified {
        get {
            return this.t62FieldSpecified;
        }
        set {
            this.t62FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string T66 {
        get {
            return this.t66Field;
        }
        set {
            this.t66Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T66Specified {
        get {
            return this.t66FieldSpecified;
        }
        set {
            this.t66FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V80 {
        get {
            return this.v80Field;
        }
        set {
            this.v80Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V80Specified {
        get {
            return this.v80FieldSpecified;
        }
        set {
            this.v80FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V1 {
        get {
            return this.v1Field;
        }
        set {
            this.v1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V1Specified {
        get {
            return this.v1FieldSpecified;
        }
        set {
            this.v1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V2 {
        get {
            return this.v2Field;
        }
        set {
            this.v2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V2Specified {
        get {
            return this.v2FieldSpecified;
        }
        set {
            this.v2FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V3 {
        get {
            return this.v3Field;
        }
        set {
            this.v3Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V3Specified {
        get {
            return this.v3FieldSpecified;
        }
        set {
            this.v3FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V4 {
        get {
            return this.v4Field;
        }
        set {
            this.v4Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V4Specified {
        get {
            return this.v4FieldSpecified;
        }
        set {
            this.v4FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V5A {
        get {
            return this.v5AField;
        }
        set {
            this.v5AField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V5ASpecified {
        get {
            return this.v5AFieldSpecified;
        }
        set {
            this.v5AFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V5 {
        get {
            return this.v5Field;
        }
        set {
            this.v5Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V5Specified {
        get {
            return this.v5FieldSpecified;
        }
        set {
            this.v5FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V6 {
        get {
            return this.v6Field;
        }
        set {
            this.v6Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V6Specified {
        get {
            return this.v6FieldSpecified;
        }
        set {
            this.v6FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V7 {
        get {
            return this.v7Field;
        }
        set {
            this.v7Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V7Specified {
        get {
            return this.v7FieldSpecified;
        }
        set {
            this.v7FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V8 {
        get {
            return this.v8Field;
        }
        set {
            this.v8Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V8Specified {
        get {
            return this.v8FieldSpecified;
        }
        set {
            this.v8FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V9 {
        get {
            return this.v9Field;
        }
        set {
            this.v9Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V9Specified {
        get {
            return this.v9FieldSpecified;
        }
        set {
            this.v9FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V10 {
        get {
            return this.v10Field;
        }
        set {
            this.v10Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V10Specified {
        get {
            return this.v10FieldSpecified;
        }
        set {
            this.v10FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V11 {
        get {
            return this.v11Field;
        }
        set {
            this.v11Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V11Specified {
        get {
            return this.v11FieldSpecified;
        }
        set {
            this.v11FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V12 {
        get {
            return this.v12Field;
        }
        set {
            this.v12Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V12Specified {
        get {
            return this.v12FieldSpecified;
        }
        set {
            this.v12FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V13 {
        get {
            return this.v13Field;
        }
        set {
            this.v13Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V13Specified {
        get {
            return this.v13FieldSpecified;
        }
        set {
            this.v13FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V14 {
        get {
            return this.v14Field;
        }
        set {
            this.v14Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V14Specified {
        get {
            return this.v14FieldSpecified;
        }
        set {
            this.v14FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V21 {
        get {
            return this.v21Field;
        }
        set {
            this.v21Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V21Specified {
        get {
            return this.v21FieldSpecified;
        }
        set {
            this.v21FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string V22 {
        get {
            return this.v22Field;
        }
        set {
            this.v22Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool V22Specified {
        get {
            return this.v22FieldSpecified;
        }
        set {
            this.v22FieldSpecified = value;
        }
    }
}
}
