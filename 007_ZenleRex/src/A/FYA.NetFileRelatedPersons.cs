/*
 * Turns input rows and the fields of YS into arrays of serializable TP1D entry objects. Each fill
 * method has a count property beside it: JNY with MNY, TNY with HNY, ONY with YGY, IGY with CGY
 * and FGY with AGY. The fill methods write by index into an array the caller supplies, so the
 * array must be sized from the matching count before the fill is called. The pairs JNY/MNY,
 * TNY/HNY and FGY/AGY test rows the same way, apart from FGY's XJY gate. YGY and CGY also drop a
 * person who has no hosting or amount data, so they can write fewer entries than ONY or IGY count.
 * VGY counts rows of BK.TP_A_C that pass a chain of field tests and an age test.
 */
using System;
using System.Collections;
using System.Data;
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;

namespace A
{
    public partial class FYA : WFL
    {
        /// <summary>
        /// Counts rows under JVL.V(15950) whose JVL.V(22045) value is non-blank after trimming and
        /// whose JVL.V(5182) amount passes ZAY. MNY writes exactly these rows, so this is the
        /// length its array needs. The count is 0 when Z.WV returns 0 for the key.
        /// </summary>
        private int JNY
        {
            get
            {
                var count = 0;
                // rowCount is read once when the loop starts, so the bound stays fixed for the
                // whole scan.
                for (int rowCount = Z.WV(JVL.V(15950)), row = 0; row < rowCount; row++)
                {
                    var name = Z.OV(JVL.V(15950), JVL.V(22045), row);
                    var amount = BAY(JVL.V(15950), JVL.V(5182), row);
                    // A name made only of whitespace trims to length 0, so the row is not counted
                    // even when its amount passes ZAY.
                    if (name.Trim().Length != 0 && ZAY(amount))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        /// <summary>
        /// Writes one entry for each row that JNY counts, in row order, starting at index 0. count
        /// only advances when a row is written, so skipped rows leave no gaps. The array needs at
        /// least JNY slots, or the write throws IndexOutOfRangeException. Slots past the last
        /// written index are not touched.
        /// </summary>
        private void MNY(TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] entries)
        {
            var count = 0;
            for (int rowCount = Z.WV(JVL.V(15950)), row = 0; row < rowCount; row++)
            {
                string name = Z.OV(JVL.V(15950), JVL.V(22045), row);
                double amount = BAY(JVL.V(15950), JVL.V(5182), row);
                if (name.Trim().Length != 0)
                {
                    if (ZAY(amount))
                    {
                        var entry = new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint();
                        // TP241T takes the JWY result of the JVL.V(22056) value, and TP2411T takes
                        // the JWY result of the name read above.
                        entry.TP241T = JWY(Z.OV(JVL.V(15950), JVL.V(22056), row));
                        entry.TP2411T = JWY(name);
                        // XAY returns an int for the JVL.V(22067) column. A result of 0 leaves
                        // TP224 unset.
                        int value = XAY(JVL.V(15950), JVL.V(22067), row);
                        if (value != 0)
                        {
                            string text = Convert.ToString(value);
                            // Only an 8-character text that starts with JVL.V(489) or JVL.V(22076)
                            // gets JVL.V(208) put in front. For example, the value 1234567
                            // converts to 7 characters and is stored unchanged, and so is any
                            // 8-character text with another start. Convert.ToString of an int
                            // writes no leading zeros, and a negative value's sign counts toward
                            // the length.
                            if (text.Length == 8)
                            {
                                if (text.StartsWith(JVL.V(489)) || text.StartsWith(JVL.V(22076)))
                                {
                                    text = (JVL.V(208) + text);
                                }
                            }
                            entry.TP224 = text;
                        }
                        if (ZAY(amount))
                        {
                            // ELY gets the entry, the key JVL.V(22079) and the amount. Its result,
                            // cast with as to the same type, replaces entry before entry is
                            // stored. The amount is the same one already tested by ZAY above.
                            entry = (ELY(entry, JVL.V(22079), amount) as TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint);
                        }
                        entries[count++] = entry;
                    }
                }
            }
        }
        /// <summary>
        /// Counts childcare rows with a non-blank name and an amount that passes RAY. The amount is
        /// read from the column given by JVL.V(22138).
        /// </summary>
        private int TNY
        {
            get
            {
                var count = 0;
                for (int rowCount = Z.WV(JVL.V(22090)), row = 0; row < rowCount; row++)
                {
                    var name = Z.OV(JVL.V(22090), JVL.V(22109), row);
                    var amount = BAY(JVL.V(22090), JVL.V(22138), row);
                    if (name.Trim().Length != 0)
                    {
                        if (RAY(amount))
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }
        /// <summary>
        /// Writes one entry for each row that TNY counts, in row order, starting at index 0. The
        /// array needs at least TNY slots, or the write throws IndexOutOfRangeException.
        /// </summary>
        private void HNY(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] entries)
        {
            string childName = JVL.V(257);
            var count = 0;
            for (int rowCount = Z.WV(JVL.V(22090)), row = 0; row < rowCount; row++)
            {
                // childName is reassigned at the top of every row, so no name carries over from
                // one row to the next.
                childName = Z.OV(JVL.V(22090), JVL.V(22109), row);
                Z.OV(JVL.V(22090), JVL.V(22127), row);
                var amount = BAY(JVL.V(22090), JVL.V(22138), row);
                if (childName.Trim().Length != 0 && RAY(amount))
                {
                    var entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde();
                    entry.C291 = JWY(childName);
                    string dateText = Z.OV(JVL.V(22090), JVL.V(6107), row);
                    // A date text of any length other than 8 is never passed to ZLY and leaves C30
                    // unset.
                    if (dateText.Length == 8)
                    {
                        entry.C30 = ZLY(dateText);
                    }
                    ulong num = 0uL;
                    // The JVL.V(22153) value has every JVL.V(224) and JVL.V(327) replaced with
                    // JVL.V(257) before parsing. If TryParse fails (empty text, other characters,
                    // or a number above the ulong range), C302 and its flag stay unset. A parsed 0
                    // is rejected the same way.
                    if (ulong.TryParse(Z.OV(JVL.V(22090), JVL.V(22153), row).Replace(JVL.V(224), JVL.V(257))
                        .Replace(JVL.V(327), JVL.V(257)), out num) && num > 0uL)
                    {
                        entry.C302 = num;
                        // C302Specified is set together with C302, so the flag is true only when a
                        // positive number was parsed.
                        entry.C302Specified = true;
                    }
                    if (RAY(amount))
                    {
                        // ELY is given the key JVL.V(22162) here, and its result replaces entry
                        // the same way as in MNY.
                        entry = (ELY(entry, JVL.V(22162), amount) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde);
                    }
                    entries[count++] = entry;
                }
            }
        }
        /// <summary>
        /// Returns 0, 1 or 2. The first person adds one when YS.VS() is false and YS.SY is
        /// non-empty. The second adds one when YS.OQ() is false and YS.KC is non-empty. YGY uses
        /// the same tests but also needs hosting data, so the array sized from this count may end
        /// with null slots.
        /// </summary>
        private int ONY
        {
            get
            {
                int num = 0;
                if (!YS.VS())
                {
                    if (YS.SY.Length != 0)
                    {
                        num++;
                    }
                }
                if (!YS.OQ())
                {
                    if (YS.KC.Length != 0)
                    {
                        num++;
                    }
                }
                return num;
            }
        }
        /// <summary>
        /// Returns 0, 1 or 2. One is added for YS.DA when YS.NZ() is false, and one for YS.NV when
        /// YS.XG() is false, the same name tests CGY applies before its own hasData check.
        /// </summary>
        private int IGY
        {
            get
            {
                int num = 0;
                if (!YS.NZ())
                {
                    if (YS.DA.Length != 0)
                    {
                        num++;
                    }
                }
                if (!YS.XG())
                {
                    if (YS.NV.Length != 0)
                    {
                        num++;
                    }
                }
                return num;
            }
        }
        /// <summary>
        /// Builds at most two entries from two parallel sets of YS fields: SY, UY, KY, ZY and NY
        /// for the first person, and KC, XC, WC, NC and GC for the second. An entry is stored only
        /// if at least one Proche_heberge field was set. The name, H12, H8, H14 and H18 never set
        /// hasData. count is shared by both people, so the second entry lands at index 0 when the
        /// first is dropped.
        /// </summary>
        private void YGY(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] entries)
        {
            var count = 0;
            var hasData = false;
            if (!YS.VS())
            {
                if (YS.SY.Length != 0)
                {
                    var firstEntry = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                    firstEntry.H10 = YS.SY;
                    if (!YS.QS())
                    {
                        if (YS.UY.Length != 0)
                        {
                            firstEntry.H12 = YS.UY;
                        }
                    }
                    if (!YS.FS())
                    {
                        if (YS.KY.Length != 0)
                        {
                            firstEntry.H8 = EGY(YS.KY);
                        }
                    }
                    // H14 is the decimal text of YS.ZY. A value of 0 leaves H14 null.
                    if (YS.ZY != 0)
                    {
                        firstEntry.H14 = Convert.ToString(YS.ZY);
                    }
                    if (!YS.MS())
                    {
                        // Only an 8-character YS.NY reaches ZLY. Any other length leaves H18
                        // unset.
                        if (YS.NY.Length == 8)
                        {
                            firstEntry.H18 = ZLY(YS.NY);
                        }
                    }
                    // Proche_heberge is created before any test, so the assignments below always
                    // have an object to write to. An entry that ends with it empty is dropped by
                    // the hasData check.
                    firstEntry.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                    if (YS.DY != 0)
                    {
                        // Each (ushort) cast here wraps in an unchecked context, so a value
                        // outside 0 to 65535 changes. For example, 65536 becomes 0 and -1 becomes
                        // 65535. H24Specified is still set to true.
                        firstEntry.Proche_heberge.H24 = (ushort)YS.DY;
                        firstEntry.Proche_heberge.H24Specified = true;
                        hasData = true;
                    }
                    if (YS.HY != 0)
                    {
                        firstEntry.Proche_heberge.H26 = (ushort)YS.HY;
                        firstEntry.Proche_heberge.H26Specified = true;
                        hasData = true;
                    }
                    if (YS.FC != 0)
                    {
                        firstEntry.Proche_heberge.H28 = (ushort)YS.FC;
                        firstEntry.Proche_heberge.H28Specified = true;
                        hasData = true;
                    }
                    // The stored value is whatever indicateur.Item1 holds once OVY(YS, key) has
                    // returned true, so the call must stay right before the read. Each of the four
                    // indicators passes its own key.
                    if (OVY(YS, JVL.V(22171)))
                    {
                        firstEntry.Proche_heberge.H341 = indicateur.Item1;
                        firstEntry.Proche_heberge.H341Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22182)))
                    {
                        firstEntry.Proche_heberge.H361 = indicateur.Item1;
                        firstEntry.Proche_heberge.H361Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(14468)))
                    {
                        firstEntry.Proche_heberge.H381 = indicateur.Item1;
                        firstEntry.Proche_heberge.H381Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22193)))
                    {
                        firstEntry.Proche_heberge.H40 = indicateur.Item1;
                        firstEntry.Proche_heberge.H40Specified = true;
                        hasData = true;
                    }
                    // ELY replaces the whole Proche_heberge object with its result. The
                    // H42Specified flag is then set on that returned object, so the flag must be
                    // set after the reassignment, not before.
                    if (ZAY(YS.RF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22204), YS.RF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H42Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.GF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22211), YS.GF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H44Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.DF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22218), YS.DF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H46Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.JF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22225), YS.JF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H47Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.MF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22232), YS.MF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H48Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.TF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22239), YS.TF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H49Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.HF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22246), YS.HF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H50Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.OF))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22253), YS.OF) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H51Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.IA))
                    {
                        firstEntry.Proche_heberge = (ELY(firstEntry.Proche_heberge, JVL.V(22260), YS.IA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        firstEntry.Proche_heberge.H52Specified = true;
                        hasData = true;
                    }
                    // An entry that got only identity fields stops here. This is where ONY and the
                    // number of entries written can differ.
                    if (hasData)
                    {
                        entries[count++] = firstEntry;
                    }
                }
            }
            // hasData is cleared so the second person's decision does not take on the first
            // person's data.
            hasData = false;
            if (!YS.OQ())
            {
                if (YS.KC.Length != 0)
                {
                    // The second entry uses the same ELY keys as the first (JVL.V(22204) through
                    // JVL.V(22260)) but its own OVY keys, JVL.V(22267) through JVL.V(22300).
                    var secondEntry = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                    secondEntry.H10 = YS.KC;
                    if (!YS.WB())
                    {
                        if (YS.XC.Length != 0)
                        {
                            secondEntry.H12 = YS.XC;
                        }
                    }
                    if (!YS.TQ())
                    {
                        if (YS.WC.Length != 0)
                        {
                            secondEntry.H8 = EGY(YS.WC);
                        }
                    }
                    if (YS.NC != 0)
                    {
                        secondEntry.H14 = Convert.ToString(YS.NC);
                    }
                    if (!YS.RB())
                    {
                        if (YS.GC.Length == 8)
                        {
                            secondEntry.H18 = ZLY(YS.GC);
                        }
                    }
                    secondEntry.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                    // These three counts come from JC, OC and FF. They wrap through the ushort
                    // cast the same way as the first person's.
                    if (YS.JC != 0)
                    {
                        secondEntry.Proche_heberge.H24 = (ushort)YS.JC;
                        secondEntry.Proche_heberge.H24Specified = true;
                        hasData = true;
                    }
                    if (YS.OC != 0)
                    {
                        secondEntry.Proche_heberge.H26 = (ushort)YS.OC;
                        secondEntry.Proche_heberge.H26Specified = true;
                        hasData = true;
                    }
                    if (YS.FF != 0)
                    {
                        secondEntry.Proche_heberge.H28 = (ushort)YS.FF;
                        secondEntry.Proche_heberge.H28Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22267)))
                    {
                        secondEntry.Proche_heberge.H341 = indicateur.Item1;
                        secondEntry.Proche_heberge.H341Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22278)))
                    {
                        secondEntry.Proche_heberge.H361 = indicateur.Item1;
                        secondEntry.Proche_heberge.H361Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22289)))
                    {
                        secondEntry.Proche_heberge.H381 = indicateur.Item1;
                        secondEntry.Proche_heberge.H381Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22300)))
                    {
                        secondEntry.Proche_heberge.H40 = indicateur.Item1;
                        secondEntry.Proche_heberge.H40Specified = true;
                        hasData = true;
                    }
                    // The amounts FA, VA, WA, PA, KA, QA, BA, XA and RA fill H42 through H52 in
                    // the same order as RF through IA did for the first person.
                    if (ZAY(YS.FA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22204), YS.FA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H42Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.VA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22211), YS.VA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H44Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.WA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22218), YS.WA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H46Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.PA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22225), YS.PA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H47Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.KA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22232), YS.KA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H48Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.QA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22239), YS.QA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H49Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.BA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22246), YS.BA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H50Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.XA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22253), YS.XA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H51Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.RA))
                    {
                        secondEntry.Proche_heberge = (ELY(secondEntry.Proche_heberge, JVL.V(22260), YS.RA) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge);
                        secondEntry.Proche_heberge.H52Specified = true;
                        hasData = true;
                    }
                    // A second entry with no hosting data is dropped. Its slot stays as the caller
                    // left it.
                    if (hasData)
                    {
                        entries[count++] = secondEntry;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as YGY for the non-hosted entry type, reading DA, HA, EA, YV and
        /// CV for the first person and NV, DV, ZV, TV and HV for the second. The fields sit
        /// directly on the entry instead of in a nested object. Amounts are stored as text built
        /// with the JVL.V(3209) format string, not through ELY.
        /// </summary>
        private void CGY(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] entries)
        {
            var count = 0;
            var hasData = false;
            if (!YS.NZ())
            {
                if (YS.DA.Length != 0)
                {
                    var firstEntry = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                    firstEntry.H100 = YS.DA;
                    if (!YS.TZ())
                    {
                        if (YS.HA.Length != 0)
                        {
                            firstEntry.H102 = YS.HA;
                        }
                    }
                    if (!YS.XZ())
                    {
                        if (YS.EA.Length != 0)
                        {
                            firstEntry.H98 = EGY(YS.EA);
                        }
                    }
                    if (YS.YV != 0)
                    {
                        firstEntry.H104 = Convert.ToString(YS.YV);
                    }
                    if (!YS.VN())
                    {
                        if (YS.CV.Length == 8)
                        {
                            firstEntry.H108 = ZLY(YS.CV);
                        }
                    }
                    // Only the fields from H114 onward set hasData. H100, H102, H98, H104 and H108
                    // alone do not keep the entry.
                    if (YS.VV != 0)
                    {
                        firstEntry.H114 = (ushort)YS.VV;
                        firstEntry.H114Specified = true;
                        hasData = true;
                    }
                    if (YS.SV != 0)
                    {
                        firstEntry.H116 = (ushort)YS.SV;
                        firstEntry.H116Specified = true;
                        hasData = true;
                    }
                    if (YS.XV != 0)
                    {
                        firstEntry.H118 = (ushort)YS.XV;
                        firstEntry.H118Specified = true;
                        hasData = true;
                    }
                    // As in YGY, the value is read from indicateur.Item1 right after OVY returns
                    // true for the given key.
                    if (OVY(YS, JVL.V(22311)))
                    {
                        firstEntry.H124 = indicateur.Item1;
                        firstEntry.H124Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22324)))
                    {
                        firstEntry.H126 = indicateur.Item1;
                        firstEntry.H126Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22337)))
                    {
                        firstEntry.H128 = indicateur.Item1;
                        firstEntry.H128Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22350)))
                    {
                        firstEntry.H130 = indicateur.Item1;
                        firstEntry.H130Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.DW))
                    {
                        // string.Format with no format provider uses the current culture, so the
                        // number text in H132 through H142 follows it.
                        firstEntry.H132 = string.Format(JVL.V(3209), YS.DW);
                        firstEntry.H132Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.MW))
                    {
                        firstEntry.H134 = string.Format(JVL.V(3209), YS.MW);
                        firstEntry.H134Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.TW))
                    {
                        firstEntry.H136 = string.Format(JVL.V(3209), YS.TW);
                        firstEntry.H136Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.HW))
                    {
                        firstEntry.H137 = string.Format(JVL.V(3209), YS.HW);
                        firstEntry.H137Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.OW))
                    {
                        firstEntry.H138 = string.Format(JVL.V(3209), YS.OW);
                        firstEntry.H138Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.IL))
                    {
                        firstEntry.H139 = string.Format(JVL.V(3209), YS.IL);
                        firstEntry.H139Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.YL))
                    {
                        firstEntry.H140 = string.Format(JVL.V(3209), YS.YL);
                        firstEntry.H140Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.FL))
                    {
                        firstEntry.H141 = string.Format(JVL.V(3209), YS.FL);
                        firstEntry.H141Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.VL))
                    {
                        firstEntry.H142 = string.Format(JVL.V(3209), YS.VL);
                        firstEntry.H142Specified = true;
                        hasData = true;
                    }
                    if (hasData)
                    {
                        entries[count++] = firstEntry;
                    }
                }
            }
            // hasData is cleared before the second person is tested.
            hasData = false;
            if (!YS.XG())
            {
                if (YS.NV.Length != 0)
                {
                    var secondEntry = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                    // The second entry is built from NV and its related fields. It uses OVY keys
                    // JVL.V(22363) through JVL.V(22402) and the same JVL.V(3209) format for its
                    // amounts.
                    secondEntry.H100 = YS.NV;
                    if (!YS.JG())
                    {
                        if (YS.DV.Length != 0)
                        {
                            secondEntry.H102 = YS.DV;
                        }
                    }
                    if (!YS.QG())
                    {
                        if (YS.ZV.Length != 0)
                        {
                            secondEntry.H98 = EGY(YS.ZV);
                        }
                    }
                    if (YS.TV != 0)
                    {
                        secondEntry.H104 = Convert.ToString(YS.TV);
                    }
                    if (!YS.FE())
                    {
                        if (YS.HV.Length == 8)
                        {
                            secondEntry.H108 = ZLY(YS.HV);
                        }
                    }
                    if (YS.YW != 0)
                    {
                        secondEntry.H114 = (ushort)YS.YW;
                        secondEntry.H114Specified = true;
                        hasData = true;
                    }
                    if (YS.VW != 0)
                    {
                        secondEntry.H116 = (ushort)YS.VW;
                        secondEntry.H116Specified = true;
                        hasData = true;
                    }
                    if (YS.KW != 0)
                    {
                        secondEntry.H118 = (ushort)YS.KW;
                        secondEntry.H118Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22363)))
                    {
                        secondEntry.H124 = indicateur.Item1;
                        secondEntry.H124Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22376)))
                    {
                        secondEntry.H126 = indicateur.Item1;
                        secondEntry.H126Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22389)))
                    {
                        secondEntry.H128 = indicateur.Item1;
                        secondEntry.H128Specified = true;
                        hasData = true;
                    }
                    if (OVY(YS, JVL.V(22402)))
                    {
                        secondEntry.H130 = indicateur.Item1;
                        secondEntry.H130Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.KL))
                    {
                        secondEntry.H132 = string.Format(JVL.V(3209), YS.KL);
                        secondEntry.H132Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.QL))
                    {
                        secondEntry.H134 = string.Format(JVL.V(3209), YS.QL);
                        secondEntry.H134Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.BL))
                    {
                        secondEntry.H136 = string.Format(JVL.V(3209), YS.BL);
                        secondEntry.H136Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.UL))
                    {
                        secondEntry.H137 = string.Format(JVL.V(3209), YS.UL);
                        secondEntry.H137Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.XL))
                    {
                        secondEntry.H138 = string.Format(JVL.V(3209), YS.XL);
                        secondEntry.H138Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.RL))
                    {
                        secondEntry.H139 = string.Format(JVL.V(3209), YS.RL);
                        secondEntry.H139Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.ZL))
                    {
                        secondEntry.H140 = string.Format(JVL.V(3209), YS.ZL);
                        secondEntry.H140Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.GL))
                    {
                        secondEntry.H141 = string.Format(JVL.V(3209), YS.GL);
                        secondEntry.H141Specified = true;
                        hasData = true;
                    }
                    if (ZAY(YS.EL))
                    {
                        secondEntry.H142 = string.Format(JVL.V(3209), YS.EL);
                        secondEntry.H142Specified = true;
                        hasData = true;
                    }
                    // A second entry with no counts, indicators or amounts is dropped, and count
                    // is not advanced.
                    if (hasData)
                    {
                        entries[count++] = secondEntry;
                    }
                }
            }
        }
        /// <summary>
        /// Returns 0 without scanning when XJY is false. Otherwise it counts rows under
        /// JVL.V(22415) that have a non-blank JVL.V(22432) value and whose JVL.V(22447) value, read
        /// through UAY, passes DGY.
        /// </summary>
        private int FGY
        {
            get
            {
                if (!XJY)
                {
                    return 0;
                }
                var count = 0;
                for (int rowCount = Z.WV(JVL.V(22415)), row = 0; row < rowCount; row++)
                {
                    if (Z.OV(JVL.V(22415), JVL.V(22432), row).Trim().Length != 0)
                    {
                        if (DGY(UAY(JVL.V(22415), JVL.V(22447), row)))
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }
        /// <summary>
        /// Uses the same row test as FGY but does not check XJY. When XJY is false and FGY sizes
        /// the array to 0, the caller has to skip this call, or the first qualifying row throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void AGY(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] entries)
        {
            int rowCount = Z.WV(JVL.V(22415));
            var count = 0;
            // firstPart and secondPart are declared outside the loop and passed to AEY by ref.
            // Whatever AEY leaves in them for one row is what the next row starts with.
            var firstPart = JVL.V(257);
            var secondPart = JVL.V(257);
            for (int row = 0; row < rowCount; row++)
            {
                var fullName = Z.OV(JVL.V(22415), JVL.V(22432), row);
                string code = UAY(JVL.V(22415), JVL.V(22447), row);
                if (fullName.Trim().Length != 0)
                {
                    if (DGY(code))
                    {
                        var entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible();
                        // AEY gets fullName and the two ref strings. secondPart then goes to C300
                        // and firstPart to C3001, both through JWY, and C1A takes the code
                        // unchanged.
                        AEY(fullName, ref firstPart, ref secondPart);
                        entry.C1A = code;
                        entry.C300 = JWY(secondPart);
                        entry.C3001 = JWY(firstPart);
                        // The JVL.V(22454) amount is read only for qualifying rows. When ZAY
                        // rejects it, the entry is still stored, just without the ELY step.
                        double amount = BAY(JVL.V(22415), JVL.V(22454), row);
                        if (ZAY(amount))
                        {
                            entry = (ELY(entry, JVL.V(22461), amount) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible);
                        }
                        entries[count++] = entry;
                    }
                }
            }
        }
        /// <summary>
        /// Counts rows of BK.TP_A_C.Rows, taken as TaxQCDataRep.RRW, that pass every nested test:
        /// LY() false, W non-empty, KY() false, L non-empty, a computed age of at least 18, and
        /// NAY(CY) false.
        /// </summary>
        private int VGY
        {
            get
            {
                var count = 0;
                // The enumerator is walked by hand inside try/finally, which gives the same
                // disposal that foreach would.
                IEnumerator enumerator = BK.TP_A_C.Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var row = (DataRow)enumerator.Current as TaxQCDataRep.RRW;
                        // -1 marks an age that could not be worked out. It stays -1 when JY() is
                        // true, when U is not 8 characters long, or when U's first four characters
                        // do not parse as an int.
                        int age = -1;
                        if (!row.JY())
                        {
                            if (row.U.Length == 8)
                            {
                                int birthYear = 0;
                                // Age is XAL.A minus the int parsed from the first four characters
                                // of U. For example, a parsed number 17 below XAL.A gives age 17
                                // and the row is not counted, while one 18 below gives 18 and
                                // passes.
                                if (int.TryParse(row.U.Substring(0, 4), out birthYear))
                                {
                                    age = XAL.A - birthYear;
                                }
                            }
                        }
                        if (!row.LY())
                        {
                            if (!string.IsNullOrEmpty(row.W))
                            {
                                if (!row.KY())
                                {
                                    // The age != -1 test is already covered by age >= 18. A row
                                    // without a usable U fails here either way.
                                    if (!string.IsNullOrEmpty(row.L) && age != -1 && age >= 18)
                                    {
                                        if (!NAY(row.CY))
                                        {
                                            count++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // The as test lets the finally block run whether or not the enumerator
                    // implements IDisposable.
                    var disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return count;
            }
        }
    }
}
