// xsd-style types and members the first commit lacks, in the style of the files beside them: the ones this
// folder's classes and the engine's XML producers use, with the types those callers set and read.
namespace ZenleRex.TaxEngine2019.MRQXML {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclaration {
        private string noSeqDeclField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string noSeqDecl { get { return this.noSeqDeclField; } set { this.noSeqDeclField = value; } }
        private TP1DDeclarationInfoDeclaration infoDeclarationField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationInfoDeclaration InfoDeclaration { get { return this.infoDeclarationField; } set { this.infoDeclarationField = value; } }
        private TP1DDeclarationFormulaire_TP1D formulaire_TP1DField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1D Formulaire_TP1D { get { return this.formulaire_TP1DField; } set { this.formulaire_TP1DField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1D {
        private TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[] tP1D_Coproprietaires_RenoVert_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Coproprietaires_RenoVert_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[] TP1D_Coproprietaires_RenoVert_Formulaire_1 { get { return this.tP1D_Coproprietaires_RenoVert_Formulaire_1Field; } set { this.tP1D_Coproprietaires_RenoVert_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] tP1D_Entrepreneurs_RenoVert_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Entrepreneurs_RenoVert_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] TP1D_Entrepreneurs_RenoVert_Formulaire_1 { get { return this.tP1D_Entrepreneurs_RenoVert_Formulaire_1Field; } set { this.tP1D_Entrepreneurs_RenoVert_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] tP1D_Commercants_RenoVert_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Commercants_RenoVert_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] TP1D_Commercants_RenoVert_Formulaire_1 { get { return this.tP1D_Commercants_RenoVert_Formulaire_1Field; } set { this.tP1D_Commercants_RenoVert_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[] tP1D_Coproprietaires_RenoVert_Formulaire_2Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Coproprietaires_RenoVert_Formulaire_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[] TP1D_Coproprietaires_RenoVert_Formulaire_2 { get { return this.tP1D_Coproprietaires_RenoVert_Formulaire_2Field; } set { this.tP1D_Coproprietaires_RenoVert_Formulaire_2Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] tP1D_Entrepreneurs_RenoVert_Formulaire_2Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Entrepreneurs_RenoVert_Formulaire_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] TP1D_Entrepreneurs_RenoVert_Formulaire_2 { get { return this.tP1D_Entrepreneurs_RenoVert_Formulaire_2Field; } set { this.tP1D_Entrepreneurs_RenoVert_Formulaire_2Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] tP1D_Commercants_RenoVert_Formulaire_2Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Commercants_RenoVert_Formulaire_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] TP1D_Commercants_RenoVert_Formulaire_2 { get { return this.tP1D_Commercants_RenoVert_Formulaire_2Field; } set { this.tP1D_Commercants_RenoVert_Formulaire_2Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[] tP1D_Coproprietaires_EauxUsées_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Coproprietaires_EauxUsées_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[] TP1D_Coproprietaires_EauxUsées_Formulaire_1 { get { return this.tP1D_Coproprietaires_EauxUsées_Formulaire_1Field; } set { this.tP1D_Coproprietaires_EauxUsées_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] tP1D_Entrepreneurs_EauxUsées_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Entrepreneurs_EauxUsées_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] TP1D_Entrepreneurs_EauxUsées_Formulaire_1 { get { return this.tP1D_Entrepreneurs_EauxUsées_Formulaire_1Field; } set { this.tP1D_Entrepreneurs_EauxUsées_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] tP1D_Commercants_EauxUsées_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Commercants_EauxUsées_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] TP1D_Commercants_EauxUsées_Formulaire_1 { get { return this.tP1D_Commercants_EauxUsées_Formulaire_1Field; } set { this.tP1D_Commercants_EauxUsées_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[] tP10299_Permis_proprietaire_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP10299_Permis_proprietaire_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[] TP10299_Permis_proprietaire_Formulaire_1 { get { return this.tP10299_Permis_proprietaire_Formulaire_1Field; } set { this.tP10299_Permis_proprietaire_Formulaire_1Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[] tP10299_Pourcentage_participation_SP_Formulaire_1Field;
        [System.Xml.Serialization.XmlElementAttribute("TP10299_Pourcentage_participation_SP_Formulaire_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[] TP10299_Pourcentage_participation_SP_Formulaire_1 { get { return this.tP10299_Pourcentage_participation_SP_Formulaire_1Field; } set { this.tP10299_Pourcentage_participation_SP_Formulaire_1Field = value; } }
        private object[] donnees_Financieres_ChoisiesField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("Federales", typeof(TP1DDeclarationFormulaire_TP1DFederales), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayItemAttribute("TP_80", typeof(TP1DDeclarationFormulaire_TP1DTP_80), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayItemAttribute("TP_128", typeof(TP1DDeclarationFormulaire_TP1DTP_128), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] public object[] Donnees_Financieres_Choisies { get { return this.donnees_Financieres_ChoisiesField; } set { this.donnees_Financieres_ChoisiesField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[] tP1D_Coproprietaires_EauxUsées_Formulaire_2Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Coproprietaires_EauxUsées_Formulaire_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[] TP1D_Coproprietaires_EauxUsées_Formulaire_2 { get { return this.tP1D_Coproprietaires_EauxUsées_Formulaire_2Field; } set { this.tP1D_Coproprietaires_EauxUsées_Formulaire_2Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] tP1D_Entrepreneurs_EauxUsées_Formulaire_2Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Entrepreneurs_EauxUsées_Formulaire_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] TP1D_Entrepreneurs_EauxUsées_Formulaire_2 { get { return this.tP1D_Entrepreneurs_EauxUsées_Formulaire_2Field; } set { this.tP1D_Entrepreneurs_EauxUsées_Formulaire_2Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] tP1D_Commercants_EauxUsées_Formulaire_2Field;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Commercants_EauxUsées_Formulaire_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] TP1D_Commercants_EauxUsées_Formulaire_2 { get { return this.tP1D_Commercants_EauxUsées_Formulaire_2Field; } set { this.tP1D_Commercants_EauxUsées_Formulaire_2Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Particulier tP1D_ParticulierField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Particulier TP1D_Particulier { get { return this.tP1D_ParticulierField; } set { this.tP1D_ParticulierField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[] tP1D_Frais_scolarite_transferesField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Frais_scolarite_transferes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[] TP1D_Frais_scolarite_transferes { get { return this.tP1D_Frais_scolarite_transferesField; } set { this.tP1D_Frais_scolarite_transferesField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[] tP1D_Transfert_enfant_majeur_postField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Transfert_enfant_majeur_post", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[] TP1D_Transfert_enfant_majeur_post { get { return this.tP1D_Transfert_enfant_majeur_postField; } set { this.tP1D_Transfert_enfant_majeur_postField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen tP1D_Frais_scolarite_examenField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen TP1D_Frais_scolarite_examen { get { return this.tP1D_Frais_scolarite_examenField; } set { this.tP1D_Frais_scolarite_examenField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Conjoint tP1D_ConjointField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Conjoint TP1D_Conjoint { get { return this.tP1D_ConjointField; } set { this.tP1D_ConjointField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe tP1D_Enfant_designeField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe TP1D_Enfant_designe { get { return this.tP1D_Enfant_designeField; } set { this.tP1D_Enfant_designeField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] tP1D_Enfant_admissibleField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Enfant_admissible", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] TP1D_Enfant_admissible { get { return this.tP1D_Enfant_admissibleField; } set { this.tP1D_Enfant_admissibleField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] tP1D_Enfant_frais_gardeField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Enfant_frais_garde", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] TP1D_Enfant_frais_garde { get { return this.tP1D_Enfant_frais_gardeField; } set { this.tP1D_Enfant_frais_gardeField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] tP1D_Enfant_mineurField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Enfant_mineur", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] TP1D_Enfant_mineur { get { return this.tP1D_Enfant_mineurField; } set { this.tP1D_Enfant_mineurField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] tP1D_Autres_personnes_chargeField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Autres_personnes_charge", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] TP1D_Autres_personnes_charge { get { return this.tP1D_Autres_personnes_chargeField; } set { this.tP1D_Autres_personnes_chargeField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] tP1D_Enfant_majeurField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Enfant_majeur", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] TP1D_Enfant_majeur { get { return this.tP1D_Enfant_majeurField; } set { this.tP1D_Enfant_majeurField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] tP1D_Aidant_naturelField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Aidant_naturel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] TP1D_Aidant_naturel { get { return this.tP1D_Aidant_naturelField; } set { this.tP1D_Aidant_naturelField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] tP1D_Aidant_naturel_non_hebergeField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Aidant_naturel_non_heberge", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] TP1D_Aidant_naturel_non_heberge { get { return this.tP1D_Aidant_naturel_non_hebergeField; } set { this.tP1D_Aidant_naturel_non_hebergeField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[] tP1D_Personne_incapacite_significativeField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_Personne_incapacite_significative", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[] TP1D_Personne_incapacite_significative { get { return this.tP1D_Personne_incapacite_significativeField; } set { this.tP1D_Personne_incapacite_significativeField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] tP1D_ExConjointField;
        [System.Xml.Serialization.XmlElementAttribute("TP1D_ExConjoint", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] TP1D_ExConjoint { get { return this.tP1D_ExConjointField; } set { this.tP1D_ExConjointField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DFederales {
        private byte dF9002Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public byte DF9002 { get { return this.dF9002Field; } set { this.dF9002Field = value; } }
        private bool dF9002SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DF9002Specified { get { return this.dF9002SpecifiedField; } set { this.dF9002SpecifiedField = value; } }
        private string dF9003Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9003 { get { return this.dF9003Field; } set { this.dF9003Field = value; } }
        private string dF9006Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9006 { get { return this.dF9006Field; } set { this.dF9006Field = value; } }
        private string dF9004Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9004 { get { return this.dF9004Field; } set { this.dF9004Field = value; } }
        private string dF9005Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9005 { get { return this.dF9005Field; } set { this.dF9005Field = value; } }
        private uint dF9007Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public uint DF9007 { get { return this.dF9007Field; } set { this.dF9007Field = value; } }
        private string dF9008Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9008 { get { return this.dF9008Field; } set { this.dF9008Field = value; } }
        private string dF9009Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9009 { get { return this.dF9009Field; } set { this.dF9009Field = value; } }
        private string dF900AField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF900A { get { return this.dF900AField; } set { this.dF900AField = value; } }
        private codeProvince dF900BField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public codeProvince DF900B { get { return this.dF900BField; } set { this.dF900BField = value; } }
        private string dF9010Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9010 { get { return this.dF9010Field; } set { this.dF9010Field = value; } }
        private string dF9011Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9011 { get { return this.dF9011Field; } set { this.dF9011Field = value; } }
        private string dF9012Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9012 { get { return this.dF9012Field; } set { this.dF9012Field = value; } }
        private string dF9015Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9015 { get { return this.dF9015Field; } set { this.dF9015Field = value; } }
        private string dF9018Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9018 { get { return this.dF9018Field; } set { this.dF9018Field = value; } }
        private bool dF9017SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DF9017Specified { get { return this.dF9017SpecifiedField; } set { this.dF9017SpecifiedField = value; } }
        private string dF9017Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9017 { get { return this.dF9017Field; } set { this.dF9017Field = value; } }
        private indicateur dF9019Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur DF9019 { get { return this.dF9019Field; } set { this.dF9019Field = value; } }
        private string dF9020Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DF9020 { get { return this.dF9020Field; } set { this.dF9020Field = value; } }
        private TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres informations_financieresField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres Informations_financieres { get { return this.informations_financieresField; } set { this.informations_financieresField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1 {
        private string tAXI31E0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI31E0 { get { return this.tAXI31E0Field; } set { this.tAXI31E0Field = value; } }
        private bool tAXI31E0SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TAXI31E0Specified { get { return this.tAXI31E0SpecifiedField; } set { this.tAXI31E0SpecifiedField = value; } }
        private string tAXI31A0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI31A0 { get { return this.tAXI31A0Field; } set { this.tAXI31A0Field = value; } }
        private string tAXI31B0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI31B0 { get { return this.tAXI31B0Field; } set { this.tAXI31B0Field = value; } }
        private string tAXI31C0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI31C0 { get { return this.tAXI31C0Field; } set { this.tAXI31C0Field = value; } }
        private string tAXI31D0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI31D0 { get { return this.tAXI31D0Field; } set { this.tAXI31D0Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1 {
        private string tAXI50E0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI50E0 { get { return this.tAXI50E0Field; } set { this.tAXI50E0Field = value; } }
        private bool tAXI50E0SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TAXI50E0Specified { get { return this.tAXI50E0SpecifiedField; } set { this.tAXI50E0SpecifiedField = value; } }
        private string tAXI50B0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI50B0 { get { return this.tAXI50B0Field; } set { this.tAXI50B0Field = value; } }
        private string tAXI50C0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI50C0 { get { return this.tAXI50C0Field; } set { this.tAXI50C0Field = value; } }
        private string tAXI50D0Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TAXI50D0 { get { return this.tAXI50D0Field; } set { this.tAXI50D0Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel {
        private string h10Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H10 { get { return this.h10Field; } set { this.h10Field = value; } }
        private string h12Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H12 { get { return this.h12Field; } set { this.h12Field = value; } }
        private string h8Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H8 { get { return this.h8Field; } set { this.h8Field = value; } }
        private string h14Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H14 { get { return this.h14Field; } set { this.h14Field = value; } }
        private string h18Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H18 { get { return this.h18Field; } set { this.h18Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge proche_hebergeField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge Proche_heberge { get { return this.proche_hebergeField; } set { this.proche_hebergeField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge {
        private ushort h24Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort H24 { get { return this.h24Field; } set { this.h24Field = value; } }
        private bool h24SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H24Specified { get { return this.h24SpecifiedField; } set { this.h24SpecifiedField = value; } }
        private ushort h26Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort H26 { get { return this.h26Field; } set { this.h26Field = value; } }
        private bool h26SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H26Specified { get { return this.h26SpecifiedField; } set { this.h26SpecifiedField = value; } }
        private ushort h28Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort H28 { get { return this.h28Field; } set { this.h28Field = value; } }
        private bool h28SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H28Specified { get { return this.h28SpecifiedField; } set { this.h28SpecifiedField = value; } }
        private indicateur h341Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H341 { get { return this.h341Field; } set { this.h341Field = value; } }
        private bool h341SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H341Specified { get { return this.h341SpecifiedField; } set { this.h341SpecifiedField = value; } }
        private indicateur h361Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H361 { get { return this.h361Field; } set { this.h361Field = value; } }
        private bool h361SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H361Specified { get { return this.h361SpecifiedField; } set { this.h361SpecifiedField = value; } }
        private indicateur h381Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H381 { get { return this.h381Field; } set { this.h381Field = value; } }
        private bool h381SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H381Specified { get { return this.h381SpecifiedField; } set { this.h381SpecifiedField = value; } }
        private indicateur h40Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H40 { get { return this.h40Field; } set { this.h40Field = value; } }
        private bool h40SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H40Specified { get { return this.h40SpecifiedField; } set { this.h40SpecifiedField = value; } }
        private string h42Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H42 { get { return this.h42Field; } set { this.h42Field = value; } }
        private bool h42SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H42Specified { get { return this.h42SpecifiedField; } set { this.h42SpecifiedField = value; } }
        private string h44Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H44 { get { return this.h44Field; } set { this.h44Field = value; } }
        private bool h44SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H44Specified { get { return this.h44SpecifiedField; } set { this.h44SpecifiedField = value; } }
        private string h46Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H46 { get { return this.h46Field; } set { this.h46Field = value; } }
        private bool h46SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H46Specified { get { return this.h46SpecifiedField; } set { this.h46SpecifiedField = value; } }
        private string h47Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H47 { get { return this.h47Field; } set { this.h47Field = value; } }
        private bool h47SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H47Specified { get { return this.h47SpecifiedField; } set { this.h47SpecifiedField = value; } }
        private string h48Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H48 { get { return this.h48Field; } set { this.h48Field = value; } }
        private bool h48SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H48Specified { get { return this.h48SpecifiedField; } set { this.h48SpecifiedField = value; } }
        private string h49Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H49 { get { return this.h49Field; } set { this.h49Field = value; } }
        private bool h49SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H49Specified { get { return this.h49SpecifiedField; } set { this.h49SpecifiedField = value; } }
        private string h50Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H50 { get { return this.h50Field; } set { this.h50Field = value; } }
        private bool h50SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H50Specified { get { return this.h50SpecifiedField; } set { this.h50SpecifiedField = value; } }
        private string h51Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H51 { get { return this.h51Field; } set { this.h51Field = value; } }
        private bool h51SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H51Specified { get { return this.h51SpecifiedField; } set { this.h51SpecifiedField = value; } }
        private string h52Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H52 { get { return this.h52Field; } set { this.h52Field = value; } }
        private bool h52SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H52Specified { get { return this.h52SpecifiedField; } set { this.h52SpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge {
        private string h100Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H100 { get { return this.h100Field; } set { this.h100Field = value; } }
        private string h102Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H102 { get { return this.h102Field; } set { this.h102Field = value; } }
        private string h98Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H98 { get { return this.h98Field; } set { this.h98Field = value; } }
        private string h104Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H104 { get { return this.h104Field; } set { this.h104Field = value; } }
        private string h108Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H108 { get { return this.h108Field; } set { this.h108Field = value; } }
        private ushort h114Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort H114 { get { return this.h114Field; } set { this.h114Field = value; } }
        private bool h114SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H114Specified { get { return this.h114SpecifiedField; } set { this.h114SpecifiedField = value; } }
        private ushort h116Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort H116 { get { return this.h116Field; } set { this.h116Field = value; } }
        private bool h116SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H116Specified { get { return this.h116SpecifiedField; } set { this.h116SpecifiedField = value; } }
        private ushort h118Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort H118 { get { return this.h118Field; } set { this.h118Field = value; } }
        private bool h118SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H118Specified { get { return this.h118SpecifiedField; } set { this.h118SpecifiedField = value; } }
        private indicateur h124Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H124 { get { return this.h124Field; } set { this.h124Field = value; } }
        private bool h124SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H124Specified { get { return this.h124SpecifiedField; } set { this.h124SpecifiedField = value; } }
        private indicateur h126Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H126 { get { return this.h126Field; } set { this.h126Field = value; } }
        private bool h126SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H126Specified { get { return this.h126SpecifiedField; } set { this.h126SpecifiedField = value; } }
        private indicateur h128Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H128 { get { return this.h128Field; } set { this.h128Field = value; } }
        private bool h128SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H128Specified { get { return this.h128SpecifiedField; } set { this.h128SpecifiedField = value; } }
        private indicateur h130Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur H130 { get { return this.h130Field; } set { this.h130Field = value; } }
        private bool h130SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H130Specified { get { return this.h130SpecifiedField; } set { this.h130SpecifiedField = value; } }
        private string h132Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H132 { get { return this.h132Field; } set { this.h132Field = value; } }
        private bool h132SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H132Specified { get { return this.h132SpecifiedField; } set { this.h132SpecifiedField = value; } }
        private string h134Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H134 { get { return this.h134Field; } set { this.h134Field = value; } }
        private bool h134SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H134Specified { get { return this.h134SpecifiedField; } set { this.h134SpecifiedField = value; } }
        private string h136Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H136 { get { return this.h136Field; } set { this.h136Field = value; } }
        private bool h136SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H136Specified { get { return this.h136SpecifiedField; } set { this.h136SpecifiedField = value; } }
        private string h137Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H137 { get { return this.h137Field; } set { this.h137Field = value; } }
        private bool h137SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H137Specified { get { return this.h137SpecifiedField; } set { this.h137SpecifiedField = value; } }
        private string h138Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H138 { get { return this.h138Field; } set { this.h138Field = value; } }
        private bool h138SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H138Specified { get { return this.h138SpecifiedField; } set { this.h138SpecifiedField = value; } }
        private string h139Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H139 { get { return this.h139Field; } set { this.h139Field = value; } }
        private bool h139SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H139Specified { get { return this.h139SpecifiedField; } set { this.h139SpecifiedField = value; } }
        private string h140Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H140 { get { return this.h140Field; } set { this.h140Field = value; } }
        private bool h140SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H140Specified { get { return this.h140SpecifiedField; } set { this.h140SpecifiedField = value; } }
        private string h141Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H141 { get { return this.h141Field; } set { this.h141Field = value; } }
        private bool h141SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H141Specified { get { return this.h141SpecifiedField; } set { this.h141SpecifiedField = value; } }
        private string h142Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string H142 { get { return this.h142Field; } set { this.h142Field = value; } }
        private bool h142SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool H142Specified { get { return this.h142SpecifiedField; } set { this.h142SpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge {
        private string a31Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A31 { get { return this.a31Field; } set { this.a31Field = value; } }
        private string a32Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A32 { get { return this.a32Field; } set { this.a32Field = value; } }
        private string a33Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A33 { get { return this.a33Field; } set { this.a33Field = value; } }
        private string a34Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A34 { get { return this.a34Field; } set { this.a34Field = value; } }
        private string a35Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A35 { get { return this.a35Field; } set { this.a35Field = value; } }
        private object[] montant_autre_personne_chargeField;
        [System.Xml.Serialization.XmlElementAttribute("A40", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A41", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A42", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A44", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A46", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A48", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A50", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("A54", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public object[] Montant_autre_personne_charge { get { return this.montant_autre_personne_chargeField; } set { this.montant_autre_personne_chargeField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54 {
        private string ligneField;
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ligne { get { return this.ligneField; } set { this.ligneField = value; } }
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1 {
        private string aE440Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE440 { get { return this.aE440Field; } set { this.aE440Field = value; } }
        private bool aE440SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE440Specified { get { return this.aE440SpecifiedField; } set { this.aE440SpecifiedField = value; } }
        private string aE430Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE430 { get { return this.aE430Field; } set { this.aE430Field = value; } }
        private bool aE430SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE430Specified { get { return this.aE430SpecifiedField; } set { this.aE430SpecifiedField = value; } }
        private string aE410Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE410 { get { return this.aE410Field; } set { this.aE410Field = value; } }
        private string aE420Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE420 { get { return this.aE420Field; } set { this.aE420Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2 {
        private string aE441Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE441 { get { return this.aE441Field; } set { this.aE441Field = value; } }
        private bool aE441SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE441Specified { get { return this.aE441SpecifiedField; } set { this.aE441SpecifiedField = value; } }
        private string aE431Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE431 { get { return this.aE431Field; } set { this.aE431Field = value; } }
        private bool aE431SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE431Specified { get { return this.aE431SpecifiedField; } set { this.aE431SpecifiedField = value; } }
        private string aE411Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE411 { get { return this.aE411Field; } set { this.aE411Field = value; } }
        private string aE421Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE421 { get { return this.aE421Field; } set { this.aE421Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1 {
        private string rV440Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV440 { get { return this.rV440Field; } set { this.rV440Field = value; } }
        private bool rV440SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV440Specified { get { return this.rV440SpecifiedField; } set { this.rV440SpecifiedField = value; } }
        private string rV430Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV430 { get { return this.rV430Field; } set { this.rV430Field = value; } }
        private bool rV430SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV430Specified { get { return this.rV430SpecifiedField; } set { this.rV430SpecifiedField = value; } }
        private string rV410Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV410 { get { return this.rV410Field; } set { this.rV410Field = value; } }
        private string rV420Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV420 { get { return this.rV420Field; } set { this.rV420Field = value; } }
        private string rV4500Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4500 { get { return this.rV4500Field; } set { this.rV4500Field = value; } }
        private string rV4501Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4501 { get { return this.rV4501Field; } set { this.rV4501Field = value; } }
        private string rV4502Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4502 { get { return this.rV4502Field; } set { this.rV4502Field = value; } }
        private string rV4503Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4503 { get { return this.rV4503Field; } set { this.rV4503Field = value; } }
        private string rV4504Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4504 { get { return this.rV4504Field; } set { this.rV4504Field = value; } }
        private string rV4505Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4505 { get { return this.rV4505Field; } set { this.rV4505Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2 {
        private string rV441Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV441 { get { return this.rV441Field; } set { this.rV441Field = value; } }
        private bool rV441SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV441Specified { get { return this.rV441SpecifiedField; } set { this.rV441SpecifiedField = value; } }
        private string rV431Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV431 { get { return this.rV431Field; } set { this.rV431Field = value; } }
        private bool rV431SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV431Specified { get { return this.rV431SpecifiedField; } set { this.rV431SpecifiedField = value; } }
        private string rV411Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV411 { get { return this.rV411Field; } set { this.rV411Field = value; } }
        private string rV421Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV421 { get { return this.rV421Field; } set { this.rV421Field = value; } }
        private string rV4510Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4510 { get { return this.rV4510Field; } set { this.rV4510Field = value; } }
        private string rV4511Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4511 { get { return this.rV4511Field; } set { this.rV4511Field = value; } }
        private string rV4512Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4512 { get { return this.rV4512Field; } set { this.rV4512Field = value; } }
        private string rV4513Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4513 { get { return this.rV4513Field; } set { this.rV4513Field = value; } }
        private string rV4514Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4514 { get { return this.rV4514Field; } set { this.rV4514Field = value; } }
        private string rV4515Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV4515 { get { return this.rV4515Field; } set { this.rV4515Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Conjoint {
        private string tP31Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP31 { get { return this.tP31Field; } set { this.tP31Field = value; } }
        private string tP32Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP32 { get { return this.tP32Field; } set { this.tP32Field = value; } }
        private string tP36Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP36 { get { return this.tP36Field; } set { this.tP36Field = value; } }
        private string tP37Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP37 { get { return this.tP37Field; } set { this.tP37Field = value; } }
        private string tP41Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP41 { get { return this.tP41Field; } set { this.tP41Field = value; } }
        private indicateur tP50Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur TP50 { get { return this.tP50Field; } set { this.tP50Field = value; } }
        private bool tP50SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TP50Specified { get { return this.tP50SpecifiedField; } set { this.tP50SpecifiedField = value; } }
        private string tP52Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP52 { get { return this.tP52Field; } set { this.tP52Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1 {
        private string aE220Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE220 { get { return this.aE220Field; } set { this.aE220Field = value; } }
        private string aE230Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE230 { get { return this.aE230Field; } set { this.aE230Field = value; } }
        private string aE240Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE240 { get { return this.aE240Field; } set { this.aE240Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 {
        private string aE221Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE221 { get { return this.aE221Field; } set { this.aE221Field = value; } }
        private string aE231Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE231 { get { return this.aE231Field; } set { this.aE231Field = value; } }
        private string aE241Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE241 { get { return this.aE241Field; } set { this.aE241Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1 {
        private string rV220Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV220 { get { return this.rV220Field; } set { this.rV220Field = value; } }
        private string rV230Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV230 { get { return this.rV230Field; } set { this.rV230Field = value; } }
        private string rV240Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV240 { get { return this.rV240Field; } set { this.rV240Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2 {
        private string rV221Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV221 { get { return this.rV221Field; } set { this.rV221Field = value; } }
        private string rV231Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV231 { get { return this.rV231Field; } set { this.rV231Field = value; } }
        private string rV241Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV241 { get { return this.rV241Field; } set { this.rV241Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible {
        private string c1AField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string C1A { get { return this.c1AField; } set { this.c1AField = value; } }
        private string c300Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string C300 { get { return this.c300Field; } set { this.c300Field = value; } }
        private string c3001Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string C3001 { get { return this.c3001Field; } set { this.c3001Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe {
        private string p50Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string P50 { get { return this.p50Field; } set { this.p50Field = value; } }
        private string p501Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string P501 { get { return this.p501Field; } set { this.p501Field = value; } }
        private string p51Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string P51 { get { return this.p51Field; } set { this.p51Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde {
        private string c291Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string C291 { get { return this.c291Field; } set { this.c291Field = value; } }
        private string c30Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string C30 { get { return this.c30Field; } set { this.c30Field = value; } }
        private ulong c302Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ulong C302 { get { return this.c302Field; } set { this.c302Field = value; } }
        private bool c302SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool C302Specified { get { return this.c302SpecifiedField; } set { this.c302SpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur {
        private string a23Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A23 { get { return this.a23Field; } set { this.a23Field = value; } }
        private string a24Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A24 { get { return this.a24Field; } set { this.a24Field = value; } }
        private string a25Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A25 { get { return this.a25Field; } set { this.a25Field = value; } }
        private string a26Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A26 { get { return this.a26Field; } set { this.a26Field = value; } }
        private string a27Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A27 { get { return this.a27Field; } set { this.a27Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur {
        private string a02Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A02 { get { return this.a02Field; } set { this.a02Field = value; } }
        private string a03Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A03 { get { return this.a03Field; } set { this.a03Field = value; } }
        private string a04Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A04 { get { return this.a04Field; } set { this.a04Field = value; } }
        private string a05Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A05 { get { return this.a05Field; } set { this.a05Field = value; } }
        private string a06Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A06 { get { return this.a06Field; } set { this.a06Field = value; } }
        private string a10Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A10 { get { return this.a10Field; } set { this.a10Field = value; } }
        private bool a10SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool A10Specified { get { return this.a10SpecifiedField; } set { this.a10SpecifiedField = value; } }
        private string a12Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A12 { get { return this.a12Field; } set { this.a12Field = value; } }
        private bool a12SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool A12Specified { get { return this.a12SpecifiedField; } set { this.a12SpecifiedField = value; } }
        private string a14Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A14 { get { return this.a14Field; } set { this.a14Field = value; } }
        private bool a14SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool A14Specified { get { return this.a14SpecifiedField; } set { this.a14SpecifiedField = value; } }
        private string a16Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A16 { get { return this.a16Field; } set { this.a16Field = value; } }
        private bool a16SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool A16Specified { get { return this.a16SpecifiedField; } set { this.a16SpecifiedField = value; } }
        private string a18Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A18 { get { return this.a18Field; } set { this.a18Field = value; } }
        private bool a18SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool A18Specified { get { return this.a18SpecifiedField; } set { this.a18SpecifiedField = value; } }
        private string a21Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A21 { get { return this.a21Field; } set { this.a21Field = value; } }
        private bool a21SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool A21Specified { get { return this.a21SpecifiedField; } set { this.a21SpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1 {
        private string aE360Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE360 { get { return this.aE360Field; } set { this.aE360Field = value; } }
        private bool aE360SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE360Specified { get { return this.aE360SpecifiedField; } set { this.aE360SpecifiedField = value; } }
        private string aE350Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE350 { get { return this.aE350Field; } set { this.aE350Field = value; } }
        private bool aE350SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE350Specified { get { return this.aE350SpecifiedField; } set { this.aE350SpecifiedField = value; } }
        private string aE300Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE300 { get { return this.aE300Field; } set { this.aE300Field = value; } }
        private string aE310Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE310 { get { return this.aE310Field; } set { this.aE310Field = value; } }
        private bool aE310SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE310Specified { get { return this.aE310SpecifiedField; } set { this.aE310SpecifiedField = value; } }
        private string aE320Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE320 { get { return this.aE320Field; } set { this.aE320Field = value; } }
        private string aE330Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE330 { get { return this.aE330Field; } set { this.aE330Field = value; } }
        private string aE340Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE340 { get { return this.aE340Field; } set { this.aE340Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 {
        private string aE361Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE361 { get { return this.aE361Field; } set { this.aE361Field = value; } }
        private bool aE361SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE361Specified { get { return this.aE361SpecifiedField; } set { this.aE361SpecifiedField = value; } }
        private string aE351Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE351 { get { return this.aE351Field; } set { this.aE351Field = value; } }
        private bool aE351SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE351Specified { get { return this.aE351SpecifiedField; } set { this.aE351SpecifiedField = value; } }
        private string aE301Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE301 { get { return this.aE301Field; } set { this.aE301Field = value; } }
        private string aE311Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE311 { get { return this.aE311Field; } set { this.aE311Field = value; } }
        private bool aE311SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AE311Specified { get { return this.aE311SpecifiedField; } set { this.aE311SpecifiedField = value; } }
        private string aE321Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE321 { get { return this.aE321Field; } set { this.aE321Field = value; } }
        private string aE331Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE331 { get { return this.aE331Field; } set { this.aE331Field = value; } }
        private string aE341Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string AE341 { get { return this.aE341Field; } set { this.aE341Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1 {
        private string rV360Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV360 { get { return this.rV360Field; } set { this.rV360Field = value; } }
        private bool rV360SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV360Specified { get { return this.rV360SpecifiedField; } set { this.rV360SpecifiedField = value; } }
        private string rV350Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV350 { get { return this.rV350Field; } set { this.rV350Field = value; } }
        private bool rV350SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV350Specified { get { return this.rV350SpecifiedField; } set { this.rV350SpecifiedField = value; } }
        private string rV300Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV300 { get { return this.rV300Field; } set { this.rV300Field = value; } }
        private string rV310Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV310 { get { return this.rV310Field; } set { this.rV310Field = value; } }
        private bool rV310SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV310Specified { get { return this.rV310SpecifiedField; } set { this.rV310SpecifiedField = value; } }
        private string rV320Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV320 { get { return this.rV320Field; } set { this.rV320Field = value; } }
        private string rV330Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV330 { get { return this.rV330Field; } set { this.rV330Field = value; } }
        private string rV340Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV340 { get { return this.rV340Field; } set { this.rV340Field = value; } }
        private string rV3700Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3700 { get { return this.rV3700Field; } set { this.rV3700Field = value; } }
        private string rV3701Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3701 { get { return this.rV3701Field; } set { this.rV3701Field = value; } }
        private string rV3702Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3702 { get { return this.rV3702Field; } set { this.rV3702Field = value; } }
        private string rV3703Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3703 { get { return this.rV3703Field; } set { this.rV3703Field = value; } }
        private string rV3704Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3704 { get { return this.rV3704Field; } set { this.rV3704Field = value; } }
        private string rV3705Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3705 { get { return this.rV3705Field; } set { this.rV3705Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2 {
        private string rV361Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV361 { get { return this.rV361Field; } set { this.rV361Field = value; } }
        private bool rV361SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV361Specified { get { return this.rV361SpecifiedField; } set { this.rV361SpecifiedField = value; } }
        private string rV351Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV351 { get { return this.rV351Field; } set { this.rV351Field = value; } }
        private bool rV351SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV351Specified { get { return this.rV351SpecifiedField; } set { this.rV351SpecifiedField = value; } }
        private string rV301Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV301 { get { return this.rV301Field; } set { this.rV301Field = value; } }
        private string rV311Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV311 { get { return this.rV311Field; } set { this.rV311Field = value; } }
        private bool rV311SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RV311Specified { get { return this.rV311SpecifiedField; } set { this.rV311SpecifiedField = value; } }
        private string rV321Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV321 { get { return this.rV321Field; } set { this.rV321Field = value; } }
        private string rV331Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV331 { get { return this.rV331Field; } set { this.rV331Field = value; } }
        private string rV341Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV341 { get { return this.rV341Field; } set { this.rV341Field = value; } }
        private string rV3710Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3710 { get { return this.rV3710Field; } set { this.rV3710Field = value; } }
        private string rV3711Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3711 { get { return this.rV3711Field; } set { this.rV3711Field = value; } }
        private string rV3712Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3712 { get { return this.rV3712Field; } set { this.rV3712Field = value; } }
        private string rV3713Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3713 { get { return this.rV3713Field; } set { this.rV3713Field = value; } }
        private string rV3714Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3714 { get { return this.rV3714Field; } set { this.rV3714Field = value; } }
        private string rV3715Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string RV3715 { get { return this.rV3715Field; } set { this.rV3715Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint {
        private string tP241TField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP241T { get { return this.tP241TField; } set { this.tP241TField = value; } }
        private string tP2411TField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP2411T { get { return this.tP2411TField; } set { this.tP2411TField = value; } }
        private string tP224Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP224 { get { return this.tP224Field; } set { this.tP224Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Form : TP1DDeclarationFormulaire_TP1D {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen {
        private string t681Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string T681 { get { return this.t681Field; } set { this.t681Field = value; } }
        private string t682Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string T682 { get { return this.t682Field; } set { this.t682Field = value; } }
        private string t684Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string T684 { get { return this.t684Field; } set { this.t684Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes {
        private string a60Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A60 { get { return this.a60Field; } set { this.a60Field = value; } }
        private string a61Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A61 { get { return this.a61Field; } set { this.a61Field = value; } }
        private string a62Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A62 { get { return this.a62Field; } set { this.a62Field = value; } }
        private string a63Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A63 { get { return this.a63Field; } set { this.a63Field = value; } }
        private string a64Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string A64 { get { return this.a64Field; } set { this.a64Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Particulier {
        private string tP552Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP552 { get { return this.tP552Field; } set { this.tP552Field = value; } }
        private indicateur tP550Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur TP550 { get { return this.tP550Field; } set { this.tP550Field = value; } }
        private bool tP550SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TP550Specified { get { return this.tP550SpecifiedField; } set { this.tP550SpecifiedField = value; } }
        private indicateur tP551Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur TP551 { get { return this.tP551Field; } set { this.tP551Field = value; } }
        private bool tP551SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TP551Specified { get { return this.tP551SpecifiedField; } set { this.tP551SpecifiedField = value; } }
        private string tP1Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP1 { get { return this.tP1Field; } set { this.tP1Field = value; } }
        private string tP2Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP2 { get { return this.tP2Field; } set { this.tP2Field = value; } }
        private indicateur tP3Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur TP3 { get { return this.tP3Field; } set { this.tP3Field = value; } }
        private bool tP3SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TP3Specified { get { return this.tP3SpecifiedField; } set { this.tP3SpecifiedField = value; } }
        private string tP5Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP5 { get { return this.tP5Field; } set { this.tP5Field = value; } }
        private string tP10Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP10 { get { return this.tP10Field; } set { this.tP10Field = value; } }
        private string tP4Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP4 { get { return this.tP4Field; } set { this.tP4Field = value; } }
        private string tP6Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP6 { get { return this.tP6Field; } set { this.tP6Field = value; } }
        private string tP701Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP701 { get { return this.tP701Field; } set { this.tP701Field = value; } }
        private string tP702Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP702 { get { return this.tP702Field; } set { this.tP702Field = value; } }
        private string tP703Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP703 { get { return this.tP703Field; } set { this.tP703Field = value; } }
        private string tP801Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP801 { get { return this.tP801Field; } set { this.tP801Field = value; } }
        private codeProvince tP802Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public codeProvince TP802 { get { return this.tP802Field; } set { this.tP802Field = value; } }
        private string tP9Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP9 { get { return this.tP9Field; } set { this.tP9Field = value; } }
        private string tP11Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP11 { get { return this.tP11Field; } set { this.tP11Field = value; } }
        private string tP12Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP12 { get { return this.tP12Field; } set { this.tP12Field = value; } }
        private string tP13Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP13 { get { return this.tP13Field; } set { this.tP13Field = value; } }
        private string tP498Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP498 { get { return this.tP498Field; } set { this.tP498Field = value; } }
        private string tP20Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP20 { get { return this.tP20Field; } set { this.tP20Field = value; } }
        private string tP499Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP499 { get { return this.tP499Field; } set { this.tP499Field = value; } }
        private uint tP4992Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public uint TP4992 { get { return this.tP4992Field; } set { this.tP4992Field = value; } }
        private bool tP4992SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TP4992Specified { get { return this.tP4992SpecifiedField; } set { this.tP4992SpecifiedField = value; } }
        private TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres informations_financieresField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres Informations_financieres { get { return this.informations_financieresField; } set { this.informations_financieresField = value; } }
        private string tP1801Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP1801 { get { return this.tP1801Field; } set { this.tP1801Field = value; } }
        private string tP1802Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string TP1802 { get { return this.tP1802Field; } set { this.tP1802Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative {
        private string o10Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string O10 { get { return this.o10Field; } set { this.o10Field = value; } }
        private string o12Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string O12 { get { return this.o12Field; } set { this.o12Field = value; } }
        private string o14Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string O14 { get { return this.o14Field; } set { this.o14Field = value; } }
        private string o16Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string O16 { get { return this.o16Field; } set { this.o16Field = value; } }
        private string o18Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string O18 { get { return this.o18Field; } set { this.o18Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post {
        private string s17Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string S17 { get { return this.s17Field; } set { this.s17Field = value; } }
        private string s18Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string S18 { get { return this.s18Field; } set { this.s18Field = value; } }
        private string s19Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string S19 { get { return this.s19Field; } set { this.s19Field = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP_128 {
        private byte zGField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public byte ZG { get { return this.zGField; } set { this.zGField = value; } }
        private bool zGSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ZGSpecified { get { return this.zGSpecifiedField; } set { this.zGSpecifiedField = value; } }
        private string z6Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z6 { get { return this.z6Field; } set { this.z6Field = value; } }
        private string z8Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z8 { get { return this.z8Field; } set { this.z8Field = value; } }
        private string z9Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z9 { get { return this.z9Field; } set { this.z9Field = value; } }
        private string z11Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z11 { get { return this.z11Field; } set { this.z11Field = value; } }
        private string z15Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z15 { get { return this.z15Field; } set { this.z15Field = value; } }
        private string z14Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z14 { get { return this.z14Field; } set { this.z14Field = value; } }
        private string z16Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z16 { get { return this.z16Field; } set { this.z16Field = value; } }
        private string z18Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z18 { get { return this.z18Field; } set { this.z18Field = value; } }
        private string z181Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z181 { get { return this.z181Field; } set { this.z181Field = value; } }
        private codeProvince z19Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public codeProvince Z19 { get { return this.z19Field; } set { this.z19Field = value; } }
        private string z20Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z20 { get { return this.z20Field; } set { this.z20Field = value; } }
        private indicateur z32Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur Z32 { get { return this.z32Field; } set { this.z32Field = value; } }
        private indicateur z33Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur Z33 { get { return this.z33Field; } set { this.z33Field = value; } }
        private ushort z34Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ushort Z34 { get { return this.z34Field; } set { this.z34Field = value; } }
        private bool z34SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z34Specified { get { return this.z34SpecifiedField; } set { this.z34SpecifiedField = value; } }
        private string z40Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z40 { get { return this.z40Field; } set { this.z40Field = value; } }
        private string z50Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z50 { get { return this.z50Field; } set { this.z50Field = value; } }
        private string z55Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z55 { get { return this.z55Field; } set { this.z55Field = value; } }
        private string z60Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z60 { get { return this.z60Field; } set { this.z60Field = value; } }
        private string z65Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z65 { get { return this.z65Field; } set { this.z65Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres informations_financieresField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres Informations_financieres { get { return this.informations_financieresField; } set { this.informations_financieresField = value; } }
        private string z36Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z36 { get { return this.z36Field; } set { this.z36Field = value; } }
        private bool z36SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z36Specified { get { return this.z36SpecifiedField; } set { this.z36SpecifiedField = value; } }
        private string z38Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z38 { get { return this.z38Field; } set { this.z38Field = value; } }
        private bool z38SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z38Specified { get { return this.z38SpecifiedField; } set { this.z38SpecifiedField = value; } }
        private string z51Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z51 { get { return this.z51Field; } set { this.z51Field = value; } }
        private bool z51SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z51Specified { get { return this.z51SpecifiedField; } set { this.z51SpecifiedField = value; } }
        private string z56Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z56 { get { return this.z56Field; } set { this.z56Field = value; } }
        private bool z56SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z56Specified { get { return this.z56SpecifiedField; } set { this.z56SpecifiedField = value; } }
        private string z61Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z61 { get { return this.z61Field; } set { this.z61Field = value; } }
        private bool z61SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z61Specified { get { return this.z61SpecifiedField; } set { this.z61SpecifiedField = value; } }
        private string z66Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Z66 { get { return this.z66Field; } set { this.z66Field = value; } }
        private bool z66SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool Z66Specified { get { return this.z66SpecifiedField; } set { this.z66SpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP_80 {
        private byte uGField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public byte UG { get { return this.uGField; } set { this.uGField = value; } }
        private bool uGSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool UGSpecified { get { return this.uGSpecifiedField; } set { this.uGSpecifiedField = value; } }
        private string u12Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U12 { get { return this.u12Field; } set { this.u12Field = value; } }
        private string u4Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U4 { get { return this.u4Field; } set { this.u4Field = value; } }
        private string u5Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U5 { get { return this.u5Field; } set { this.u5Field = value; } }
        private indicateur u6Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur U6 { get { return this.u6Field; } set { this.u6Field = value; } }
        private bool u6SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U6Specified { get { return this.u6SpecifiedField; } set { this.u6SpecifiedField = value; } }
        private indicateur u7Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur U7 { get { return this.u7Field; } set { this.u7Field = value; } }
        private bool u7SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U7Specified { get { return this.u7SpecifiedField; } set { this.u7SpecifiedField = value; } }
        private indicateur u8Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur U8 { get { return this.u8Field; } set { this.u8Field = value; } }
        private bool u8SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U8Specified { get { return this.u8SpecifiedField; } set { this.u8SpecifiedField = value; } }
        private string u11Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U11 { get { return this.u11Field; } set { this.u11Field = value; } }
        private string u10Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U10 { get { return this.u10Field; } set { this.u10Field = value; } }
        private string u21Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U21 { get { return this.u21Field; } set { this.u21Field = value; } }
        private string u121Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U121 { get { return this.u121Field; } set { this.u121Field = value; } }
        private string u14Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U14 { get { return this.u14Field; } set { this.u14Field = value; } }
        private string u16Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U16 { get { return this.u16Field; } set { this.u16Field = value; } }
        private string u18Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U18 { get { return this.u18Field; } set { this.u18Field = value; } }
        private string u181Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U181 { get { return this.u181Field; } set { this.u181Field = value; } }
        private codeProvince u19Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public codeProvince U19 { get { return this.u19Field; } set { this.u19Field = value; } }
        private string u20Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U20 { get { return this.u20Field; } set { this.u20Field = value; } }
        private string u22Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U22 { get { return this.u22Field; } set { this.u22Field = value; } }
        private string u24Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U24 { get { return this.u24Field; } set { this.u24Field = value; } }
        private string u28Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U28 { get { return this.u28Field; } set { this.u28Field = value; } }
        private string u30Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U30 { get { return this.u30Field; } set { this.u30Field = value; } }
        private indicateur u32Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur U32 { get { return this.u32Field; } set { this.u32Field = value; } }
        private uint u34Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public uint U34 { get { return this.u34Field; } set { this.u34Field = value; } }
        private string u40Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U40 { get { return this.u40Field; } set { this.u40Field = value; } }
        private string u41Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U41 { get { return this.u41Field; } set { this.u41Field = value; } }
        private string u42Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U42 { get { return this.u42Field; } set { this.u42Field = value; } }
        private string u46AField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U46A { get { return this.u46AField; } set { this.u46AField = value; } }
        private string u46BField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U46B { get { return this.u46BField; } set { this.u46BField = value; } }
        private string u46CField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U46C { get { return this.u46CField; } set { this.u46CField = value; } }
        private string u46DField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U46D { get { return this.u46DField; } set { this.u46DField = value; } }
        private string u50Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U50 { get { return this.u50Field; } set { this.u50Field = value; } }
        private TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres informations_financieresField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres Informations_financieres { get { return this.informations_financieresField; } set { this.informations_financieresField = value; } }
        private string u38Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U38 { get { return this.u38Field; } set { this.u38Field = value; } }
        private bool u38SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U38Specified { get { return this.u38SpecifiedField; } set { this.u38SpecifiedField = value; } }
        private string u470Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U470 { get { return this.u470Field; } set { this.u470Field = value; } }
        private bool u470SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U470Specified { get { return this.u470SpecifiedField; } set { this.u470SpecifiedField = value; } }
        private string u471Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U471 { get { return this.u471Field; } set { this.u471Field = value; } }
        private bool u471SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U471Specified { get { return this.u471SpecifiedField; } set { this.u471SpecifiedField = value; } }
        private string u472Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U472 { get { return this.u472Field; } set { this.u472Field = value; } }
        private bool u472SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U472Specified { get { return this.u472SpecifiedField; } set { this.u472SpecifiedField = value; } }
        private string u473Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U473 { get { return this.u473Field; } set { this.u473Field = value; } }
        private bool u473SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U473Specified { get { return this.u473SpecifiedField; } set { this.u473SpecifiedField = value; } }
        private string u474Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U474 { get { return this.u474Field; } set { this.u474Field = value; } }
        private bool u474SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U474Specified { get { return this.u474SpecifiedField; } set { this.u474SpecifiedField = value; } }
        private string u475Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U475 { get { return this.u475Field; } set { this.u475Field = value; } }
        private bool u475SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U475Specified { get { return this.u475SpecifiedField; } set { this.u475SpecifiedField = value; } }
        private string u476Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U476 { get { return this.u476Field; } set { this.u476Field = value; } }
        private bool u476SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U476Specified { get { return this.u476SpecifiedField; } set { this.u476SpecifiedField = value; } }
        private string u477Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string U477 { get { return this.u477Field; } set { this.u477Field = value; } }
        private bool u477SpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool U477Specified { get { return this.u477SpecifiedField; } set { this.u477SpecifiedField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationInfoDeclaration {
        private TP1DDeclarationInfoDeclarationNoControleDecl noControleDeclField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public TP1DDeclarationInfoDeclarationNoControleDecl NoControleDecl { get { return this.noControleDeclField; } set { this.noControleDeclField = value; } }
        private string noSerieLogclField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string NoSerieLogcl { get { return this.noSerieLogclField; } set { this.noSerieLogclField = value; } }
        private indicateur indAmendField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public indicateur IndAmend { get { return this.indAmendField; } set { this.indAmendField = value; } }
        private bool indAmendSpecifiedField;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool IndAmendSpecified { get { return this.indAmendSpecifiedField; } set { this.indAmendSpecifiedField = value; } }
        private string descAmendField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DescAmend { get { return this.descAmendField; } set { this.descAmendField = value; } }
        private string idPartenaireField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string IdPartenaire { get { return this.idPartenaireField; } set { this.idPartenaireField = value; } }
        private string idProduitField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string IdProduit { get { return this.idProduitField; } set { this.idProduitField = value; } }
        private string codeCertificationField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string CodeCertification { get { return this.codeCertificationField; } set { this.codeCertificationField = value; } }
        private string noVersionLogclField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string NoVersionLogcl { get { return this.noVersionLogclField; } set { this.noVersionLogclField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationInfoDeclarationNoControleDecl {
        private string noPrepField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string NoPrep { get { return this.noPrepField; } set { this.noPrepField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DTransmission {
        private string dateTransmField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string DateTransm { get { return this.dateTransmField; } set { this.dateTransmField = value; } }
        private string noTransmField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string NoTransm { get { return this.noTransmField; } set { this.noTransmField = value; } }
        private string heureTransmField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string HeureTransm { get { return this.heureTransmField; } set { this.heureTransmField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public enum TP1DVersionSchéma {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.revenuquebec.ca/T3")]
    public enum codeProvince {
        AB,
        BC,
        MB,
        NB,
        NL,
        NS,
        NT,
        NU,
        ON,
        PE,
        QC,
        SK,
        YT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.revenuquebec.ca/T3")]
    public enum indicateur {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }
}
