/*
 * Defines the Quebec provincial form catalogue and decides which of those forms go into a printed
 * or filed return. A fixed table of forms, each with an id, a short name, page files and English
 * and French titles, is exposed through AllForms. Outside the Standard product AllForms returns
 * the full table; in Standard it returns a cached copy without MR69 and TP1000TE. GetPrintForms
 * asks a QuebecTaxProcessor which schedules are required, writes annex and keying-summary data
 * back into the tax engine, excludes the tables of schedules that are not needed, and returns form
 * names in print order. GetRecordPrintForms extends that list from engine values, and the class
 * also adjusts federal page files and bar-code regions for Quebec.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// Provincial form set for Quebec, built on ZenleRexProvForms. Its instance methods read and
    /// write the tax engine through taxEngine and read values through the base's GetValue.
    /// </summary>
    public class ZenleRexQCForms : ZenleRexProvForms
    {
        /// <summary>
        /// Shared by every instance. -1 means not yet computed. AllForms sets it to the position of
        /// the first entry after MR69 in whichever array it returns. In the full table TP1000TE and
        /// MR69 sit just before FT2042(1), so the value is that farming form's index. In the
        /// filtered array both entries are dropped, so the value is the index FT2042(1) takes
        /// there, which is two less.
        /// </summary>
        public static int QC_MAX_PUB_FORMID = -1;

        /// <summary>
        /// Static initializers run in textual order, so this must stay above the page-file arrays.
        /// If it were declared after them, they would concatenate a null and each path would lose
        /// its folder prefix.
        /// </summary>
        private static string provPath = "Quebec" + Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Page-file lists for the constructor that takes an integer and an array. Each list holds
        /// relative paths under provPath in page order. One list can back several table entries;
        /// tp348, for example, backs TP348(1) to TP348(3).
        /// </summary>
        private static string[] t1p_d_Form = new string[] { provPath + "tp1_D_p1.tfd", provPath + "tp1_D_p2.tfd", provPath + "tp1_D_p3.tfd", provPath + "tp1_D_p4.tfd" };
        private static string[] t1p_h_Form = new string[] { provPath + "tp1_H_p1.tfd", provPath + "tp1_H_p2.tfd", provPath + "tp1_H_p3.tfd", provPath + "tp1_H_p4.tfd", provPath + "tp1_H_p5.tfd" };
        /// <summary>
        /// Backs only the GR entry, which GetPrintForms never adds; only GetRecordPrintForms
        /// appends GR.
        /// </summary>
        private static string[] t1p_gr_Form = new string[] { provPath + "tp1_GC_p1.tfd", provPath + "tp1_GC_p2.tfd", provPath + "tp1_GC_p3.tfd", provPath + "tp1_GC_p4.tfd", provPath + "tp1_GC_p5.tfd" };
        private static string[] tp772 = new string[] { provPath + "TP772_p1.tfd", provPath + "TP772_p2.tfd", provPath + "TP772_p3.tfd", provPath + "TP772_p4.tfd" };
        private static string[] sg = new string[] { provPath + "tp1_G_p1.tfd", provPath + "tp1_G_p2.tfd", provPath + "tp1_G_p3.tfd" };
        private static string[] sv = new string[] { provPath + "tp1_V_p1.tfd", provPath + "tp1_V_p2.tfd", provPath + "tp1_V_p3.tfd" };
        private static string[] tp75_2 = new string[] { provPath + "TP75_2_p1.tfd", provPath + "TP75_2_p2.tfd", provPath + "TP75_2_p3.tfd" };
        private static string[] tp78 = new string[] { provPath + "TP78_p1.tfd", provPath + "TP78_p2.tfd", provPath + "TP78_p3.tfd", provPath + "TP78_p4.tfd" };
        private static string[] tp776_42 = new string[] { provPath + "TP776_42_p1.tfd", provPath + "TP776_42_p2.tfd", provPath + "TP776_42_p3.tfd", provPath + "TP776_42_p4.tfd", provPath + "TP776_42_p5.tfd", provPath + "TP776_42_p6.tfd" };
        /// <summary>
        /// Shared by TPFY(1) and TPFY(2), which pass 0 and 1 with it. Those are the only two
        /// keying-summary slots in the table.
        /// </summary>
        private static string[] tpy = new string[] { provPath + "TPF1Y_p1.tfd", provPath + "TPF1Y_p2.tfd" };
        private static string[] tp348 = new string[] { provPath + "TP348_p1.tfd", provPath + "TP348_p2.tfd" };
        private static string[] tp59 = new string[] { provPath + "TP59_p1.tfd", provPath + "TP59_p2.tfd", provPath + "TP59_p3.tfd" };
        private static string[] tp726_7 = new string[] { provPath + "TP726_7_p1.tfd", provPath + "TP726_7_p2.tfd", provPath + "TP726_7_p3.tfd", provPath + "TP726_7_p4.tfd" };
        private static string[] tp776_1_nd = new string[] { provPath + "TP776_1_ND_p1.tfd", provPath + "TP776_1_ND_p2.tfd", provPath + "TP776_1_ND_p3.tfd" };
        private static string[] tp64_3 = new string[] { provPath + "TP64_3_p1.tfd", provPath + "TP64_3_p2.tfd", provPath + "TP64_3_p3.tfd" };
        /// <summary>
        /// Shared by three entries, TPZ1029_MD_5(1) to (3), which pass 0, 1 and 2.
        /// </summary>
        private static string[] tpz1029md5 = new string[] { provPath + "TPZ1029_MD_5_p1.tfd", provPath + "TPZ1029_MD_5_p2.tfd" };
        private static string[] mr69 = new string[] { provPath + "MR69_p1.tfd", provPath + "MR69_p2.tfd", provPath + "MR69_p3.tfd", provPath + "MR69_p4.tfd" };
        private static string[] LE35 = new string[] { provPath + "LE_35_p1.tfd", provPath + "LE_35_p2.tfd", provPath + "LE_35_p3.tfd", provPath + "LE_35_p4.tfd", provPath + "LE_35_p5.tfd", provPath + "LE_35_p6.tfd" };
        private static string[] TP1029_9 = new string[] { provPath + "TP1029_9_p1.tfd", provPath + "TP1029_9_p2.tfd", provPath + "TP1029_9_p3.tfd", provPath + "TP1029_9_p4.tfd" };
        /// <summary>
        /// Shared by TP1029_AE(1) and TP1029_AE(2), which pass 0 and 10. The attachment list below
        /// and tpz1 are paired with the same two integers.
        /// </summary>
        private static string[] TP1029_AE = new string[] { provPath + "TP1029_AE_p1.tfd", provPath + "TP1029_AE_p2.tfd", provPath + "TP1029_AE_p3.tfd", provPath + "TP1029_AE_p4.tfd", provPath + "TP1029_AE_p5.tfd", provPath + "TP1029_AE_p6.tfd" };
        private static string[] TP1029_AE_sup = new string[] { provPath + "TP1029_AE_Att_p1.tfd", provPath + "TP1029_AE_Att_p2.tfd" };
        private static string[] TP1029_BF = new string[] { provPath + "TP1029_BF_p1.tfd", provPath + "TP1029_BF_p2.tfd", provPath + "TP1029_BF_p3.tfd" };
        /// <summary>
        /// A one-page list, used by both TPFZ entries with 0 and 10.
        /// </summary>
        private static string[] tpz1 = new string[] { provPath + "TPF1Z.tfd" };

        /// <summary>
        /// Each entry in _QuebecForms takes the next id from this static counter in array order,
        /// starting at 500. Inserting or moving an entry shifts the id of every entry after it. The
        /// counter is never reset, so a second ZenleRexQCForms instance keeps counting from where
        /// the first one stopped.
        /// </summary>
        private static int _frmId = 500;

        /// <summary>
        /// Per-instance cache of AllForms for the Standard product. It holds _QuebecForms minus
        /// MR69 and TP1000TE, in the same order. It stays null until AllForms first runs that
        /// branch, and is reused afterwards while QC_MAX_PUB_FORMID is not -1.
        /// </summary>
        private ZenleRexForm[] _QuebecNetfileFrms;

        /// <summary>
        /// Instance table of every Quebec form. Each entry's first argument draws the next id from
        /// _frmId, so on the first instance TP1D gets 500, QCSUM 501 and SA 502. Plain entries pass
        /// one page file, two page files, or an integer followed by a page-file array. The TP128,
        /// TP80, farming and fishing subclasses take only an integer: 0 to 11; 0 to 17 then 24 to
        /// 29; 0 to 5; and 18 to 23. GetPrintForms, GetRecordPrintForms and AllForms refer to
        /// entries by name, so renaming one means changing the matching string there.
        /// </summary>
        private ZenleRexForm[] _QuebecForms = new ZenleRexForm[]
        {
            new ZenleRexForm(_frmId++, "TP1D", -1, t1p_d_Form, "TP-1.D-V: Income Tax Return", "TP-1.D: D?claration de revenus", false),
            new ZenleRexForm(_frmId++, "QCSUM", provPath + "LongSum_p1.tfd", provPath + "LongSum_p2.tfd", "Summary: Quebec Summary", "R?sum?: R?sum? du Qu?bec", false),
            new ZenleRexForm(_frmId++, "SA", provPath + "tp1_A_p1.tfd", provPath + "tp1_A_p2.tfd", "Schedule A: Amount for Dependants and Amount Transferred by a Child Pursuing Studies", "Annexe A: Montant pour personnes ? charge et montant transf?r? par un enfant aux ?tudes", true),
            new ZenleRexForm(_frmId++, "SAAtt", provPath + "tp1_A_Att_p1.tfd", provPath + "tp1_A_Att_p2.tfd", "Schedule A(Att): Annexe A  (attachmnent)", "Annexe A(Att): Annexe A (pi?ce jointe)", true),
            new ZenleRexForm(_frmId++, "SB", provPath + "tp1_B_p1.tfd", provPath + "tp1_B_p2.tfd", "Schedule B: Tax Relief Measures", "Annexe B: All?gements fiscaux", true),
            new ZenleRexForm(_frmId++, "SC", provPath + "tp1_C_p1.tfd", provPath + "tp1_C_p2.tfd", "Schedule C: Tax Credit for Child-Care Expenses", "Annexe C: Cr?dit d?imp?t pour frais de garde d?enfants", true),
            new ZenleRexForm(_frmId++, "SD", provPath + "TP1_SD_p1.tfd", provPath + "TP1_SD_p2.tfd", "Schedule D: Solidarity Tax Credit", "Annexe D: Cr?dit d?imp?t pour solidarit?", true),
            new ZenleRexForm(_frmId++, "SE", provPath + "tp1_E.tfd", "Schedule E: Tax Adjustments and Credits", "Annexe E: Redressements et cr?dits d'imp?t", true),
            new ZenleRexForm(_frmId++, "SF", provPath + "tp1_F.tfd", "Schedule F: Contribution to the Health Services Fund", "Annexe F: Cotisation au Fonds des services de sant? (FSS)", true),
            new ZenleRexForm(_frmId++, "SG", -1, sg, "Schedule G: Capital Gains and Losses", "Annexe G: Gains et pertes en capital", true),
            new ZenleRexForm(_frmId++, "SH", -1, t1p_h_Form, "Schedule H: Tax Credit for Caregivers", "Annexe H: Cr?dit d'imp?t pour aidant naturel", true),
            new ZenleRexForm(_frmId++, "SJ", provPath + "tp1_J_p1.tfd", provPath + "tp1_J_p2.tfd", "Schedule J: Tax Credit for Home-Support Services for Seniors", "Annexe J: Cr?dit d'imp?t pour maintien ? domicile d?une personne ?g?e", true),
            new ZenleRexForm(_frmId++, "SK", provPath + "tp1_K_p1.tfd", provPath + "tp1_K_p2.tfd", "Schedule K: Premium Payable Under the Qu?bec Prescription Drug Insurance Plan", "Annexe K: Cotisation au r?gime d?assurance m?dicaments du Qu?bec", false),
            new ZenleRexForm(_frmId++, "SL", provPath + "tp1_L.tfd", "Schedule L: Business Income", "Annexe L: Revenus d?entreprise", true),
            new ZenleRexForm(_frmId++, "SM", provPath + "tp1_M.tfd", "Schedule M: Interest Paid on a Student Loan", "Annexe M: Int?r?ts pay?s sur un pr?t ?tudiant", true),
            new ZenleRexForm(_frmId++, "SN", provPath + "tp1_N.tfd", "Schedule N: Adjustment of Investment Expenses", "Annexe N: Rajustement des frais de placement", true),
            new ZenleRexForm(_frmId++, "SO", provPath + "tp1_O.tfd", "Schedule O: Tax Credit for Respite of Caregivers", "Annexe O: Cr?dit d?imp?t pour r?pit ? un aidant naturel", true),
            new ZenleRexForm(_frmId++, "SOAtt", provPath + "tp1_O_att.tfd", "Schedule O: Tax Credit for Respite of Caregivers(Attachment)", "Annexe O: Cr?dit d?imp?t pour r?pit ? un aidant naturel(Attachement)", true),
            new ZenleRexForm(_frmId++, "SP", provPath + "tp1_P_p1.tfd", provPath + "tp1_P_p2.tfd", "Schedule P: Tax Credits Respecting the Work Premium", "Annexe P: Cr?dits d?imp?t relatifs ? la prime au travail", true),
            new ZenleRexForm(_frmId++, "SQ", provPath + "tp1_Q.tfd", "Schedule Q: Retirement Income Transferred to Your Spouse", "Annexe Q: Revenus de retraite transf?r?s ? votre conjoint au 31 d?cembre", true),
            new ZenleRexForm(_frmId++, "SR", provPath + "tp1_R.tfd", "Schedule R: Qu?bec Parental Insurance Plan (QPIP) Premium", "Annexe R: Cotisation au R?gime qu?b?cois d?assurance parentale (RQAP)", true),
            new ZenleRexForm(_frmId++, "SS", provPath + "tp1_S.tfd", "Schedule S: Amount Transferred by a Child 18 or Over Enrolled in Post-Secondary Studies", "Annexe S: Montant transf?r? par un enfant majeur aux ?tudes postsecondaires", true),
            new ZenleRexForm(_frmId++, "ST", provPath + "tp1_T_p1.tfd", provPath + "tp1_T_p2.tfd", "Schedule T: Tuition or Examination Fees", "Annexe T: Frais de scolarit? ou d?examen et montant des frais de scolarit? ou d?examen transf?r? par un enfant", true),
            new ZenleRexForm(_frmId++, "SV", -1, sv, "Schedule V: Tax Credits for Donations and Gifts", "Annexe V: Cr?dits d?imp?t pour dons", true),
            new ZenleRexForm(_frmId++, "LE35", -1, LE35, "LE-35-V: Cotisation au RRQ pour un travail autonome", "LE-35: Cotisation au RRQ pour un travail autonome", true),
            new ZenleRexForm(_frmId++, "LM", provPath + "LM_3_M.tfd", "LM-3.M-V: Request for Direct Deposit", "LM-3.M: Demande d?inscription au d?p?t direct", true),
            new ZenleRexForm(_frmId++, "LM53", provPath + "LM53.tfd", "LM-53-V: Insurable Earnings Under the QPIP and Pensionable...", "LM-53: R?tribution cotisable d?un responsable d?une ressource...", true),
            new ZenleRexForm(_frmId++, "TP_1_R", provPath + "TP_1_R.tfd", "TP-1.R-V: Request for an Adjustment to an Income Tax Return", "TP-1.R: Demande de redressement d?une d?claration de revenus", true),
            new ZenleRexForm(_frmId++, "QCIS", provPath + "QC_BEN.tfd", "CIS: Solidarity Tax Credit Estimate", "CIS: Estimation du cr?dit d'imp?t pour solidarit?", true),
            new ZenleRexTP128Form(_frmId++, "TP128(1)", 0, "TP-128-V(1): Rental Income and Expenses", "TP-128(1): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(2)", 1, "TP-128-V(2): Rental Income and Expenses", "TP-128(2): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(3)", 2, "TP-128-V(3): Rental Income and Expenses", "TP-128(3): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(4)", 3, "TP-128-V(4): Rental Income and Expenses", "TP-128(4): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(5)", 4, "TP-128-V(5): Rental Income and Expenses", "TP-128(5): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(6)", 5, "TP-128-V(6): Rental Income and Expenses", "TP-128(6): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(7)", 6, "TP-128-V(7): Rental Income and Expenses", "TP-128(7): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(8)", 7, "TP-128-V(8): Rental Income and Expenses", "TP-128(8): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(9)", 8, "TP-128-V(9): Rental Income and Expenses", "TP-128(9): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(10)", 9, "TP-128-V(10): Rental Income and Expenses", "TP-128(10): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(11)", 10, "TP-128-V(11): Rental Income and Expenses", "TP-128(11): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP128Form(_frmId++, "TP128(12)", 11, "TP-128-V(12): Rental Income and Expenses", "TP-128(12): Revenus et d?penses de location d?un bien immeuble"),
            new ZenleRexTP80Form(_frmId++, "TP80(1)", 0, "TP-80-V(1): Business Income and Expenses", "TP-80(1): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(2)", 1, "TP-80-V(2): Business Income and Expenses", "TP-80(2): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(3)", 2, "TP-80-V(3): Business Income and Expenses", "TP-80(3): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(4)", 3, "TP-80-V(4): Business Income and Expenses", "TP-80(4): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(5)", 4, "TP-80-V(5): Business Income and Expenses", "TP-80(5): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(6)", 5, "TP-80-V(6): Business Income and Expenses", "TP-80(6): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80C(1)", 6, "TP-80-V(1): Commission Income and Expenses", "TP-80(1): Revenus et d?penses de Commissions"),
            new ZenleRexTP80Form(_frmId++, "TP80C(2)", 7, "TP-80-V(2): Commission Income and Expenses", "TP-80(2): Revenus et d?penses de Commissions"),
            new ZenleRexTP80Form(_frmId++, "TP80C(3)", 8, "TP-80-V(3): Commission Income and Expenses", "TP-80(3): Revenus et d?penses de Commissions"),
            new ZenleRexTP80Form(_frmId++, "TP80C(4)", 9, "TP-80-V(4): Commission Income and Expenses", "TP-80(4): Revenus et d?penses de Commissions"),
            new ZenleRexTP80Form(_frmId++, "TP80C(5)", 10, "TP-80-V(5): Commission Income and Expenses", "TP-80(5): Revenus et d?penses de Commissions"),
            new ZenleRexTP80Form(_frmId++, "TP80C(6)", 11, "TP-80-V(6): Commission Income and Expenses", "TP-80(6): Revenus et d?penses de Commissions"),
            new ZenleRexTP80Form(_frmId++, "TP80P(1)", 12, "TP-80-V(1): Profession Income and Expenses", "TP-80(1): Revenus et d?penses de profession"),
            new ZenleRexTP80Form(_frmId++, "TP80P(2)", 13, "TP-80-V(2): Profession Income and Expenses", "TP-80(2): Revenus et d?penses de profession"),
            new ZenleRexTP80Form(_frmId++, "TP80P(3)", 14, "TP-80-V(3): Profession Income and Expenses", "TP-80(3): Revenus et d?penses de profession"),
            new ZenleRexTP80Form(_frmId++, "TP80P(4)", 15, "TP-80-V(4): Profession Income and Expenses", "TP-80(4): Revenus et d?penses de profession"),
            new ZenleRexTP80Form(_frmId++, "TP80P(5)", 16, "TP-80-V(5): Profession Income and Expenses", "TP-80(5): Revenus et d?penses de profession"),
            new ZenleRexTP80Form(_frmId++, "TP80P(6)", 17, "TP-80-V(6): Profession Income and Expenses", "TP-80(6): Revenus et d?penses de profession"),
            new ZenleRexForm(_frmId++, "TP1029_8_66_2", provPath + "TP1029_8_66_2.tfd", "TP-1029.8.66.2-V: Tax Credit for the Treatment of Infertility", "TP-1029.8.66.2: Cr?dit d'imp?t pour traitement de l'infertilit?", true),
            new ZenleRexForm(_frmId++, "TP1029_9(1)", 0, TP1029_9, "TP-1029.9-V(1): Tax Credit for Taxi Drivers or Taxi Owners", "TP-1029.9(1): Cr?dit d?imp?t pour chauffeur ou propri?taire de taxi ", true),
            new ZenleRexForm(_frmId++, "TP1029ANA", provPath + "TP1029_AN_A_p1.tfd", provPath + "TP1029_AN_A_p2.tfd", "TP-1029.AN.A-V: Certificate of Ongoing Assistance", "TP-1029.AN.A: Attestation d?assistance soutenue", true),
            new ZenleRexForm(_frmId++, "TP1029SA", provPath + "TP1029_SA_p1.tfd", provPath + "TP1029_SA_p2.tfd", "TP-1029.SA-V: Senior Assistance Tax Credit", "TP-1029.SA: Cr?dit d?imp?t pour soutien aux a?n?s", true),
            new ZenleRexForm(_frmId++, "TP1029_BF", 0, TP1029_BF, "TP-1029.BF-V: Tax Shield ", "TP-1029.BF: Cr?dit d?imp?t Bouclier fiscal ", true),
            new ZenleRexForm(_frmId++, "TPZ1029_MD_5(1)", 0, tpz1029md5, "TPZ-1029.MD.5-V(1): Tax Credit for Home-Support Services for Seniors", "TPZ-1029.MD.5(1): Cr?dit d?imp?t pour maintien ? domicile d?une personne ?g?e", true),
            new ZenleRexForm(_frmId++, "TPZ1029_MD_5(2)", 1, tpz1029md5, "TPZ-1029.MD.5-V(2): Tax Credit for Home-Support Services for Seniors", "TPZ-1029.MD.5(2): Cr?dit d?imp?t pour maintien ? domicile d?une personne ?g?e", true),
            new ZenleRexForm(_frmId++, "TPZ1029_MD_5(3)", 2, tpz1029md5, "TPZ-1029.MD.5-V(3): Tax Credit for Home-Support Services for Seniors", "TPZ-1029.MD.5(3): Cr?dit d?imp?t pour maintien ? domicile d?une personne ?g?e", true),
            new ZenleRexForm(_frmId++, "TP1029_AE(1)", 0, TP1029_AE, "TP-1029.AE-V(1): Tax Credit for the Upgrading of Residential Waste Water Treatment Systems", "TP-1029.AE(1): Cr?dit d?imp?t pour mise aux normes d?installations d?assainissement des eaux us?es r?sidentielles", true),
            new ZenleRexForm(_frmId++, "TP1029_AE(2)", 10, TP1029_AE, "TP-1029.AE-V(2): Tax Credit for the Upgrading of Residential Waste Water Treatment Systems", "TP-1029.AE(2): Cr?dit d?imp?t pour mise aux normes d?installations d?assainissement des eaux us?es r?sidentielles", true),
            new ZenleRexForm(_frmId++, "TP1029_AE1(1)", 0, TP1029_AE_sup, "TP-1029.AE-V(1)-ATT: Tax Credit for the Upgrading of Residential Waste Water Treatment Systems", "TP-1029.AE(1)-ATT: Cr?dit d?imp?t pour mise aux normes d?installations d?assainissement des eaux us?es r?sidentielles", true),
            new ZenleRexForm(_frmId++, "TP1029_AE1(2)", 10, TP1029_AE_sup, "TP-1029.AE-V(2)-ATT: Tax Credit for the Upgrading of Residential Waste Water Treatment Systems", "TP-1029.AE(2)-ATT: Cr?dit d?imp?t pour mise aux normes d?installations d?assainissement des eaux us?es r?sidentielles", true),
            new ZenleRexForm(_frmId++, "TP1029_TM", provPath + "TP1029_TM_p1.tfd", provPath + "TP1029_TM_p2.tfd", "TP-1029.TM-V: Grant for Seniors to Offset a Municipal Tax Increase", "TP-1029.TM: Subvention pour a?n?s relative ? une hausse de taxes municipales", true),
            new ZenleRexTP274Form(_frmId++, "TP274", -1, "TP-274-V: Designation of Property as a Principal Residence", "TP-274: D?signation d?un bien comme r?sidence principale"),
            new ZenleRexForm(_frmId++, "TP348(1)", 0, tp348, "TP-348-V(1): Moving Expenses", "TP-348(1): Frais de d?m?nagement", true),
            new ZenleRexForm(_frmId++, "TP348(2)", 1, tp348, "TP-348-V(2): Moving Expenses", "TP-348(2): Frais de d?m?nagement", true),
            new ZenleRexForm(_frmId++, "TP348(3)", 2, tp348, "TP-348-V(3): Moving Expenses", "TP-348(3): Frais de d?m?nagement", true),
            new ZenleRexForm(_frmId++, "TP59S", provPath + "TP59S_p1.tfd", provPath + "TP59S_p2.tfd", "TP-59.S-V: Employment Expenses for Working at Home Due to COVID-19", "TP-59.S: D?penses relatives au t?l?travail engag?es en raison de la crise li?e ? la COVID-19", true),
            new ZenleRexForm(_frmId++, "TP59(1)", 0, tp59, "TP-59-V(1): Employment Expenses of Salaried Employees and Employees Who Earn Commissions", "TP-59(1): D?penses d?emploi pour un employ? salari? ou un employ? ? la commission", true),
            new ZenleRexForm(_frmId++, "TP59(2)", 1, tp59, "TP-59-V(2): Employment Expenses of Salaried Employees and Employees Who Earn Commissions", "TP-59(2): D?penses d?emploi pour un employ? salari? ou un employ? ? la commission", true),
            new ZenleRexForm(_frmId++, "TP64_3(1)", 0, tp64_3, "TP-64.3-V(1): General Employment Conditions", "TP-64.3(1): Conditions g?n?rales d?emploi", true),
            new ZenleRexForm(_frmId++, "TP64_3(2)", 1, tp64_3, "TP-64.3-V(2): General Employment Conditions", "TP-64.3(2): Conditions g?n?rales d?emploi", true),
            new ZenleRexForm(_frmId++, "TP75_2", -1, tp75_2, "TP-75.2-V: Employment Expenses of Salaried Tradespeople", "TP-75.2: D?penses d?emploi  pour une personne de m?tier salari?e", true),
            new ZenleRexForm(_frmId++, "TP78", -1, tp78, "TP-78-V: Employment Expenses  of Forestry Workers", "TP-78: D?penses d?emploi  pour un travailleur forestier", true),
            new ZenleRexForm(_frmId++, "TP78_4", provPath + "TP78_4_p1.tfd", provPath + "TP78_4_p2.tfd", "TP-78.4-V: Employment Expenses of Salaried Musicians", "TP-78.4: D?penses d?emploi pour un musicien salari?", true),
            new ZenleRexForm(_frmId++, "TP232_1", provPath + "TP232_1_p1.tfd", provPath + "TP232_1_p2.tfd", "TP-232.1-V: Business Investment Loss", "TP-232.1: Perte ? l??gard d'un placement dans une entreprise", true),
            new ZenleRexForm(_frmId++, "TP350_1", provPath + "TP350_1_p1.tfd", provPath + "TP350_1_p2.tfd", "TP-350.1-V: Calculation of the Deduction for Residents of Designated Remote Areas", "TP-350.1: Calcul de la d?duction pour r?sident d'une r?gion ?loign?e reconnue", true),
            new ZenleRexForm(_frmId++, "TP726_7", -1, tp726_7, "TP-726.7-V: Capital Gains Deduction on Qualified Property", "TP-726.7: D?duction pour gains en capital sur biens admissibles", true),
            new ZenleRexForm(_frmId++, "TP752HA", provPath + "TP752_HA_p1.tfd", provPath + "TP752_HA_p2.tfd", "TP-752.HA-V: Home Buyers? Tax Credit", "TP-752.HA: Cr?dit d?imp?t pour achat d?une habitation", true),
            new ZenleRexForm(_frmId++, "TP752PC", provPath + "TP752_PC_p1.tfd", provPath + "TP752_PC_p2.tfd", "TP-752.PC-V: Tax Credit for Career Extension", "TP-752.PC: Cr?dit d?imp?t pour prolongation de carri?re", true),
            new ZenleRexForm(_frmId++, "VD358", provPath + "VD358_p1.tfd", provPath + "VD358_p2.tfd", "VD-358-V: Qu?bec Sales Tax Rebate for Employees and Partners", "VD-358: Remboursement de la TVQ pour un salari? ou un membre d?une soci?t? de personnes", true),
            new ZenleRexForm(_frmId++, "TP772", -1, tp772, "TP-772-V: Foreign Tax Credit", "TP-772: Cr?dit pour imp?t ?tranger", true),
            new ZenleRexForm(_frmId++, "TP752_0_0_6", provPath + "TP752_0_0_6_p1.tfd", provPath + "TP752_0_0_6_p2.tfd", "TP-752.0.0.6-V: Adjustment for Income Replacement Indemnities Received from a Public Compensation Plan Outside Qu?bec", "TP-752.0.0.6: Redressement pour indemnit?s de remplacement du revenu re?ues d?un r?gime public d?indemnisation hors du Qu?bec", true),
            new ZenleRexForm(_frmId++, "TP776_1_ND", -1, tp776_1_nd, "TP-776.1.ND-V : Tax Credit for Recent Graduates Working in Remote Resource Regions", "TP-776.1.ND: Cr?dit d?imp?t pour nouveau dipl?m? travaillant dans une r?gion ressource ?loign?e", true),
            new ZenleRexForm(_frmId++, "TP965_32", provPath + "TP965_32.tfd", "TP-965.39.4-V: Calculation of the CIP Deduction", "TP-965.39.4: Calcul de la d?duction relative au RIC", true),
            new ZenleRexForm(_frmId++, "TP776_42", -1, tp776_42, "TP-776.42-V: Alternative Minimum Tax", "TP-776.42: Imp?t minimum de remplacement", true),
            new ZenleRexForm(_frmId++, "TP1026", provPath + "TP1026_0_1_P.tfd", "TP-1026.0.1.P-V: Balance Due", "TP-1026.0.1.P: Solde ? payer", true),
            new ZenleRexForm(_frmId++, "GR", -1, t1p_gr_Form, "TP-1.D.GR-V: Work Charts", "TP-1.D.GR: Grilles de calcul", false),
            new ZenleRexForm(_frmId++, "QC_Netfile", provPath + "Netfile.tfd", "NetFile: Additional Information", "NetFile: Informations additionnelles", true),
            new ZenleRexTP80Form(_frmId++, "TP80(7)", 24, "TP-80-V(7): Business Income and Expenses", "TP-80(7): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(8)", 25, "TP-80-V(8): Business Income and Expenses", "TP-80(8): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(9)", 26, "TP-80-V(9): Business Income and Expenses", "TP-80(9): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(10)", 27, "TP-80-V(10): Business Income and Expenses", "TP-80(10): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(11)", 28, "TP-80-V(11): Business Income and Expenses", "TP-80(11): Revenus et d?penses d?entreprise"),
            new ZenleRexTP80Form(_frmId++, "TP80(12)", 29, "TP-80-V(12): Business Income and Expenses", "TP-80(12): Revenus et d?penses d?entreprise"),
            new ZenleRexForm(_frmId++, "TP1000TE", provPath + "TP1000_TE.tfd", "TP-1000.TE-V: Online Filing of the Personal Income Tax Return by an Accredited Person", "TP-1000.TE: Transmission par Internet de la d?claration de revenus du particulier", true),
            new ZenleRexForm(_frmId++, "MR69", -1, mr69, "MR-69-V: Power of Attorney, Authorization to Communicate Information, or Revocation", "MR-69: Autorisation relative ? la communication de renseignements, procuration ou r?vocation", true),
            new ZenleRexFarmingForm(_frmId++, "FT2042(1)", 0, "T2042(1):Farming activities", "T2042(1):Entreprise agricole"),
            new ZenleRexFarmingForm(_frmId++, "FT2042(2)", 1, "T2042(2):Farming activities", "T2042(2):Entreprise agricole"),
            new ZenleRexFarmingForm(_frmId++, "FT2042(3)", 2, "T2042(3):Farming activities", "T2042(3):Entreprise agricole"),
            new ZenleRexFarmingForm(_frmId++, "FT2042(4)", 3, "T2042(4):Farming activities", "T2042(4):Entreprise agricole"),
            new ZenleRexFarmingForm(_frmId++, "FT2042(5)", 4, "T2042(5):Farming activities", "T2042(5):Entreprise agricole"),
            new ZenleRexFarmingForm(_frmId++, "FT2042(6)", 5, "T2042(6):Farming activities", "T2042(6):Entreprise agricole"),
            new ZenleRexFishingForm(_frmId++, "FT2121(1)", 18, "T2121(1): Statement of fishing activities", "T2121(1): ?tat des r?sultats des activit?s d?une entreprise de p?che"),
            new ZenleRexFishingForm(_frmId++, "FT2121(2)", 19, "T2121(2): Statement of fishing activities", "T2121(2): ?tat des r?sultats des activit?s d?une entreprise de p?che"),
            new ZenleRexFishingForm(_frmId++, "FT2121(3)", 20, "T2121(3): Statement of fishing activities", "T2121(3): ?tat des r?sultats des activit?s d?une entreprise de p?che"),
            new ZenleRexFishingForm(_frmId++, "FT2121(4)", 21, "T2121(4): Statement of fishing activities", "T2121(4): ?tat des r?sultats des activit?s d?une entreprise de p?che"),
            new ZenleRexFishingForm(_frmId++, "FT2121(5)", 22, "T2121(5): Statement of fishing activities", "T2121(5): ?tat des r?sultats des activit?s d?une entreprise de p?che"),
            new ZenleRexFishingForm(_frmId++, "FT2121(6)", 23, "T2121(6): Statement of fishing activities", "T2121(6): ?tat des r?sultats des activit?s d?une entreprise de p?che"),
            new ZenleRexForm(_frmId++, "TPFW", provPath + "TPF1W.tfd", "TPF-1W-V: Keying Summary", "TPF-1.W: Sommaire des champs", true),
            new ZenleRexForm(_frmId++, "TPFX1_1", provPath + "TPF1X_p1.tfd", "TPF-1.X-V(P1): Keying summary for the schedules", "TPF-1.X(P1): Sommaire des champs ? saisir des annexes", true),
            new ZenleRexForm(_frmId++, "TPFX1_2", provPath + "TPF1X_p2.tfd", "TPF-1.X-V(P2): Keying summary for the schedules", "TPF-1.X(P2): Sommaire des champs ? saisir des annexes", true),
            new ZenleRexForm(_frmId++, "TPFX1_3", provPath + "TPF1X_p3.tfd", "TPF-1.X-V(P3): Keying summary for the schedules", "TPF-1.X(P3): Sommaire des champs ? saisir des annexes", true),
            new ZenleRexForm(_frmId++, "TPFX1_4", provPath + "TPF1X_p4.tfd", "TPF-1.X-V(P4): Keying summary for the schedules", "TPF-1.X(P4): Sommaire des champs ? saisir des annexes", true),
            new ZenleRexForm(_frmId++, "TPFY(1)", 0, tpy, "TPF-1.Y-V: Keying summary for Form TP-128-V, Form TP-80-V, and  Form TP-80.1-V ", "TPF-1.Y: Sommaire des champs ? saisir des formulaires TP-128, TP-80 et TP-80.1", true),
            new ZenleRexForm(_frmId++, "TPFY(2)", 1, tpy, "TPF-1.Y-V: Keying summary for Form TP-128-V, Form TP-80-V, and  Form TP-80.1-V", "TPF-1.Y: Sommaire des champs ? saisir des formulaires TP-128, TP-80 et TP-80.1", true),
            new ZenleRexForm(_frmId++, "TPFZ(1)", 0, tpz1, "TPF-1.Z-V: Keying summary for Form TP-1029.AE-V", "TPF-1.Z: Sommaire des champs ? saisir des formulaire et TP-1029.AE", true),
            new ZenleRexForm(_frmId++, "TPFZ(2)", 10, tpz1, "TPF-1.Z-V: Keying summary for Form TP-1029.AE-V", "TPF-1.Z: Sommaire des champs ? saisir des formulaire TP-1029.AE", true),
            new ZenleRexForm(_frmId++, "TPF1C", provPath + "TPF1C.tfd", "TPF-1.C-V: Explanations Regarding an Amended Income Tax Return", "TPF-1.C: Commentaires concernant  la d?claration de revenus modifi?e", true),
            new ZenleRexForm(_frmId++, "TP1Line154", provPath + "TP_D154.tfd", "Line 154: Other income (see the guide)", "Ligne 154: Autre revenu (consultez le guide)", true),
            new ZenleRexForm(_frmId++, "TP1Line250", provPath + "TP_D250.tfd", "Line 250: Other deductions", "Ligne 250: Autres d?ductions", true),
            new ZenleRexForm(_frmId++, "TPD246", provPath + "TP_D246.tfd", "Line 246: Overpayment deductions", "Ligne 246: D?duction pour remboursement de sommes re?ues en trop", true),
            new ZenleRexForm(_frmId++, "TPDLine289", provPath + "TP_D289.tfd", "Line 289: Non-capital losses from other years", "Ligne 289: Pertes d?autres ann?es, autres que des?pertes nettes en capital", true),
            new ZenleRexForm(_frmId++, "TPD297", provPath + "TP_D297.tfd", "Line 297: Miscellaneous deductions", "Ligne 297: D?ductions diverses", true),
            new ZenleRexForm(_frmId++, "TP1Line462", provPath + "TP_D462.tfd", "Line 462: Other credits", "Ligne 462: Autres cr?dits", true),
            new ZenleRexForm(_frmId++, "TPEATT", provPath + "tp1_E_att.tfd", "SE-Att: Property tax refund for forest producers(second unit)", "AE-Att:Remboursement de taxes fonci?res accord? aux producteurs forestiers(2?me unit?)", true)
        };

        /// <summary>
        /// Passes the engine, tab interface and device size to the base, then sets three label
        /// values.
        /// </summary>
        public ZenleRexQCForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
            : base(taxEngine, tabG, deviceWidth, deviceHeight)
        {
            // These are static assignments on TaxFormBaseLabel. They apply to every reader of
            // those values, not only this instance, until another constructor overwrites them.
            TaxFormBaseLabel.T1GenID_Value_EN = "5005-R E (20)";
            TaxFormBaseLabel.T1GenID_Value_FR = "5005-R F (20)";
            TaxFormBaseLabel.T1GenID_Value_PROV = "QC";
        }

        /// <summary>
        /// Returns a different array depending on the product version, and sets QC_MAX_PUB_FORMID
        /// as a side effect.
        /// </summary>
        public override ZenleRexForm[] AllForms
        {
            get
            {
                // Outside the Standard product the full table is returned unfiltered.
                if (TaxApplication.ProductVersion != ProductVersionType.Standard)
                {
                    // The scan runs only while the static marker is unset, so only the first
                    // non-Standard call, on any instance, performs it.
                    if (QC_MAX_PUB_FORMID == -1)
                    {
                        for (int i = 0; i < _QuebecForms.Length; i++)
                        {
                            // Stops at MR69; i + 1 is the index just past it. If MR69 were absent
                            // the value would stay -1, and this scan would repeat on every call.
                            if (_QuebecForms[i].name.Equals("MR69"))
                            {
                                QC_MAX_PUB_FORMID = i + 1;
                                break;
                            }
                        }
                    }
                    // The live instance array is returned, not a copy, so callers share these form
                    // objects.
                    return _QuebecForms;
                }

                // Reuses the cached filtered array. The marker is static but the cache belongs to
                // the instance. A new instance therefore still reaches the rebuild below while its
                // cache is null, and so does an instance whose marker was set by a non-Standard
                // call.
                if (QC_MAX_PUB_FORMID != -1 && _QuebecNetfileFrms != null && _QuebecNetfileFrms.Length != 0)
                {
                    return _QuebecNetfileFrms;
                }

                // The rebuild resets the marker so that it reflects only this pass.
                QC_MAX_PUB_FORMID = -1;
                // Sized for exactly two dropped entries. MR69 and TP1000TE each appear once in the
                // table and every other entry is copied, so the array is full when the loop ends.
                _QuebecNetfileFrms = new ZenleRexForm[_QuebecForms.Length - 2];
                // count is both the next write slot and the number of entries kept so far.
                int count = 0;
                for (int i = 0; i < _QuebecForms.Length; i++)
                {
                    if (_QuebecForms[i].name.Equals("MR69"))
                    {
                        // Both skipped names record count, which is the slot the next kept entry
                        // will take. TP1000TE comes right before MR69, so both write the same
                        // number: the filtered index of FT2042(1).
                        QC_MAX_PUB_FORMID = count;
                    }
                    else if (_QuebecForms[i].name.Equals("TP1000TE"))
                    {
                        QC_MAX_PUB_FORMID = count;
                    }
                    else
                    {
                        // Kept entries keep their relative order from _QuebecForms.
                        _QuebecNetfileFrms[count++] = _QuebecForms[i];
                    }
                }
                // Returns the freshly built array, which later Standard calls on this instance
                // reuse.
                return _QuebecNetfileFrms;
            }
        }

        /// <summary>
        /// Empty override that does not call the base. A condensed print build for Quebec adds
        /// nothing.
        /// </summary>
        public override void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr frm)
        {
        }

        /// <summary>
        /// Swaps some federal page files for the Quebec return after the base replacement has run.
        /// </summary>
        public override void ReplaceFedForms(ZenleRexForms forms)
        {
            // Paths are relative, under a Federal folder, and are built with the platform
            // separator in the same way as provPath.
            string fedPath = "Federal" + Path.DirectorySeparatorChar.ToString();
            // Runs first so that the assignments below take precedence over anything the base sets
            // on the same forms.
            base.ReplaceFedForms(forms);

            // FindForm can return null, in which case that replacement is skipped. For t1gen,
            // slots 3 to 7 are overwritten in place, so its TaxForms array must already hold at
            // least eight entries or the indexer throws. Slots 0 to 2 and any slots after 7 are
            // left unchanged.
            ZenleRexForm form = forms.FindForm("t1gen");
            if (form != null)
            {
                form.TaxForms[3] = fedPath + "5005-r-p4.tfd";
                form.TaxForms[4] = fedPath + "5005-r-p5.tfd";
                form.TaxForms[5] = fedPath + "5005-r-p6.tfd";
                form.TaxForms[6] = fedPath + "5005-r-p7.tfd";
                form.TaxForms[7] = fedPath + "5005-r-p8.tfd";
            }

            form = forms.FindForm("FS6");
            if (form != null)
            {
                // FS6 gets a whole new five-page array rather than in-place edits, so its page
                // count becomes five whatever it was before.
                form.TaxForms = new string[] { fedPath + "5005-s6-p1.tfd", fedPath + "5005-s6-p2.tfd", fedPath + "5005-s6-p3.tfd", fedPath + "5005-s6-p4.tfd", fedPath + "5005-s6-p5.tfd" };
            }
        }

        /// <summary>
        /// Builds five bar-code regions on every access, so each caller gets a fresh array. Each
        /// region is given by a top-left and a bottom-right point, and regions 1 to 4 also carry a
        /// shift.
        /// </summary>
        public override BarCodeSpace[] BarCodeOffsetP3
        {
            get
            {
                BarCodeSpace[] spaces = new BarCodeSpace[5];
                STPoint topLeft = new STPoint(42, 28);
                STPoint bottomRight = new STPoint(796, 162);
                // The first region uses the two-argument constructor, with no shift.
                spaces[0] = new BarCodeSpace(topLeft, bottomRight);

                topLeft = new STPoint(37, 1098);
                bottomRight = new STPoint(1256, 1609);
                int shift = 25;
                spaces[1] = new BarCodeSpace(topLeft, bottomRight, shift);

                topLeft = new STPoint(32, 1053);
                bottomRight = new STPoint(398, 1112);
                shift = 25;
                spaces[2] = new BarCodeSpace(topLeft, bottomRight, shift);

                topLeft = new STPoint(42, 178);
                bottomRight = new STPoint(1246, 1081);
                // Shifts differ in sign: regions 1 and 2 use 25, while regions 3 and 4 use -100
                // and -75.
                shift = -100;
                spaces[3] = new BarCodeSpace(topLeft, bottomRight, shift);

                topLeft = new STPoint(32, 1078);
                bottomRight = new STPoint(1260, 1614);
                shift = -75;
                spaces[4] = new BarCodeSpace(topLeft, bottomRight, shift);
                return spaces;
            }
        }

        /// <summary>
        /// Returns the form names to print, in print order, and updates engine state along the way.
        /// The order is: TPFW, the TPFX pages, TPFZ, the TPFY keying summaries, TPF1C, the farming
        /// and fishing statements, TP1D, the schedules, the other forms, and finally the TP128 and
        /// TP80 income statements.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor processor)
        {
            // processor must be a QuebecTaxProcessor. Otherwise the as-cast yields null, and the
            // ProcessForNetfile call below throws NullReferenceException.
            QuebecTaxProcessor quebec = processor as QuebecTaxProcessor;
            StringCollection printForms = new StringCollection();
            // Keying-summary names and income-statement names are gathered separately so they can
            // be appended at fixed points later: after TPFZ, and at the very end.
            StringCollection keyingSummaryForms = new StringCollection();
            StringCollection incomeForms = new StringCollection();

            // Called before any Require property is read below.
            quebec.ProcessForNetfile();
            // TPFW is always the first name.
            printForms.Add("TPFW");

            // Each flag decides one page of the TPFX schedules summary, and a page is added when
            // any schedule on it is required. page2 reads RequireSF_A, while the SF schedule
            // further down is added on RequireSF.
            bool page1 = quebec.RequireSA || quebec.RequireSB || quebec.RequireSC || quebec.RequireSD;
            bool page2 = quebec.RequireSF_A || quebec.RequireSG || quebec.RequireSJ || quebec.RequireSK || quebec.RequireSL || quebec.RequireSP || quebec.RequireST;
            bool page3 = quebec.RequireSE || quebec.RequireSH || quebec.RequireSM || quebec.RequireSN || quebec.RequireSO || quebec.RequireSQ || quebec.RequireSR || quebec.RequireSS;
            bool page4 = quebec.RequireSV || quebec.RequireTP1029_TM || quebec.RequireTP274 || quebec.RequireTP1029_9(0) || quebec.RequireTP752_PC;

            if (page1)
            {
                printForms.Add("TPFX1_1");
            }
            if (page2)
            {
                printForms.Add("TPFX1_2");
            }
            if (page3)
            {
                printForms.Add("TPFX1_3");
            }
            if (page4)
            {
                printForms.Add("TPFX1_4");
            }

            // AnxCnt depends only on page1 and page2. page1 alone gives 1, page2 alone gives 2,
            // both give 3, and neither gives an empty string. For example, SA required with no
            // page-2 schedule sets 1. page3 and page4 never change it.
            if (page1 && !page2)
            {
                taxEngine.SetData("QC_NETFILE", "AnxCnt", "1");
            }
            else if (!page1 && page2)
            {
                taxEngine.SetData("QC_NETFILE", "AnxCnt", "2");
            }
            else if (page1 && page2)
            {
                taxEngine.SetData("QC_NETFILE", "AnxCnt", "3");
            }
            else
            {
                taxEngine.SetData("QC_NETFILE", "AnxCnt", "");
            }

            // TPFY slots are numbered from 1 in the order that processors with records are met.
            // The data index passed is summaryIndex - 1.
            int summaryIndex = 1;
            // Called on the type before any processor sets its slot, so the refill below starts
            // from a cleared state.
            TP128Processor.ClearKeyingSummaryData();
            // Walks the TP128 processors by index, where k maps to form TP128(k + 1). Processors
            // that are missing or lack HasSFDRecords are skipped without using a slot.
            for (int k = 0; k < TaxFormT776Processor.T776COUNT; k++)
            {
                // GetProcessor may return null or another type. The as-cast turns either case into
                // null, which the check then skips.
                TP128Processor tp128 = taxEngine.GetProcessor("TP128", k) as TP128Processor;
                if (tp128 != null && tp128.HasSFDRecords)
                {
                    tp128.SetKeyingSummaryData(summaryIndex - 1);
                    keyingSummaryForms.Add("TPFY(" + summaryIndex.ToString() + ")");
                    incomeForms.Add("TP128(" + (k + 1).ToString() + ")");
                    summaryIndex++;
                }
            }

            // The TP80 pass restarts numbering at 1, so TP80 forms reuse the same TPFY slots as
            // TP128. Example: TP128 k = 0 and k = 3 have records, giving TPFY(1) and TPFY(2). TP80
            // n = 7 with records then takes slot 0, and TPFY(1), already listed, is not added
            // again.
            summaryIndex = 1;
            TP80Processor.ClearKeyingSummaryData();
            // Indices 0 to 17 cover the three TP80 groups of six. The T2124P1 indices from 18 up
            // are read by the fishing loop below.
            for (int n = 0; n < 18; n++)
            {
                // Groups by n: 0 to 5 are business, 6 to 11 commission, and 12 to 17 profession. n
                // % 6 + 1 is the number inside the group, so n = 13 yields TP80P(2).
                string formPrefix = "TP80(";
                if (n >= 12)
                {
                    formPrefix = "TP80P(";
                }
                else if (n >= 6)
                {
                    formPrefix = "TP80C(";
                }

                // TP80 processors are looked up under the T2124P1 name, not TP80, and index n is
                // passed unchanged.
                TP80Processor tp80 = taxEngine.GetProcessor("T2124P1", n) as TP80Processor;
                if (tp80 != null && tp80.HasSFDRecords)
                {
                    // SetKeyingSummaryData gets the zero-based slot, while the TPFY name uses the
                    // one-based number.
                    tp80.SetKeyingSummaryData(summaryIndex - 1);
                    string summaryName = "TPFY(" + summaryIndex.ToString() + ")";
                    // The Contains check keeps a TPFY name from appearing twice when the TP128
                    // pass already claimed that slot.
                    if (!keyingSummaryForms.Contains(summaryName))
                    {
                        keyingSummaryForms.Add(summaryName);
                    }
                    incomeForms.Add(formPrefix + (n % 6 + 1).ToString() + ")");
                    summaryIndex++;
                }
            }

            // The TPFZ pages go in before the keying summaries. They read the same
            // RequireTP1029_AE flags as TP1029_AE(1) and (2) further down.
            if (quebec.RequireTP1029_AE(0))
            {
                printForms.Add("TPFZ(1)");
            }
            if (quebec.RequireTP1029_AE(1))
            {
                printForms.Add("TPFZ(2)");
            }

            // The keying summaries follow, in slot order.
            foreach (string summaryName in keyingSummaryForms)
            {
                printForms.Add(summaryName);
            }

            // Adds TPF1C only when the engine's IsAmend value is exactly Yes; string.Equals
            // compares ordinally and is case-sensitive.
            if (taxEngine.GetString("QC_NETFILE", "IsAmend").Equals("Yes"))
            {
                printForms.Add("TPF1C");
            }

            // Farming statements read T2042P1 processors 0 to 5, and fishing statements read
            // T2124P1 processors 18 to 23. Each is printed only when its processor exists and
            // ShouldPrint holds; u maps to FT2042(u + 1) and v to FT2121(v + 1).
            TaxFormProcessor formProcessor;
            for (int u = 0; u < 6; u++)
            {
                formProcessor = taxEngine.GetProcessor("T2042P1", u);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    printForms.Add("FT2042(" + Convert.ToString(u + 1) + ")");
                }
            }
            for (int v = 0; v < 6; v++)
            {
                formProcessor = taxEngine.GetProcessor("T2124P1", 18 + v);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    printForms.Add("FT2121(" + Convert.ToString(v + 1) + ")");
                }
            }

            // TP1D is added unconditionally, after the summaries and business statements and
            // before every schedule.
            printForms.Add("TP1D");

            // From here on, each schedule is either added by name or, when not required, has its
            // engine tables excluded with ExcludeTable. A schedule can own several tables; SA has
            // four.
            if (quebec.RequireSA)
            {
                printForms.Add("SA");
            }
            else
            {
                taxEngine.ExcludeTable("TP_A_A");
                taxEngine.ExcludeTable("TP_A_B");
                taxEngine.ExcludeTable("TP_A_C");
                taxEngine.ExcludeTable("TP_A_D");
            }
            if (quebec.RequireSB)
            {
                printForms.Add("SB");
            }
            else
            {
                taxEngine.ExcludeTable("TP_B");
            }
            if (quebec.RequireSC)
            {
                printForms.Add("SC");
            }
            else
            {
                // SC owns three tables, including T778List and DependExp, and all three are
                // excluded together.
                taxEngine.ExcludeTable("TP_C");
                taxEngine.ExcludeTable("T778List");
                taxEngine.ExcludeTable("DependExp");
            }
            if (quebec.RequireSD)
            {
                printForms.Add("SD");
            }
            else
            {
                taxEngine.ExcludeTable("TP_SD");
            }
            if (quebec.RequireSE)
            {
                printForms.Add("SE");
                // The SE attachment is considered only inside the SE branch, so TPEATT never
                // prints without SE.
                if (quebec.RequireSE_att)
                {
                    printForms.Add("TPEATT");
                }
            }
            else
            {
                taxEngine.ExcludeTable("TP_E");
            }
            if (quebec.RequireSF)
            {
                printForms.Add("SF");
            }
            else
            {
                taxEngine.ExcludeTable("TP_F");
            }
            if (quebec.RequireSG)
            {
                printForms.Add("SG");
            }
            else
            {
                taxEngine.ExcludeTable("TP_G");
            }
            if (quebec.RequireSH)
            {
                printForms.Add("SH");
            }
            else
            {
                taxEngine.ExcludeTable("TP_H");
            }
            if (quebec.RequireSJ)
            {
                printForms.Add("SJ");
            }
            else
            {
                taxEngine.ExcludeTable("TP_J");
            }
            if (quebec.RequireSK)
            {
                printForms.Add("SK");
            }
            else
            {
                taxEngine.ExcludeTable("TP_K");
            }
            if (quebec.RequireSL)
            {
                printForms.Add("SL");
            }
            else
            {
                taxEngine.ExcludeTable("TP_L");
            }
            if (quebec.RequireSM)
            {
                printForms.Add("SM");
            }
            else
            {
                taxEngine.ExcludeTable("TP_M");
            }
            if (quebec.RequireSN)
            {
                printForms.Add("SN");
            }
            else
            {
                taxEngine.ExcludeTable("TP_N");
            }
            if (quebec.RequireSO)
            {
                printForms.Add("SO");
                // Same pattern as SE: SOAtt is added only when SO is required.
                if (quebec.RequireSOAtt)
                {
                    printForms.Add("SOAtt");
                }
            }
            else
            {
                taxEngine.ExcludeTable("TP_O");
            }
            if (quebec.RequireSP)
            {
                printForms.Add("SP");
            }
            else
            {
                // SP has two tables, TP_P and TP_P1, excluded together.
                taxEngine.ExcludeTable("TP_P");
                taxEngine.ExcludeTable("TP_P1");
            }
            if (quebec.RequireSQ)
            {
                printForms.Add("SQ");
            }
            else
            {
                taxEngine.ExcludeTable("TP_Q");
            }
            if (quebec.RequireSR)
            {
                printForms.Add("SR");
            }
            else
            {
                taxEngine.ExcludeTable("TP_R");
            }
            if (quebec.RequireSS)
            {
                printForms.Add("SS");
            }
            else
            {
                taxEngine.ExcludeTable("TP_S");
            }
            if (quebec.RequireST)
            {
                printForms.Add("ST");
            }
            else
            {
                taxEngine.ExcludeTable("TP_T");
            }
            if (quebec.RequireSV)
            {
                printForms.Add("SV");
            }
            else
            {
                taxEngine.ExcludeTable("TP_V");
            }
            // LM is the last form whose absence excludes a table. From LM53 on, a form that is not
            // required is simply left out.
            if (quebec.RequiredLM)
            {
                printForms.Add("LM");
            }
            else
            {
                taxEngine.ExcludeTable("LM_3_M");
            }
            if (quebec.RequireLM53)
            {
                printForms.Add("LM53");
            }
            if (quebec.RequireTP1029_8_66_2)
            {
                printForms.Add("TP1029_8_66_2");
            }
            if (quebec.RequireTP350_1)
            {
                printForms.Add("TP350_1");
            }
            if (quebec.RequireTP232_1)
            {
                printForms.Add("TP232_1");
            }
            if (quebec.RequireTP75_2)
            {
                printForms.Add("TP75_2");
            }
            // Each TP59 copy brings its TP64_3 form with it, both with the same copy number.
            if (quebec.RequireTP59(0))
            {
                printForms.Add("TP59(1)");
                printForms.Add("TP64_3(1)");
            }
            if (quebec.RequireTP59(1))
            {
                printForms.Add("TP59(2)");
                printForms.Add("TP64_3(2)");
            }
            if (quebec.RequireTP59S)
            {
                printForms.Add("TP59S");
                // TP59S Part3 also adds TP64_3(1). StringCollection keeps duplicates, so when
                // RequireTP59(0) also held, that name is listed twice.
                if (quebec.RequireTP59S_Part3)
                {
                    printForms.Add("TP64_3(1)");
                }
            }
            if (quebec.RequireTP274)
            {
                printForms.Add("TP274");
            }
            if (quebec.RequireTP772)
            {
                printForms.Add("TP772");
            }
            if (quebec.RequireTP726_7)
            {
                printForms.Add("TP726_7");
            }
            if (quebec.RequireTP776_1_ND)
            {
                printForms.Add("TP776_1_ND");
            }
            if (quebec.RequireTP78)
            {
                printForms.Add("TP78");
            }
            if (quebec.RequireTP965_32)
            {
                printForms.Add("TP965_32");
            }
            if (quebec.RequireTP752_0_0_6)
            {
                printForms.Add("TP752_0_0_6");
            }
            if (quebec.RequireTP752_PC)
            {
                printForms.Add("TP752PC");
            }
            if (quebec.RequireTP752_HA)
            {
                printForms.Add("TP752HA");
            }
            // The table has only the first TP1029_9 copy, and only index 0 is checked.
            if (quebec.RequireTP1029_9(0))
            {
                printForms.Add("TP1029_9(1)");
            }
            if (quebec.TP1029_AN_A)
            {
                printForms.Add("TP1029ANA");
            }
            // Each TP1029_AE copy is followed by its attachment before the next copy starts:
            // AE(1), AE1(1), AE(2), AE1(2).
            if (quebec.RequireTP1029_AE(0))
            {
                printForms.Add("TP1029_AE(1)");
            }
            if (quebec.RequireTP1029_AE1(0))
            {
                printForms.Add("TP1029_AE1(1)");
            }
            if (quebec.RequireTP1029_AE(1))
            {
                printForms.Add("TP1029_AE(2)");
            }
            if (quebec.RequireTP1029_AE1(1))
            {
                printForms.Add("TP1029_AE1(2)");
            }
            if (quebec.RequireTP1029_TM)
            {
                printForms.Add("TP1029_TM");
            }
            // The three home-support copies are checked by index 0 to 2, matching the integers
            // their table entries pass.
            if (quebec.RequireTPZ1029MD5(0))
            {
                printForms.Add("TPZ1029_MD_5(1)");
            }
            if (quebec.RequireTPZ1029MD5(1))
            {
                printForms.Add("TPZ1029_MD_5(2)");
            }
            if (quebec.RequireTPZ1029MD5(2))
            {
                printForms.Add("TPZ1029_MD_5(3)");
            }
            if (quebec.RequireVD358)
            {
                printForms.Add("VD358");
            }
            if (quebec.RequireTP348(0))
            {
                printForms.Add("TP348(1)");
            }
            if (quebec.RequireTP348(1))
            {
                printForms.Add("TP348(2)");
            }
            if (quebec.RequireTP348(2))
            {
                printForms.Add("TP348(3)");
            }
            if (quebec.RequireTP776_42)
            {
                printForms.Add("TP776_42");
            }

            // The income statements close the list: TP128 names first in k order, then TP80 names
            // in n order.
            foreach (string incomeForm in incomeForms)
            {
                printForms.Add(incomeForm);
            }
            return printForms;
        }

        /// <summary>
        /// Starts from the full GetPrintForms result, so all of its engine side effects happen here
        /// too. It then appends GR and the line forms based on engine values.
        /// </summary>
        public override StringCollection GetRecordPrintForms(TaxProcessor processor)
        {
            StringCollection printForms = GetPrintForms(processor);
            // GR is added once when Nzero holds for any of the listed TP_GR values or for TP_D
            // Line401.
            if (Nzero(GetValue("TP_GR", "L142_5")) || Nzero(GetValue("TP_GR", "L201_9")) || Nzero(GetValue("TP_GR", "L225_5")) || Nzero(GetValue("TP_GR", "L201_9")) || Nzero(GetValue("TP_GR", "L297_7")) || Nzero(GetValue("TP_D", "Line401")) || Nzero(GetValue("TP_GR", "L414_14")) || Nzero(GetValue("TP_GR", "L432_32")) || Nzero(GetValue("TP_GR", "L445_21")) || Nzero(GetValue("TP_GR", "L466_30")))
            {
                printForms.Add("GR");
            }
            // Each TP_D line value adds its own detail form after GR, in the order 154, 250, 297,
            // 462.
            if (Nzero(GetValue("TP_D", "Line154")))
            {
                printForms.Add("TP1Line154");
            }
            if (Nzero(GetValue("TP_D", "Line250")))
            {
                printForms.Add("TP1Line250");
            }
            if (Nzero(GetValue("TP_D", "Line297")))
            {
                printForms.Add("TPD297");
            }
            if (Nzero(GetValue("TP_D", "Line462")))
            {
                printForms.Add("TP1Line462");
            }
            return printForms;
        }

        /// <summary>
        /// Form whose stored page list includes an attachment file that is not sent to print.
        /// </summary>
        private class ZenleRexTP274Form : ZenleRexForm
        {
            /// <summary>
            /// Three pages plus an attachment. The base constructor gets no file list, so the
            /// constructor below sets TpsFiles from this array.
            /// </summary>
            private static string[] TP274 = new string[] { provPath + "TP274_p1.tfd", provPath + "TP274_p2.tfd", provPath + "TP274_p3.tfd", provPath + "TP274_Att.tfd" };

            public ZenleRexTP274Form(int id, string name, int row, string enDesc, string frDesc)
                : base(id, name, row, enDesc, frDesc, true)
            {
                // Copies into a new array, so replacing an element of TpsFiles does not reach the
                // shared static array; the strings themselves are shared.
                string[] files = new string[4];
                files[0] = TP274[0];
                files[1] = TP274[1];
                files[2] = TP274[2];
                files[3] = TP274[3];
                TpsFiles = files;
            }

            /// <summary>
            /// Adds only the first three page files to col, leaving out TP274_Att.tfd, and returns
            /// one row value per added page.
            /// </summary>
            public override int[] AddPrintForms(StringCollection col)
            {
                // pageCount must match the number of files added just below, so that entry i of
                // the result belongs to the i-th added file.
                int pageCount = 3;
                col.Add(TP274[0]);
                col.Add(TP274[1]);
                col.Add(TP274[2]);
                int[] rows = new int[pageCount];
                for (int i = 0; i < pageCount; i++)
                {
                    // Each page carries the form's own row. The table constructs TP274 with -1, so
                    // the result is { -1, -1, -1 }.
                    rows[i] = row;
                }
                return rows;
            }
        }
    }
}
