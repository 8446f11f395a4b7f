/*
 * Builds the related-person entries of a Quebec return for XML serialization: ex-spouses receiving
 * support from "Alimony" rows, children with care expenses from "DependExp" rows, up to two hosted
 * and two non-hosted caregivers from the TP_H record, and qualifying children from "T778List"
 * rows, plus a count of adult dependants in TP_A_C. Most entries come as a pair: a count property
 * that a caller can use to size an array, and an Add method that fills that array from index zero
 * in source order. For each entry it adds, an Add method applies the same row test as its count,
 * sometimes with extra conditions, so it can write fewer entries than counted. Optional members
 * are set only for non-empty or non-zero input, and each paired xxxSpecified flag is set to true
 * so that XmlSerializer emits the member.
 */
using System;
using System.Text;
using System.Globalization;
using System.Data;
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;
using System.Xml.Serialization;
namespace ZenleRex.TaxEngine2019
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        #region Form TP-1029.D-A-V Alimony 39   Line 2011    Exemptions less several schedules
        /// <summary>
        /// Counts Alimony rows whose first name is not blank after trimming and whose Line2 amount
        /// passes NzeroDol. AddExConjoints uses the same test, so this count is the minimum array
        /// length that method needs.
        /// </summary>
        private int ExConjoint
        {
            get
            {
                int nnn = 0;
                int len = engMgr.RowCount("Alimony");
                for (int i = 0; i < len; i++)
                {
                    string fname = engMgr.GetString("Alimony", "Fname", i);
                    double line2 = GetValue("Alimony", "Line2", i);
                    if (fname.Trim().Length > 0 && NzeroDol(line2))
                    {
                        nnn++;
                    }
                }
                return nnn;
            }

        }
        /// <summary>
        /// Writes one entry per qualifying Alimony row into consecutive slots from index 0, in row
        /// order. Rows that fail the test leave no gap. An array shorter than ExConjoint raises
        /// IndexOutOfRangeException at the first extra row.
        /// </summary>
        private void AddExConjoints(TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] exConjoints)
        {
            int pos = 0;
            int len = engMgr.RowCount("Alimony");
            for (int i = 0; i < len; i++)
            {
                string fname = engMgr.GetString("Alimony", "Fname", i);
                double line2 = GetValue("Alimony", "Line2", i);
                if (fname.Trim().Length > 0 && NzeroDol(line2))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint exConjoint = new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint();
                    // Last and first names both pass through MakeQCValidName before they are
                    // stored in TP241T and TP2411T.
                    exConjoint.TP241T = MakeQCValidName(engMgr.GetString("Alimony", "Lname", i));
                    exConjoint.TP2411T = MakeQCValidName(fname);
                    // The SIN is read as an int, and 0 counts as absent, so TP224 stays unset for
                    // such rows.
                    int sin = GetInt("Alimony", "Psin", i);
                    if (sin != 0)
                    {

                        // Converting an int drops leading zeros, so a stored 012345678 comes back
                        // as the eight-character "12345678".
                        string sin2 = Convert.ToString(sin);
                        if (sin2.Length == 8)
                        {
                            // Only eight-digit strings starting with 1 or 9 get a "0" prepended:
                            // "12345678" becomes "012345678", while "23456789" stays eight
                            // characters. Lengths other than eight pass through unchanged.
                            if (sin2.StartsWith("1") || sin2.StartsWith("9"))
                            {
                                sin2 = "0" + sin2;
                            }

                        }
                        exConjoint.TP224 = sin2;
                    }
                    if (NzeroDol(line2))
                    {
                        // The amount is attached through AddNode under element name TP225. The
                        // returned object is cast back with "as" and replaces exConjoint, so that
                        // returned object, not the one built above, is what lands in the array.
                        exConjoint = AddNode(exConjoint, "TP225", line2) as TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint;
                    }
                    exConjoints[pos++] = exConjoint;
                }
            }
        }
        #endregion
        #region Form TP-1029.D-A-V Child care expenses  45 Line 2020 Exemptions less several schedules
        /// <summary>
        /// Counts the DependExp rows with a first name and a non-zero "exp_qcT" amount. The result
        /// sizes the array passed to AddEnfantsFraisGarderie, and that method applies the same
        /// filter.
        /// </summary>
        private int EnfantsFraisGarderie
        {
            get
            {
                int nnn = 0;
                int len = engMgr.RowCount("DependExp");
                for (int i = 0; i < len; i++)
                {
                    string fname = engMgr.GetString("DependExp", "fname", i);
                    double line1 = GetValue("DependExp", "exp_qcT", i);
                    // Add exp_qcT>0, 0 doesn't need input
                    if (fname.Trim().Length > 0 && Nzero(line1))
                    {
                        nnn++;
                    }
                }
                return nnn;
            }

        }
        /// <summary>
        /// Mirrors EnfantsFraisGarderie: each DependExp row with a non-blank first name and a
        /// non-zero exp_qcT becomes one entry in the next free slot, starting at 0.
        /// </summary>
        private void AddEnfantsFraisGarderie(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] enfants)
        {
            string fname = "";
            int pos = 0;
            int len = engMgr.RowCount("DependExp");
            for (int i = 0; i < len; i++)
            {
                fname = engMgr.GetString("DependExp", "fname", i);
                string lname = engMgr.GetString("DependExp", "lname", i);
                double line3 = GetValue("DependExp", "exp_qcT", i);
                if (fname.Trim().Length > 0 && Nzero(line3))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde enfant = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde();
                    // Only the first name goes into the entry, after MakeQCValidName.
                    enfant.C291 = MakeQCValidName(fname);
                    string dob = engMgr.GetString("DependExp", "dob", i);
                    // The birth date is passed to ToQCDate only when the stored string is exactly
                    // eight characters. Any other length, including empty, leaves C30 unset.
                    if (dob.Length == 8)
                    {
                        enfant.C30 = ToQCDate(dob);
                    }
                    ulong nam=0;
                    // Spaces and hyphens are stripped before parsing as an unsigned 64-bit number,
                    // so "123 456-789" parses to 123456789. Text with other characters, an empty
                    // value or a result of 0 leaves C302 unset and C302Specified false.
                    if (UInt64.TryParse(engMgr.GetString("DependExp", "prov", i).Replace(" ","").Replace("-",""), out nam) && nam>0)
                    {
                        enfant.C302 = nam;
                        enfant.C302Specified = true;
                    }

                    if (Nzero(line3))
                    {
                        // The care expense is attached through AddNode as C301, and the result is
                        // cast back to the child entry type.
                        enfant = AddNode(enfant, "C301", line3) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde;
                    }
                    enfants[pos++] = enfant;
                }
            }
        }
        #endregion
        #region Form TP-1029.D-A-V Exemptions less several schedules page4
        /// <summary>
        /// Counts the caregiver slots (_1 and _2) whose L10 value is non-null and non-empty, giving
        /// 0, 1 or 2. AddAidantNaturel also requires at least one hosted-person field per slot, so
        /// it can write fewer entries than this count.
        /// </summary>
        private int AidantNaturel
        {
            get
            {
                int nnn = 0;
                if (!TP_H.IsL10_1Null() && TP_H.L10_1.Length > 0)
                {
                    nnn = nnn + 1;
                }
                if (!TP_H.IsL10_2Null() && TP_H.L10_2.Length > 0)
                {
                    nnn = nnn + 1;
                }
                return nnn;
            }

        }
        /// <summary>
        /// Same two-slot count as AidantNaturel, keyed on L100_1 and L100_2, for the non-hosted
        /// caregiver entries built by AddAutresAidantNaturel.
        /// </summary>
        private int AutreAidantNaturel
        {
            get
            {
                int nnn = 0;
                if (!TP_H.IsL100_1Null() && TP_H.L100_1.Length > 0)
                {
                    nnn = nnn + 1;
                }
                if (!TP_H.IsL100_2Null() && TP_H.L100_2.Length > 0)
                {
                    nnn = nnn + 1;
                }
                return nnn;
            }

        }
        /// <summary>
        /// Builds hosted-caregiver entries for slots _1 then _2. Each entry goes to the next free
        /// index, so a skipped slot 1 puts slot 2 at index 0. bLoaded turns true only when a
        /// Proche_heberge field is set. H10, H12, H8, H14 and H18 alone do not make a slot count,
        /// so a slot with only identity data is dropped.
        /// </summary>
        private void AddAidantNaturel(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] aidants)
        {
            int pos = 0;
            bool bLoaded = false;

            if (!TP_H.IsL10_1Null() && TP_H.L10_1.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel aidant = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                // The L10 text is copied as is, without MakeQCValidName.
                aidant.H10 = TP_H.L10_1;
                if (!TP_H.IsL12_1Null() && TP_H.L12_1.Length > 0)
                {
                    aidant.H12 = TP_H.L12_1;
                }
                if (!TP_H.IsL8_1Null() && TP_H.L8_1.Length > 0)
                {
                    // The L8 value is translated by GetXmlRel before it is stored.
                    aidant.H8 = GetXmlRel(TP_H.L8_1);
                }
                // L14 is numeric: 0 means not entered, and any other value is stored as its string
                // form.
                if (TP_H.L14_1 != 0)
                {
                    aidant.H14 = Convert.ToString(TP_H.L14_1);
                }
                // As with the other dates here, only an eight-character L18 value is converted by
                // ToQCDate.
                if (!TP_H.IsL18_1Null() && TP_H.L18_1.Length == 8)
                {
                    aidant.H18 = ToQCDate(TP_H.L18_1);
                }
                // Proche_heberge is always created. If no field below sets bLoaded, it is thrown
                // away together with the whole entry.
                aidant.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                if (TP_H.L24N_1 != 0)
                {
                    // The day-count style fields L24N, L26N and L28N are stored only when
                    // non-zero, cast to the ushort type of the XML member.
                    aidant.Proche_heberge.H24 = (ushort)TP_H.L24N_1;
                    aidant.Proche_heberge.H24Specified = true; bLoaded = true;
                }
                if (TP_H.L26N_1 != 0)
                {
                    aidant.Proche_heberge.H26 = (ushort)TP_H.L26N_1;
                    aidant.Proche_heberge.H26Specified = true; bLoaded = true;
                }
                if (TP_H.L28N_1 != 0)
                {
                    aidant.Proche_heberge.H28 = (ushort)TP_H.L28N_1;
                    aidant.Proche_heberge.H28Specified = true; bLoaded = true;
                }

                // Each ticked box, tested by column name through IsChecked, stores
                // indicateur.Item1 and sets its Specified flag. An unticked box leaves the member
                // out.
                if (IsChecked(TP_H, "L34_1"))
                {
                    aidant.Proche_heberge.H341 = indicateur.Item1;
                    aidant.Proche_heberge.H341Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L36_1"))
                {
                    aidant.Proche_heberge.H361 = indicateur.Item1;
                    aidant.Proche_heberge.H361Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L38_1"))
                {
                    aidant.Proche_heberge.H381 = indicateur.Item1;
                    aidant.Proche_heberge.H381Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L40_1"))
                {
                    aidant.Proche_heberge.H40 = indicateur.Item1;
                    aidant.Proche_heberge.H40Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line42_1))
                {
                    // Amounts go through AddNode like other money values. Unlike the earlier
                    // AddNode calls, the matching H42Specified flag is also set here after the
                    // returned object is assigned back.
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H42", TP_H.Line42_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H42Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line44_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H44", TP_H.Line44_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H44Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line46_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H46", TP_H.Line46_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H46Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line47_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H47", TP_H.Line47_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H47Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line48_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H48", TP_H.Line48_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H48Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line49_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H49", TP_H.Line49_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H49Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line50_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H50", TP_H.Line50_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H50Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line51_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H51", TP_H.Line51_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H51Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line52_1))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H52", TP_H.Line52_1) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H52Specified = true; bLoaded = true;
                }
                // Only a slot with at least one hosted-person field set takes an array position
                // and advances pos.
                if (bLoaded)
                {
                    aidants[pos++] = aidant;
                }
            }
            // Resetting the flag makes slot 2 depend only on its own fields. Without it, a loaded
            // slot 1 would force slot 2 into the array even with nothing set.
            bLoaded = false;
            // Slot 2 repeats the slot 1 steps field for field, reading the _2 columns.
            if (!TP_H.IsL10_2Null() && TP_H.L10_2.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel aidant = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                aidant.H10 = TP_H.L10_2;
                if (!TP_H.IsL12_2Null() && TP_H.L12_2.Length > 0)
                {
                    aidant.H12 = TP_H.L12_2;
                }
                if (!TP_H.IsL8_2Null() && TP_H.L8_2.Length > 0)
                {
                    aidant.H8 = GetXmlRel(TP_H.L8_2);
                }
                if (TP_H.L14_2 != 0)
                {
                    aidant.H14 = Convert.ToString(TP_H.L14_2);
                }
                if (!TP_H.IsL18_2Null() && TP_H.L18_2.Length == 8)
                {
                    aidant.H18 = ToQCDate(TP_H.L18_2);
                }
                aidant.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                if (TP_H.L24N_2 != 0)
                {
                    aidant.Proche_heberge.H24 = (ushort)TP_H.L24N_2;
                    aidant.Proche_heberge.H24Specified = true; bLoaded = true;
                }
                if (TP_H.L26N_2 != 0)
                {
                    aidant.Proche_heberge.H26 = (ushort)TP_H.L26N_2;
                    aidant.Proche_heberge.H26Specified = true; bLoaded = true;
                }
                if (TP_H.L28N_2 != 0)
                {
                    aidant.Proche_heberge.H28 = (ushort)TP_H.L28N_2;
                    aidant.Proche_heberge.H28Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L34_2"))
                {
                    aidant.Proche_heberge.H341 = indicateur.Item1;
                    aidant.Proche_heberge.H341Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L36_2"))
                {
                    aidant.Proche_heberge.H361 = indicateur.Item1;
                    aidant.Proche_heberge.H361Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L38_2"))
                {
                    aidant.Proche_heberge.H381 = indicateur.Item1;
                    aidant.Proche_heberge.H381Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L40_2"))
                {
                    aidant.Proche_heberge.H40 = indicateur.Item1;
                    aidant.Proche_heberge.H40Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line42_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H42", TP_H.Line42_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H42Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line44_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H44", TP_H.Line44_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H44Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line46_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H46", TP_H.Line46_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H46Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line47_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H47", TP_H.Line47_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H47Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line48_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H48", TP_H.Line48_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H48Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line49_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H49", TP_H.Line49_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H49Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line50_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H50", TP_H.Line50_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H50Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line51_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H51", TP_H.Line51_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H51Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line52_2))
                {
                    aidant.Proche_heberge = AddNode(aidant.Proche_heberge, "H52", TP_H.Line52_2) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                    aidant.Proche_heberge.H52Specified = true; bLoaded = true;
                }
                if (bLoaded)
                {
                    aidants[pos++] = aidant;
                }
            }
        }
        /// <summary>
        /// Builds non-hosted caregiver entries from slots _1 and _2 in the same way as
        /// AddAidantNaturel, with the L98 to L142 columns. The entry has no nested sub-object, and
        /// money lines are formatted into strings instead of going through AddNode. As before, a
        /// slot with a non-empty L100 name is written only if at least one of H114 to H142 is set.
        /// </summary>
        private void AddAutresAidantNaturel(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] aidants)
        {
            int pos = 0;
            bool bLoaded = false;
            if (!TP_H.IsL100_1Null() && TP_H.L100_1.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge aidant = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                aidant.H100 = TP_H.L100_1;
                if (!TP_H.IsL102_1Null() && TP_H.L102_1.Length > 0)
                {
                    aidant.H102 = TP_H.L102_1;
                }
                // The L98 value passes through GetXmlRel, as L8 does for hosted caregivers.
                if (!TP_H.IsL98_1Null() && TP_H.L98_1.Length > 0)
                {
                    aidant.H98 = GetXmlRel(TP_H.L98_1);
                }
                if (TP_H.L104_1 != 0)
                {
                    // Zero in L104 counts as not entered. Any other value is stored as its string
                    // form.
                    aidant.H104 = Convert.ToString(TP_H.L104_1);
                }
                if (!TP_H.IsL108_1Null() && TP_H.L108_1.Length == 8)
                {
                    aidant.H108 = ToQCDate(TP_H.L108_1);
                }
                // L114N, L116N and L118N are stored only when non-zero, cast to ushort, and each
                // one marks the slot as loaded.
                if (TP_H.L114N_1 != 0)
                {
                    aidant.H114 = (ushort)TP_H.L114N_1;
                    aidant.H114Specified = true; bLoaded = true;
                }
                if (TP_H.L116N_1 != 0)
                {
                    aidant.H116 = (ushort)TP_H.L116N_1;
                    aidant.H116Specified = true; bLoaded = true;
                }
                if (TP_H.L118N_1 != 0)
                {
                    aidant.H118 = (ushort)TP_H.L118N_1;
                    aidant.H118Specified = true; bLoaded = true;
                }
                // Ticked boxes store indicateur.Item1 and count as loaded content, the same as
                // numeric fields.
                if (IsChecked(TP_H, "L124_1"))
                {
                    aidant.H124 = indicateur.Item1;
                    aidant.H124Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L126_1"))
                {
                    aidant.H126 = indicateur.Item1;
                    aidant.H126Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L128_1"))
                {
                    aidant.H128 = indicateur.Item1;
                    aidant.H128Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L130_1"))
                {
                    aidant.H130 = indicateur.Item1;
                    aidant.H130Specified = true; bLoaded = true;
                }
                // H132 to H142 are string members, formatted with two decimals, so 12.5 becomes
                // "12.50". The invariant culture supplies the period decimal separator.
                if (NzeroDol(TP_H.Line132_1))
                {
                    aidant.H132 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line132_1);
                    aidant.H132Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line134_1))
                {
                    aidant.H134 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line134_1);
                    aidant.H134Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line136_1))
                {
                    aidant.H136 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line136_1);
                    aidant.H136Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line137_1))
                {
                    aidant.H137 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line137_1);
                    aidant.H137Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line138_1))
                {
                    aidant.H138 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line138_1);
                    aidant.H138Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line139_1))
                {
                    aidant.H139 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line139_1);
                    aidant.H139Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line140_1))
                {
                    aidant.H140 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line140_1);
                    aidant.H140Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line141_1))
                {
                    aidant.H141 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line141_1);
                    aidant.H141Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line142_1))
                {
                    aidant.H142 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line142_1);
                    aidant.H142Specified = true; bLoaded = true;
                }
                if (bLoaded)
                {
                    aidants[pos++] = aidant;
                }
            }
            // The flag is cleared so that slot 2 is written only for its own fields. Otherwise a
            // loaded slot 1 would carry over.
            bLoaded = false;
            // pos is still 0 when slot 1 was skipped, so slot 2 then fills index 0.
            if (!TP_H.IsL100_2Null() && TP_H.L100_2.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge aidant = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                aidant.H100 = TP_H.L100_2;
                if (!TP_H.IsL102_2Null() && TP_H.L102_2.Length > 0)
                {
                    aidant.H102 = TP_H.L102_2;
                }
                if (!TP_H.IsL98_2Null() && TP_H.L98_2.Length > 0)
                {
                    aidant.H98 = GetXmlRel(TP_H.L98_2);
                }
                if (TP_H.L104_2 != 0)
                {
                    aidant.H104 = Convert.ToString(TP_H.L104_2);
                }
                if (!TP_H.IsL108_2Null() && TP_H.L108_2.Length == 8)
                {
                    aidant.H108 = ToQCDate(TP_H.L108_2);
                }
                if (TP_H.L114N_2 != 0)
                {
                    aidant.H114 = (ushort)TP_H.L114N_2;
                    aidant.H114Specified = true; bLoaded = true;
                }
                if (TP_H.L116N_2 != 0)
                {
                    aidant.H116 = (ushort)TP_H.L116N_2;
                    aidant.H116Specified = true; bLoaded = true;
                }
                if (TP_H.L118N_2 != 0)
                {
                    aidant.H118 = (ushort)TP_H.L118N_2;
                    aidant.H118Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L124_2"))
                {
                    aidant.H124 = indicateur.Item1;
                    aidant.H124Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L126_2"))
                {
                    aidant.H126 = indicateur.Item1;
                    aidant.H126Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L128_2"))
                {
                    aidant.H128 = indicateur.Item1;
                    aidant.H128Specified = true; bLoaded = true;
                }
                if (IsChecked(TP_H, "L130_2"))
                {
                    aidant.H130 = indicateur.Item1;
                    aidant.H130Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line132_2))
                {
                    // Uses the same two-decimal invariant-culture format as slot 1, so 7 becomes
                    // "7.00".
                    aidant.H132 =string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line132_2);
                    aidant.H132Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line134_2))
                {
                    aidant.H134 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line134_2);
                    aidant.H134Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line136_2))
                {
                    aidant.H136 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line136_2);
                    aidant.H136Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line137_2))
                {
                    aidant.H137 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line137_2);
                    aidant.H137Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line138_2))
                {
                    aidant.H138 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line138_2);
                    aidant.H138Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line139_2))
                {
                    aidant.H139 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line139_2);
                    aidant.H139Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line140_2))
                {
                    aidant.H140 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line140_2);
                    aidant.H140Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line141_2))
                {
                    aidant.H141 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line141_2);
                    aidant.H141Specified = true; bLoaded = true;
                }
                if (NzeroDol(TP_H.Line142_2))
                {
                    aidant.H142 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_H.Line142_2);
                    aidant.H142Specified = true; bLoaded = true;
                }
                if (bLoaded)
                {
                    aidants[pos++] = aidant;
                }
            }
        }
        #endregion
        #region Form TP-1029.D-A-V - tax credits for qualifying children - Education early childhood development        Page 9
        /// <summary>
        /// Returns 0 whenever RequireSC is false. Otherwise it counts T778List rows whose childQC
        /// text is not blank and whose Rel value IsEnfant accepts. AddEnfantsAdmissibles repeats
        /// this row test but not the RequireSC check.
        /// </summary>
        private int EnfantsAdmissiblesCount
        {
            get
            {
                if (!RequireSC)
                {
                    return 0;
                }
                // Get count of kids in T778List which are childQC
                int nnn = 0;
                int len = engMgr.RowCount("T778List");
                for (int i = 0; i < len; i++)
                {
                    string fName = engMgr.GetString("T778List", "childQC", i);
                    // Rel is read through this class's GetString, while childQC goes through
                    // engMgr.GetString directly. AddEnfantsAdmissibles reads both columns the same
                    // way.
                    string rel = GetString("T778List", "Rel", i);
                    if (fName.Trim().Length > 0  && IsEnfant(rel))
                    {
                        nnn++;
                    }
                }
                return nnn;
            }
        }

        /// <summary>
        /// Writes one qualifying-child entry per T778List row that passes the count's row test,
        /// into consecutive slots from 0. The array must hold at least as many slots as there are
        /// matching rows.
        /// </summary>
        private void AddEnfantsAdmissibles(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] enfants)
        {
            int len = engMgr.RowCount("T778List");
            int pos = 0;
            // fName and lName are declared once outside the loop and handed to GetFandLname by ref
            // to receive each row's split name.
            string fName = "";
            string lName = "";

            for (int i = 0; i < len; i++)
            {
                string fullname = engMgr.GetString("T778List", "childQC", i);
                string rel = GetString("T778List", "Rel", i);
                if (fullname.Trim().Length > 0 && IsEnfant(rel))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible enfant = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible();
                    // childQC holds the child's full name in one string, and GetFandLname splits
                    // it into the first and last names used below.
                    GetFandLname(fullname, ref fName, ref lName);
                    // C1A takes the raw Rel string that IsEnfant accepted, without further
                    // mapping.
                    enfant.C1A = rel;
                    enfant.C300 = MakeQCValidName(lName);
                    enfant.C3001 = MakeQCValidName(fName);

                    // The child's income is attached as C1 through AddNode only when NzeroDol
                    // passes. Otherwise C1 is left out.
                    double rev = GetValue("T778List", "Rev", i);

                    if (NzeroDol(rev))
                    {
                        enfant = AddNode(enfant, "C1", rev) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible;
                    }
                    enfants[pos++] = enfant;
                }
            }
        }
        #endregion
        #region Form TP-1029.D-A-V - tax credits for qualifying children - Other dependants        Page 10
        /// <summary>
        /// Counts TP_A_C rows that have both a non-empty first and last name, an age of at least 18
        /// and a Line54 that Zero does not reject. The age is TaxEngineManager.TAX_YEAR minus the
        /// four-digit year at the start of Dob.
        /// </summary>
        private int AutresPersonnesCharge
        {
            get
            {
                int nnn = 0;
                foreach (TaxQCDataRep.TP_A_CRow tp_Ac in _qcDataRep.TP_A_C.Rows)
                {
                    // k stays -1 when Dob is null, not eight characters or has a non-numeric year,
                    // so such rows are never counted.
                    int k = -1;
                    if (!tp_Ac.IsDobNull() && tp_Ac.Dob.Length == 8)
                    {
                        int bYr = 0;
                        if (Int32.TryParse(tp_Ac.Dob.Substring(0, 4), out bYr))
                        {
                            // For Dob "20000315" the year is 2000. A TAX_YEAR of 2018 then gives k
                            // = 18, which passes the k >= 18 test, while 2017 gives 17 and the row
                            // is skipped.
                            k = TaxEngineManager.TAX_YEAR - bYr;
                        }
                    }
                    if (!tp_Ac.IsFnameNull() && !String.IsNullOrEmpty(tp_Ac.Fname) && !tp_Ac.IsLnameNull() && !String.IsNullOrEmpty(tp_Ac.Lname) && k != -1 && k>=18 &&  !Zero(tp_Ac.Line54))
                    {
                        nnn++;
                    }
                }
                return nnn;
            }
        }
        #endregion
    }
}
