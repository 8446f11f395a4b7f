/*
 * Turns rows of the "TP", "TR" and "TG" grids, plus two fixed groups of caregiver fields on AS,
 * into arrays of TP1D form entries. Most entry kinds come as a pair: a count property and a fill
 * method that apply the same test to the same rows or fields. The fill method writes matches into
 * an array the caller passes in, packed from index 0, and never grows it. So the array must have
 * at least as many slots as the paired count returns, or the write throws
 * IndexOutOfRangeException. OYX only counts and has no fill method here.
 */
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;
using System;
using System.Collections.Generic;
namespace A
{
    /// <summary>Pour la déclaration du Québec à partir des informations des groupes A</summary>
    public partial class UXM : FZH
    {
        /// <summary>
        /// Counts the "TP" rows that CAX will turn into entries: column B must hold non-whitespace
        /// text and the column E amount read through FMX must pass GMX. The test matches CAX
        /// exactly, so this value is the minimum length of the exConjoints array.
        /// </summary>
        private int NAX
        {
            get
            {
                int Conter = 0;
                // The A.DM result is cast to int and bounds the loop; a count of zero skips the
                // loop and returns 0.
                int CountRows = (int)A.DM("TP");
                for (int i = 0; i < CountRows; i++)
                {
                    string text = (string)A.GO("TP", "B", i);
                    // The amount is read before the blank-name test, so FMX runs for every row,
                    // including rows that are then skipped.
                    double d = FMX("TP", "E", i);
                    bool flag = text.Trim().Length == 0;
                    if (!flag)
                    {
                        // GMX is only consulted for rows whose column B is not blank or
                        // whitespace-only.
                        bool flag2 = GMX(d);
                        if (flag2)
                        {
                            Conter++;
                        }
                    }
                }
                return Conter;
            }
        }

        /// <summary>
        /// Writes one ex-spouse entry per "TP" row that passes the NAX test, in row order, into
        /// consecutive slots from index 0. The array needs at least NAX slots; any extra slots keep
        /// whatever they held before the call.
        /// </summary>
        private void CAX(TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] exConjoints)
        {
            int CountAj = 0;
            int CountRows = (int)A.DM("TP");
            for (int i = 0; i < CountRows; i++)
            {
                string text = (string)A.GO("TP", "B", i);
                double num = FMX("TP", "E", i);
                // Same filter as NAX. Because && short-circuits, GMX is skipped when the name is
                // blank.
                bool flag = text.Trim().Length != 0 && GMX(num);
                if (flag)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint Aj = new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint();
                    // Column D goes through JBX into TP241T, and the column B text already read
                    // goes through JBX into TP2411T.
                    Aj.TP241T = JBX((string)A.GO("TP", "D", i));
                    Aj.TP2411T = JBX(text);
                    // WMX supplies an integer for column C. A zero leaves TP224 unset on the
                    // entry.
                    int num2 = WMX("TP", "C", i);
                    bool flag2 = num2 != 0;
                    if (flag2)
                    {
                        string text2 = Convert.ToString(num2);
                        // Only values of exactly eight digits are checked for the prefix rule.
                        // Other lengths are stored as their plain digit string.
                        bool flag3 = text2.Length == 8;
                        if (flag3)
                        {
                            // An eight-digit value starting with 99 gets "01" put in front and
                            // becomes ten characters, so 99123456 is stored as "0199123456".
                            bool flag4 = text2.StartsWith("00") || text2.StartsWith("99");
                            if (flag4)
                            {
                                text2 = "01" + text2;
                            }
                        }
                        Aj.TP224 = text2;
                    }
                    // GMX(num) already held for the row to reach this point, so YHX runs for every
                    // kept row. It gets column letter F and the amount, and its result, cast back
                    // with as, replaces Aj.
                    bool flag5 = GMX(num);
                    if (flag5)
                    {
                        Aj = (YHX(Aj, "F", num) as TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint);
                    }
                    // CountAj only advances on kept rows, so entries stay packed with no gaps
                    // between them.
                    exConjoints[CountAj++] = Aj;
                }
            }
        }
        /// <summary>
        /// Counts the "TR" rows that have a non-blank column B and an amount in column E accepted
        /// by IMX.
        /// </summary>
        private int DAX
        {
            get
            {
                int Counter = 0;
                int CountRows = (int)A.DM("TR");
                for (int i = 0; i < CountRows; i++)
                {
                    string Valeur3 = (string)A.GO("TR", "B", i);
                    double Valeur4 = FMX("TR", "E", i);
                    // This is the same row test EAX applies, so the count equals the number of
                    // slots EAX fills in enfantsFraisGarde.
                    bool flag = Valeur3.Trim().Length != 0 && IMX(Valeur4);
                    if (flag)
                    {
                        Counter++;
                    }
                }
                return Counter;
            }
        }
        /// <summary>
        /// Writes one childcare-fee entry per "TR" row that passes the DAX test, in row order,
        /// packed from index 0. The array needs at least DAX slots. Each entry takes column B as
        /// C291. It takes an eight-character column F as C30, a positive numeric column G as C302,
        /// and the column E amount through YHX under letter J.
        /// </summary>
        private void EAX(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] enfantsFraisGarde)
        {
            string text = "";
            int num = 0;
            int num2 = (int)A.DM("TR");
            for (int i = 0; i < num2; i++)
            {
                // text is reassigned on every row before use, so its starting empty value never
                // reaches an entry.
                text = (string)A.GO("TR", "B", i);
                string srcFG = (string)A.GO("TR", "C", i);
                double num3 = FMX("TR", "E", i);
                // Same filter as DAX; IMX only runs when column B is not blank.
                bool flag = text.Trim().Length != 0 && IMX(num3);
                if (flag)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde frais_garde = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde();
                    frais_garde.C291 = JBX(text);
                    string text2 = (string)A.GO("TR", "F", i);
                    // Only a column F value of exactly eight characters is passed to GHX; any
                    // other length leaves C30 unset.
                    bool flag2 = text2.Length == 8;
                    if (flag2)
                    {
                        frais_garde.C30 = GHX(text2);
                    }
                    ulong NE = 0uL;
                    // Spaces and plus signs are stripped before parsing, so "12 345+6" becomes
                    // 123456. Any other non-digit, an empty cell, zero, a minus sign or a value
                    // above ulong.MaxValue makes the test fail and leaves C302 unset.
                    bool flag3 = ulong.TryParse(((string)A.GO("TR", "G", i)).Replace(" ", "").Replace("+", ""), out NE) && NE > 0;
                    if (flag3)
                    {
                        frais_garde.C302 = NE;
                        // C302Specified is raised only together with a positive C302, so the two
                        // always agree.
                        frais_garde.C302Specified = true;
                    }
                    // IMX(num3) already held for this row, so YHX always runs for a kept entry,
                    // and its result replaces frais_garde.
                    bool flag4 = IMX(num3);
                    if (flag4)
                    {
                        frais_garde = (YHX(frais_garde, "J", num3) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde);
                    }
                    // num advances only for kept rows, which keeps the entries packed from index
                    // 0.
                    enfantsFraisGarde[num++] = frais_garde;
                }
            }
        }
        /// <summary>
        /// Counts the hosted-caregiver field groups on AS that XYX can start an entry from, giving
        /// 0, 1 or 2. The first group counts when AS.CS() is false and AS.RX is non-empty; the
        /// second counts when AS.VF() is false and AS.OP is non-empty. XYX also needs at least one
        /// Proche_heberge value before it stores a group. So the aidants array can have more slots
        /// than stored entries, and the extra slots keep their earlier contents.
        /// </summary>
        private int TAX
        {
            get
            {
                int num = 0;
                bool flag = !AS.CS();
                if (flag)
                {
                    bool flag2 = AS.RX.Length != 0;
                    if (flag2)
                    {
                        num++;
                    }
                }
                // The second group is tested whatever the first gave, so a count of 1 may come
                // from either group.
                bool flag3 = !AS.VF();
                if (flag3)
                {
                    bool flag4 = AS.OP.Length != 0;
                    if (flag4)
                    {
                        num++;
                    }
                }
                return num;
            }
        }
        /// <summary>
        /// Same shape as TAX for the non-hosted groups PYX reads. The first counts when AS.HL() is
        /// false and AS.QM is non-empty; the second counts when AS.OY() is false and AS.HO is
        /// non-empty. The result is 0, 1 or 2, and PYX keeps an entry only if it also has at least
        /// one filled count, indicator or amount.
        /// </summary>
        private int KYX
        {
            get
            {
                int num = 0;
                bool flag = !AS.HL();
                if (flag)
                {
                    bool flag2 = AS.QM.Length != 0;
                    if (flag2)
                    {
                        num++;
                    }
                }
                bool flag3 = !AS.OY();
                if (flag3)
                {
                    bool flag4 = AS.HO.Length != 0;
                    if (flag4)
                    {
                        num++;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// Builds up to two Aidant_naturel entries from two parallel groups of AS fields and stores
        /// them in aidants, packed from index 0. For each group, H10 and the optional identity
        /// fields are filled first, then a Proche_heberge object is built. flag records whether any
        /// Proche_heberge value was set, and the entry is stored only when flag is true. num is
        /// shared by both groups, so if the first is dropped the second goes to index 0.
        /// </summary>
        private void XYX(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] aidants)
        {
            int num = 0;
            // flag belongs to the group being built. It is cleared again before the second group
            // so that each group's storage decision stands alone.
            bool flag = false;
            bool flag2 = !AS.CS();
            if (flag2)
            {
                bool flag3 = AS.RX.Length != 0;
                if (flag3)
                {
                    // The entry exists only once RX is non-empty. The identity fields that follow
                    // are optional and stay null when their guard fails.
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel aidant_Naturel = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                    aidant_Naturel.H10 = AS.RX;
                    // Each optional string field is copied only when its AS check returns false
                    // and the field is non-empty.
                    bool flag4 = !AS.MR();
                    if (flag4)
                    {
                        bool flag5 = AS.WX.Length != 0;
                        if (flag5)
                        {
                            aidant_Naturel.H12 = AS.WX;
                        }
                    }
                    bool flag6 = !AS.VS();
                    if (flag6)
                    {
                        bool flag7 = AS.SX.Length != 0;
                        if (flag7)
                        {
                            // SX goes through VYX before it lands in H8, whereas WX is copied
                            // unchanged into H12.
                            aidant_Naturel.H8 = VYX(AS.SX);
                        }
                    }
                    // A zero LX leaves H14 unset; any other value is stored as its
                    // Convert.ToString text.
                    bool flag8 = AS.LX != 0;
                    if (flag8)
                    {
                        aidant_Naturel.H14 = Convert.ToString(AS.LX);
                    }
                    bool flag9 = !AS.IR();
                    if (flag9)
                    {
                        // H18 is filled through GHX only when AX is exactly eight characters long.
                        bool flag10 = AS.AX.Length == 8;
                        if (flag10)
                        {
                            aidant_Naturel.H18 = GHX(AS.AX);
                        }
                    }
                    // Proche_heberge is always created, but only the values set on it below decide
                    // whether the entry is stored. H10 and the identity fields above never set
                    // flag.
                    aidant_Naturel.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                    // Each of the three counts JX, EX and PP is stored only when non-zero. It is
                    // cast to ushort with its Specified flag raised, and it marks the group for
                    // storage.
                    bool flag11 = AS.JX != 0;
                    if (flag11)
                    {
                        aidant_Naturel.Proche_heberge.H24 = (ushort)AS.JX;
                        aidant_Naturel.Proche_heberge.H24Specified = true;
                        flag = true;
                    }
                    bool flag12 = AS.EX != 0;
                    if (flag12)
                    {
                        aidant_Naturel.Proche_heberge.H26 = (ushort)AS.EX;
                        aidant_Naturel.Proche_heberge.H26Specified = true;
                        flag = true;
                    }
                    bool flag13 = AS.PP != 0;
                    if (flag13)
                    {
                        aidant_Naturel.Proche_heberge.H28 = (ushort)AS.PP;
                        aidant_Naturel.Proche_heberge.H28Specified = true;
                        flag = true;
                    }
                    // The four EOX checks use keys JG, KG, LG and MG. When one passes, the value
                    // of indicateur.Item1 read right after that call goes into H341, H361, H381 or
                    // H40 respectively.
                    bool flag14 = EOX(AS, "JG");
                    if (flag14)
                    {
                        aidant_Naturel.Proche_heberge.H341 = indicateur.Item1;
                        aidant_Naturel.Proche_heberge.H341Specified = true;
                        flag = true;
                    }
                    bool flag15 = EOX(AS, "KG");
                    if (flag15)
                    {
                        aidant_Naturel.Proche_heberge.H361 = indicateur.Item1;
                        aidant_Naturel.Proche_heberge.H361Specified = true;
                        flag = true;
                    }
                    bool flag16 = EOX(AS, "LG");
                    if (flag16)
                    {
                        aidant_Naturel.Proche_heberge.H381 = indicateur.Item1;
                        aidant_Naturel.Proche_heberge.H381Specified = true;
                        flag = true;
                    }
                    bool flag17 = EOX(AS, "MG");
                    if (flag17)
                    {
                        aidant_Naturel.Proche_heberge.H40 = indicateur.Item1;
                        aidant_Naturel.Proche_heberge.H40Specified = true;
                        flag = true;
                    }
                    // Each of the nine amounts FZ through JZ that passes GMX is handed to YHX
                    // under letters G to O in turn. The result is cast back into Proche_heberge,
                    // and the matching flag from H42Specified to H52Specified is then raised.
                    bool flag18 = GMX(AS.FZ);
                    if (flag18)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "G", AS.FZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        // The Specified flag is set on the object YHX returned after the
                        // assignment, so it lands on the instance that Proche_heberge now holds.
                        aidant_Naturel.Proche_heberge.H42Specified = true;
                        flag = true;
                    }
                    bool flag19 = GMX(AS.WZ);
                    if (flag19)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "H", AS.WZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H44Specified = true;
                        flag = true;
                    }
                    bool flag20 = GMX(AS.IZ);
                    if (flag20)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "I", AS.IZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H46Specified = true;
                        flag = true;
                    }
                    bool flag21 = GMX(AS.GZ);
                    if (flag21)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "J", AS.GZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H47Specified = true;
                        flag = true;
                    }
                    bool flag22 = GMX(AS.LZ);
                    if (flag22)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "K", AS.LZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H48Specified = true;
                        flag = true;
                    }
                    bool flag23 = GMX(AS.AZ);
                    if (flag23)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "L", AS.AZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H49Specified = true;
                        flag = true;
                    }
                    bool flag24 = GMX(AS.YZ);
                    if (flag24)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "M", AS.YZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H50Specified = true;
                        flag = true;
                    }
                    bool flag25 = GMX(AS.VZ);
                    if (flag25)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "N", AS.VZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H51Specified = true;
                        flag = true;
                    }
                    bool flag26 = GMX(AS.JZ);
                    if (flag26)
                    {
                        aidant_Naturel.Proche_heberge = (YHX(aidant_Naturel.Proche_heberge, "O", AS.JZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel.Proche_heberge.H52Specified = true;
                        flag = true;
                    }
                    // A first group with no Proche_heberge value at all is dropped here, even
                    // though its H10 was filled.
                    bool flag27 = flag;
                    if (flag27)
                    {
                        aidants[num++] = aidant_Naturel;
                    }
                }
            }
            // The second group mirrors the first on the OP fields. It uses guards XQ, AF and RQ,
            // counts LP, JP and TP, EOX keys OG to RG, and amounts DZ, TZ, KM, XM, PM, ZM, OM, BM
            // and HM.
            flag = false;
            bool flag28 = !AS.VF();
            if (flag28)
            {
                bool flag29 = AS.OP.Length != 0;
                if (flag29)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel aidant_Naturel2 = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                    aidant_Naturel2.H10 = AS.OP;
                    bool flag30 = !AS.XQ();
                    if (flag30)
                    {
                        bool flag31 = AS.UP.Length != 0;
                        if (flag31)
                        {
                            aidant_Naturel2.H12 = AS.UP;
                        }
                    }
                    bool flag32 = !AS.AF();
                    if (flag32)
                    {
                        bool flag33 = AS.MP.Length != 0;
                        if (flag33)
                        {
                            // MP goes through VYX into H8, as SX does for the first group.
                            aidant_Naturel2.H8 = VYX(AS.MP);
                        }
                    }
                    bool flag34 = AS.QP != 0;
                    if (flag34)
                    {
                        aidant_Naturel2.H14 = Convert.ToString(AS.QP);
                    }
                    bool flag35 = !AS.RQ();
                    if (flag35)
                    {
                        bool flag36 = AS.WP.Length == 8;
                        if (flag36)
                        {
                            aidant_Naturel2.H18 = GHX(AS.WP);
                        }
                    }
                    // A new Proche_heberge is built for this entry, so nothing from the first
                    // group's object carries over.
                    aidant_Naturel2.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                    bool flag37 = AS.LP != 0;
                    if (flag37)
                    {
                        aidant_Naturel2.Proche_heberge.H24 = (ushort)AS.LP;
                        aidant_Naturel2.Proche_heberge.H24Specified = true;
                        flag = true;
                    }
                    bool flag38 = AS.JP != 0;
                    if (flag38)
                    {
                        aidant_Naturel2.Proche_heberge.H26 = (ushort)AS.JP;
                        aidant_Naturel2.Proche_heberge.H26Specified = true;
                        flag = true;
                    }
                    bool flag39 = AS.TP != 0;
                    if (flag39)
                    {
                        aidant_Naturel2.Proche_heberge.H28 = (ushort)AS.TP;
                        aidant_Naturel2.Proche_heberge.H28Specified = true;
                        flag = true;
                    }
                    bool flag40 = EOX(AS, "OG");
                    if (flag40)
                    {
                        aidant_Naturel2.Proche_heberge.H341 = indicateur.Item1;
                        aidant_Naturel2.Proche_heberge.H341Specified = true;
                        flag = true;
                    }
                    bool flag41 = EOX(AS, "PG");
                    if (flag41)
                    {
                        aidant_Naturel2.Proche_heberge.H361 = indicateur.Item1;
                        aidant_Naturel2.Proche_heberge.H361Specified = true;
                        flag = true;
                    }
                    bool flag42 = EOX(AS, "QG");
                    if (flag42)
                    {
                        aidant_Naturel2.Proche_heberge.H381 = indicateur.Item1;
                        aidant_Naturel2.Proche_heberge.H381Specified = true;
                        flag = true;
                    }
                    bool flag43 = EOX(AS, "RG");
                    if (flag43)
                    {
                        aidant_Naturel2.Proche_heberge.H40 = indicateur.Item1;
                        aidant_Naturel2.Proche_heberge.H40Specified = true;
                        flag = true;
                    }
                    // The amount letters G to O and the flags H42Specified to H52Specified line up
                    // exactly as in the first group.
                    bool flag44 = GMX(AS.DZ);
                    if (flag44)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "G", AS.DZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H42Specified = true;
                        flag = true;
                    }
                    bool flag45 = GMX(AS.TZ);
                    if (flag45)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "H", AS.TZ) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H44Specified = true;
                        flag = true;
                    }
                    bool flag46 = GMX(AS.KM);
                    if (flag46)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "I", AS.KM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H46Specified = true;
                        flag = true;
                    }
                    bool flag47 = GMX(AS.XM);
                    if (flag47)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "J", AS.XM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H47Specified = true;
                        flag = true;
                    }
                    bool flag48 = GMX(AS.PM);
                    if (flag48)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "K", AS.PM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H48Specified = true;
                        flag = true;
                    }
                    bool flag49 = GMX(AS.ZM);
                    if (flag49)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "L", AS.ZM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H49Specified = true;
                        flag = true;
                    }
                    bool flag50 = GMX(AS.OM);
                    if (flag50)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "M", AS.OM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H50Specified = true;
                        flag = true;
                    }
                    bool flag51 = GMX(AS.BM);
                    if (flag51)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "N", AS.BM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H51Specified = true;
                        flag = true;
                    }
                    bool flag52 = GMX(AS.HM);
                    if (flag52)
                    {
                        aidant_Naturel2.Proche_heberge = (YHX(aidant_Naturel2.Proche_heberge, "O", AS.HM) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        aidant_Naturel2.Proche_heberge.H52Specified = true;
                        flag = true;
                    }
                    bool flag53 = flag;
                    if (flag53)
                    {
                        // This lands at index 1 when the first group was stored and at index 0
                        // otherwise.
                        aidants[num++] = aidant_Naturel2;
                    }
                }
            }
        }
        /// <summary>
        /// Builds up to two Aidant_naturel_non_heberge entries, one from the QM field group and one
        /// from the HO group, stored packed from index 0. Unlike XYX, the counts, indicators and
        /// amounts sit directly on the entry rather than in a nested object. Amounts are written as
        /// formatted text instead of going through YHX. An entry is kept only if one of those
        /// values was set; H100 and the identity fields alone never make it stored.
        /// </summary>
        private void PYX(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] aidantsNonHeberges)
        {
            int num = 0;
            bool flag = false;
            bool flag2 = !AS.HL();
            if (flag2)
            {
                bool flag3 = AS.QM.Length != 0;
                if (flag3)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge aidant_naturel = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                    // The entry starts only once QM is non-empty. GM, FM, YM and VM then fill the
                    // optional identity fields under their own guards.
                    aidant_naturel.H100 = AS.QM;
                    bool flag4 = !AS.WL();
                    if (flag4)
                    {
                        bool flag5 = AS.GM.Length != 0;
                        if (flag5)
                        {
                            aidant_naturel.H102 = AS.GM;
                        }
                    }
                    bool flag6 = !AS.OL();
                    if (flag6)
                    {
                        bool flag7 = AS.FM.Length != 0;
                        if (flag7)
                        {
                            // FM goes through VYX before it is stored in H98.
                            aidant_naturel.H98 = VYX(AS.FM);
                        }
                    }
                    bool flag8 = AS.YM != 0;
                    if (flag8)
                    {
                        aidant_naturel.H104 = Convert.ToString(AS.YM);
                    }
                    bool flag9 = !AS.TL();
                    if (flag9)
                    {
                        // H108 is filled through GHX only when VM is exactly eight characters
                        // long.
                        bool flag10 = AS.VM.Length == 8;
                        if (flag10)
                        {
                            aidant_naturel.H108 = GHX(AS.VM);
                        }
                    }
                    // The three counts CM, KO and MO go into H114, H116 and H118 with their
                    // Specified flags. Any non-zero one marks the entry for storage.
                    bool flag11 = AS.CM != 0;
                    if (flag11)
                    {
                        aidant_naturel.H114 = (ushort)AS.CM;
                        aidant_naturel.H114Specified = true;
                        flag = true;
                    }
                    bool flag12 = AS.KO != 0;
                    if (flag12)
                    {
                        aidant_naturel.H116 = (ushort)AS.KO;
                        aidant_naturel.H116Specified = true;
                        flag = true;
                    }
                    bool flag13 = AS.MO != 0;
                    if (flag13)
                    {
                        aidant_naturel.H118 = (ushort)AS.MO;
                        aidant_naturel.H118Specified = true;
                        flag = true;
                    }
                    // Keys SG, TG, UG and VG map to H124, H126, H128 and H130. Each takes
                    // indicateur.Item1 as read right after its own EOX call.
                    bool flag14 = EOX(AS, "SG");
                    if (flag14)
                    {
                        aidant_naturel.H124 = indicateur.Item1;
                        aidant_naturel.H124Specified = true;
                        flag = true;
                    }
                    bool flag15 = EOX(AS, "TG");
                    if (flag15)
                    {
                        aidant_naturel.H126 = indicateur.Item1;
                        aidant_naturel.H126Specified = true;
                        flag = true;
                    }
                    bool flag16 = EOX(AS, "UG");
                    if (flag16)
                    {
                        aidant_naturel.H128 = indicateur.Item1;
                        aidant_naturel.H128Specified = true;
                        flag = true;
                    }
                    bool flag17 = EOX(AS, "VG");
                    if (flag17)
                    {
                        aidant_naturel.H130 = indicateur.Item1;
                        aidant_naturel.H130Specified = true;
                        flag = true;
                    }
                    bool flag18 = GMX(AS.QB);
                    if (flag18)
                    {
                        // The format puts a literal 0 before the value, rounded to two decimals,
                        // so 5.5 becomes "05.50" and 123.456 becomes "0123.46". No format provider
                        // is given, so the decimal separator follows the current culture.
                        aidant_naturel.H132 = string.Format("0{0:0.00}", AS.QB);
                        aidant_naturel.H132Specified = true;
                        flag = true;
                    }
                    // The nine amounts QB, IB, GB, YB, VB, JB, CB, DB and EB fill H132 to H142 the
                    // same way. Each one that passes GMX raises its Specified flag and marks the
                    // entry.
                    bool flag19 = GMX(AS.IB);
                    if (flag19)
                    {
                        aidant_naturel.H134 = string.Format("0{0:0.00}", AS.IB);
                        aidant_naturel.H134Specified = true;
                        flag = true;
                    }
                    bool flag20 = GMX(AS.GB);
                    if (flag20)
                    {
                        aidant_naturel.H136 = string.Format("0{0:0.00}", AS.GB);
                        aidant_naturel.H136Specified = true;
                        flag = true;
                    }
                    bool flag21 = GMX(AS.YB);
                    if (flag21)
                    {
                        aidant_naturel.H137 = string.Format("0{0:0.00}", AS.YB);
                        aidant_naturel.H137Specified = true;
                        flag = true;
                    }
                    bool flag22 = GMX(AS.VB);
                    if (flag22)
                    {
                        aidant_naturel.H138 = string.Format("0{0:0.00}", AS.VB);
                        aidant_naturel.H138Specified = true;
                        flag = true;
                    }
                    bool flag23 = GMX(AS.JB);
                    if (flag23)
                    {
                        aidant_naturel.H139 = string.Format("0{0:0.00}", AS.JB);
                        aidant_naturel.H139Specified = true;
                        flag = true;
                    }
                    bool flag24 = GMX(AS.CB);
                    if (flag24)
                    {
                        aidant_naturel.H140 = string.Format("0{0:0.00}", AS.CB);
                        aidant_naturel.H140Specified = true;
                        flag = true;
                    }
                    bool flag25 = GMX(AS.DB);
                    if (flag25)
                    {
                        aidant_naturel.H141 = string.Format("0{0:0.00}", AS.DB);
                        aidant_naturel.H141Specified = true;
                        flag = true;
                    }
                    bool flag26 = GMX(AS.EB);
                    if (flag26)
                    {
                        aidant_naturel.H142 = string.Format("0{0:0.00}", AS.EB);
                        aidant_naturel.H142Specified = true;
                        flag = true;
                    }
                    // An entry whose only data is its name and identity fields is not stored.
                    bool flag27 = flag;
                    if (flag27)
                    {
                        aidantsNonHeberges[num++] = aidant_naturel;
                    }
                }
            }
            // The second group repeats the first on the HO fields. It uses guards FY, ZY and VY,
            // counts YO, CO and KB, EOX keys WG to ZG, and amounts XH through RH.
            flag = false;
            bool flag28 = !AS.OY();
            if (flag28)
            {
                bool flag29 = AS.HO.Length != 0;
                if (flag29)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge aidant_naturel2 = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                    aidant_naturel2.H100 = AS.HO;
                    bool flag30 = !AS.FY();
                    if (flag30)
                    {
                        bool flag31 = AS.RO.Length != 0;
                        if (flag31)
                        {
                            aidant_naturel2.H102 = AS.RO;
                        }
                    }
                    bool flag32 = !AS.ZY();
                    if (flag32)
                    {
                        bool flag33 = AS.BO.Length != 0;
                        if (flag33)
                        {
                            // BO goes through VYX into H98, as FM does for the first group.
                            aidant_naturel2.H98 = VYX(AS.BO);
                        }
                    }
                    bool flag34 = AS.WO != 0;
                    if (flag34)
                    {
                        aidant_naturel2.H104 = Convert.ToString(AS.WO);
                    }
                    bool flag35 = !AS.VY();
                    if (flag35)
                    {
                        bool flag36 = AS.IO.Length == 8;
                        if (flag36)
                        {
                            aidant_naturel2.H108 = GHX(AS.IO);
                        }
                    }
                    bool flag37 = AS.YO != 0;
                    if (flag37)
                    {
                        aidant_naturel2.H114 = (ushort)AS.YO;
                        aidant_naturel2.H114Specified = true;
                        flag = true;
                    }
                    bool flag38 = AS.CO != 0;
                    if (flag38)
                    {
                        aidant_naturel2.H116 = (ushort)AS.CO;
                        aidant_naturel2.H116Specified = true;
                        flag = true;
                    }
                    bool flag39 = AS.KB != 0;
                    if (flag39)
                    {
                        aidant_naturel2.H118 = (ushort)AS.KB;
                        aidant_naturel2.H118Specified = true;
                        flag = true;
                    }
                    bool flag40 = EOX(AS, "WG");
                    if (flag40)
                    {
                        aidant_naturel2.H124 = indicateur.Item1;
                        aidant_naturel2.H124Specified = true;
                        flag = true;
                    }
                    bool flag41 = EOX(AS, "XG");
                    if (flag41)
                    {
                        aidant_naturel2.H126 = indicateur.Item1;
                        aidant_naturel2.H126Specified = true;
                        flag = true;
                    }
                    bool flag42 = EOX(AS, "YG");
                    if (flag42)
                    {
                        aidant_naturel2.H128 = indicateur.Item1;
                        aidant_naturel2.H128Specified = true;
                        flag = true;
                    }
                    bool flag43 = EOX(AS, "ZG");
                    if (flag43)
                    {
                        aidant_naturel2.H130 = indicateur.Item1;
                        aidant_naturel2.H130Specified = true;
                        flag = true;
                    }
                    bool flag44 = GMX(AS.XH);
                    if (flag44)
                    {
                        // Same "0" prefix and two-decimal text format as the first group, so 7
                        // becomes "07.00".
                        aidant_naturel2.H132 = string.Format("0{0:0.00}", AS.XH);
                        aidant_naturel2.H132Specified = true;
                        flag = true;
                    }
                    bool flag45 = GMX(AS.ZH);
                    if (flag45)
                    {
                        aidant_naturel2.H134 = string.Format("0{0:0.00}", AS.ZH);
                        aidant_naturel2.H134Specified = true;
                        flag = true;
                    }
                    bool flag46 = GMX(AS.MH);
                    if (flag46)
                    {
                        aidant_naturel2.H136 = string.Format("0{0:0.00}", AS.MH);
                        aidant_naturel2.H136Specified = true;
                        flag = true;
                    }
                    bool flag47 = GMX(AS.OH);
                    if (flag47)
                    {
                        aidant_naturel2.H137 = string.Format("0{0:0.00}", AS.OH);
                        aidant_naturel2.H137Specified = true;
                        flag = true;
                    }
                    bool flag48 = GMX(AS.BH);
                    if (flag48)
                    {
                        aidant_naturel2.H138 = string.Format("0{0:0.00}", AS.BH);
                        aidant_naturel2.H138Specified = true;
                        flag = true;
                    }
                    bool flag49 = GMX(AS.HH);
                    if (flag49)
                    {
                        aidant_naturel2.H139 = string.Format("0{0:0.00}", AS.HH);
                        aidant_naturel2.H139Specified = true;
                        flag = true;
                    }
                    bool flag50 = GMX(AS.UH);
                    if (flag50)
                    {
                        aidant_naturel2.H140 = string.Format("0{0:0.00}", AS.UH);
                        aidant_naturel2.H140Specified = true;
                        flag = true;
                    }
                    bool flag51 = GMX(AS.SH);
                    if (flag51)
                    {
                        aidant_naturel2.H141 = string.Format("0{0:0.00}", AS.SH);
                        aidant_naturel2.H141Specified = true;
                        flag = true;
                    }
                    bool flag52 = GMX(AS.RH);
                    if (flag52)
                    {
                        aidant_naturel2.H142 = string.Format("0{0:0.00}", AS.RH);
                        aidant_naturel2.H142Specified = true;
                        flag = true;
                    }
                    bool flag53 = flag;
                    if (flag53)
                    {
                        // num carries over from the first group, so this is index 1 if the first
                        // entry was stored and 0 otherwise.
                        aidantsNonHeberges[num++] = aidant_naturel2;
                    }
                }
            }
        }
        /// <summary>
        /// Returns 0 outright when INX is false. Otherwise it counts the "TG" rows whose column P
        /// is non-blank and whose column F value, read through QMX, passes JYX. That is the same
        /// row test MYX applies, so when INX is true the result is the number of entries MYX
        /// writes.
        /// </summary>
        private int ZYX
        {
            get
            {
                bool flag = !INX;
                int result;
                if (flag)
                {
                    result = 0;
                }
                else
                {
                    int num = 0;
                    int num2 = (int)A.DM("TG");
                    for (int i = 0; i < num2; i++)
                    {
                        // && short-circuits, so QMX and JYX only run for rows whose column P has
                        // non-whitespace text.
                        bool flag2 = ((string)A.GO("TG", "P", i)).Trim().Length != 0 && JYX(QMX("TG", "F", i));
                        if (flag2)
                        {
                            num++;
                        }
                    }
                    result = num;
                }
                return result;
            }
        }
        /// <summary>
        /// Writes one Enfant_admissible per "TG" row with a non-blank column P and a column F value
        /// accepted by JYX, in row order from index 0. MVX takes the P text and returns results
        /// through ref into nomprenom and datenaissance. Those two locals are declared outside the
        /// loop and are reused from row to row.
        /// </summary>
        private void MYX(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] enfantsAdmissibles)
        {
            int num = (int)A.DM("TG");
            int num2 = 0;
            string nomprenom = "";
            string datenaissance = "";
            for (int i = 0; i < num; i++)
            {
                string text = (string)A.GO("TG", "P", i);
                string text2 = QMX("TG", "F", i);
                bool flag = text.Trim().Length != 0;
                if (flag)
                {
                    // JYX is only called for rows whose P is not blank; rows failing either test
                    // are skipped and do not use up a slot.
                    bool flag2 = JYX(text2);
                    if (flag2)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible enfant_Admissible = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible();
                        MVX(text, ref nomprenom, ref datenaissance);
                        // The QMX value for column F is stored unchanged as C1A. The two MVX
                        // outputs go through JBX into C300 and C3001.
                        enfant_Admissible.C1A = text2;
                        enfant_Admissible.C300 = JBX(datenaissance);
                        enfant_Admissible.C3001 = JBX(nomprenom);
                        // The column Z amount is handed to YHX under letter B only when GMX
                        // accepts it, and the returned object replaces the entry. A rejected
                        // amount leaves the entry without it.
                        double num3 = FMX("TG", "Z", i);
                        bool flag3 = GMX(num3);
                        if (flag3)
                        {
                            enfant_Admissible = (YHX(enfant_Admissible, "B", num3) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible);
                        }
                        // num2 advances only for kept rows, so entries are packed from index 0.
                        enfantsAdmissibles[num2++] = enfant_Admissible;
                    }
                }
            }
        }
        /// <summary>
        /// Counts the PS.TP_A_C rows that meet every condition. HX() must be false with a non-empty
        /// M, and SX() false with a non-empty O. The computed difference must be at least 18, and
        /// LMX(PX) must be false. The difference is VMH.P minus the integer in the first four
        /// characters of W. It is taken only when NX() is false and W has exactly eight characters;
        /// otherwise it stays -1 and the row is not counted.
        /// </summary>
        private int OYX
        {
            get
            {
                int num = 0;
                // The enumerator is walked by hand, and it is disposed in the finally block when
                // it implements IDisposable, which is the same cleanup a foreach loop performs.
                System.Collections.IEnumerator enumerator = PS.TP_A_C.Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TaxQCDataRep.YGB rowAj = enumerator.Current as TaxQCDataRep.YGB;
                        // -1 marks "no difference computed", and it always fails the threshold
                        // check below.
                        int num2 = -1;
                        bool flag = !rowAj.NX();
                        if (flag)
                        {
                            bool flag2 = rowAj.W.Length == 8;
                            if (flag2)
                            {
                                int num3 = 0;
                                // A non-numeric four-character prefix makes TryParse fail and
                                // leaves num2 at -1.
                                bool flag3 = int.TryParse(rowAj.W.Substring(0, 4), out num3);
                                if (flag3)
                                {
                                    // For example, when VMH.P is 40 more than the parsed prefix,
                                    // num2 is 40 and passes. When it is 17 more, the row fails the
                                    // threshold.
                                    num2 = (VMH.P - num3);
                                }
                            }
                        }
                        bool flag4 = !rowAj.HX() && !string.IsNullOrEmpty(rowAj.M);
                        if (flag4)
                        {
                            // The O, difference and LMX checks are only reached for rows that
                            // already passed the M check. Each failing test leaves the row
                            // uncounted.
                            bool flag5 = !rowAj.SX() && !string.IsNullOrEmpty(rowAj.O) && num2 != -1 && num2 >= 18;
                            if (flag5)
                            {
                                bool flag6 = !LMX(rowAj.PX);
                                if (flag6)
                                {
                                    num++;
                                }
                            }
                        }
                    }
                } finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return num;
            }
        }
    }
}
