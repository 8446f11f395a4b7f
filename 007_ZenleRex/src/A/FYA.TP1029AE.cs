/*
 * Computes a credit total from up to two declaration rows of the TP1029_AE table and their detail
 * rows in TP1029_AE1. It also splits long detail names into two length-limited fields and copies
 * co-owners, contractors and merchants into a TP1D form object. Detail rows with V below 10 belong
 * to the declaration whose V is 0, and rows with V of 10 or more belong to the declaration whose V
 * is 10. PRY sums D and KY over each group, and SRY reports only the first group. In PRY each
 * declaration is worked out in at most one of three field groups, chosen in order through TV/IY,
 * OV/YY and YW/CY, and other groups may be zeroed first.
 */
using System;
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;

namespace A
{
    public partial class FYA : WFL
    {
        /// <summary>
        /// Returns the sum, over the declarations found, of YC, VF or PA, whichever the matching
        /// branch produces; a declaration that matches no branch adds nothing, so the result is 0.0
        /// when none applies.
        /// </summary>
        private double PRY()
        {
            TaxQCDataRep.CNW firstDeclaration = null;
            TaxQCDataRep.CNW secondDeclaration = null;

            // If the table holds several rows with V of 0 or of 10, the last one of each wins.
            foreach (TaxQCDataRep.CNW row in BK.TP1029_AE.Rows)
            {
                if (row.V == 0)
                {
                    firstDeclaration = row;
                }
                if (row.V == 10)
                {
                    secondDeclaration = row;
                }
            }
            // For each missing declaration, Z.AV is called with the JVL.V(16752)/JVL.V(16771) pair
            // and the V value, 0 or 10, that was not found.
            if (firstDeclaration == null)
            {
                Z.AV(JVL.V(16752), JVL.V(16771), 0, 1.0);
            }
            if (secondDeclaration == null)
            {
                Z.AV(JVL.V(16752), JVL.V(16771), 10, 1.0);
            }
            if (firstDeclaration == null || secondDeclaration == null)
            {
                // The table is read again after those calls so that a row they make available is
                // picked up; a declaration still absent stays null and is skipped by the loop
                // below.
                foreach (TaxQCDataRep.CNW row in BK.TP1029_AE.Rows)
                {
                    if (row.V == 0)
                    {
                        firstDeclaration = row;
                    }
                    if (row.V == 10)
                    {
                        secondDeclaration = row;
                    }
                }
            }
            // Marking happens only when IL equals the same string passed to Z.AV above and YL
            // starts with JVL.V(16780).
            if (IL.Equals(JVL.V(16752)))
            {
                if (YL.StartsWith(JVL.V(16780)))
                {
                    TaxQCDataRep.CNW selectedDeclaration;
                    // FL of 0 picks the first declaration, and any other value picks the second.
                    if (FL == 0)
                    {
                        selectedDeclaration = firstDeclaration;
                    }
                    else
                    {
                        selectedDeclaration = secondDeclaration;
                    }
                    // Z.HA is forced to true while the selector fields are written and is then put
                    // back to its saved value.
                    bool previousFlag = Z.HA;
                    Z.HA = true;
                    string section = YL;
                    // For each recognised section, two of the three selector fields YY, IY and CY
                    // get JVL.V(3930) when their own check fails, and the third is left alone:
                    // 16787 sets YY and CY, 16800 sets IY and CY, and 16813 sets YY and IY.
                    if (section == JVL.V(16787))
                    {
                        if (!selectedDeclaration.OV())
                        {
                            selectedDeclaration.YY = JVL.V(3930);
                        }
                        if (!selectedDeclaration.YW())
                        {
                            selectedDeclaration.CY = JVL.V(3930);
                        }
                    }
                    else if (section == JVL.V(16800))
                    {
                        if (!selectedDeclaration.TV())
                        {
                            selectedDeclaration.IY = JVL.V(3930);
                        }
                        if (!selectedDeclaration.YW())
                        {
                            selectedDeclaration.CY = JVL.V(3930);
                        }
                    }
                    else if (section == JVL.V(16813))
                    {
                        if (!selectedDeclaration.OV())
                        {
                            selectedDeclaration.YY = JVL.V(3930);
                        }
                        if (!selectedDeclaration.TV())
                        {
                            selectedDeclaration.IY = JVL.V(3930);
                        }
                    }
                    Z.HA = previousFlag;
                }
            }
            double total = 0.0;
            // i of 0 handles the first declaration and i of 1 the second; a null declaration is
            // skipped by continue.
            for (int i = 0; i < 2; i++)
            {
                double amount = 0.0;
                TaxQCDataRep.CNW declaration;
                if (firstDeclaration != null && i == 0)
                {
                    declaration = firstDeclaration;
                }
                else
                {
                    if (secondDeclaration == null || i != 1)
                    {
                        continue;
                    }
                    declaration = secondDeclaration;
                }
                // LY and ZY are set to 2500 and 5500 on every run and feed SY and MY in the first
                // branch; the other two branches use the same 2500 and 5500 as literals.
                declaration.LY = 2500.0;
                declaration.ZY = 5500.0;
                // Q gets JVL.V(1256) only when RA() is false and W equals JVL.V(492); otherwise it
                // is cleared to an empty string.
                declaration.Q = ((!declaration.RA() && declaration.W.Equals(JVL.V(492))) ? JVL.V(1256) : "");
                foreach (TaxQCDataRep.FNW row in BK.TP1029_AE1.Rows)
                {
                    // Each matching detail row adds both D and KY, so a row with D of 300 and KY
                    // of 200 adds 500 to the amount.
                    if ((row.V < 10 && i == 0) || (row.V >= 10 && i == 1))
                    {
                        amount += row.D;
                        amount += row.KY;
                    }
                }
                // The three branches are tried in order and the first two end with continue, so at
                // most one computes the declaration; a failed check falls through to the next
                // branch.
                if (!declaration.TV())
                {
                    if (OVY(declaration.IY))
                    {
                        // Before the IY-based fields are filled, the CC and WF groups are zeroed
                        // when RAY accepts their first field, which clears values written by
                        // another branch.
                        if (RAY(declaration.CC))
                        {
                            declaration.CC = declaration.WC = declaration.NC = declaration.GC = declaration.VF = declaration.VC = declaration.AF = declaration.UC = declaration.KC = declaration.ZC = declaration.EC = declaration.DC = declaration.JC = declaration.IF = declaration.YF = declaration.CF = declaration.RC = declaration.TC = declaration.OC = 0.0;
                        }
                        if (RAY(declaration.WF))
                        {
                            declaration.WF = declaration.SF = declaration.GF = declaration.DF = declaration.PA = declaration.KF = declaration.WA = declaration.UF = declaration.QF = declaration.ZF = declaration.TF = declaration.CA = declaration.FA = declaration.AA = declaration.RF = declaration.JF = declaration.MF = declaration.OF = declaration.YA = 0.0;
                        }
                        // Copies of AY, PY, NY, EY and HY are kept in VY, KY, GY, DY and OY beside
                        // the computed fields.
                        declaration.VY = declaration.AY;
                        declaration.KY = declaration.PY;
                        declaration.GY = declaration.NY;
                        declaration.DY = declaration.EY;
                        declaration.OY = declaration.HY;
                        // FY is the detail amount plus O; for example, an amount of 500 and an O
                        // of 100 give 600.
                        declaration.FY = amount + declaration.O;
                        declaration.WY = ZVY(declaration.FY, declaration.AY);
                        declaration.SY = ZVY(declaration.LY, declaration.PY);
                        declaration.UY = ZVY(declaration.WY, declaration.SY);
                        declaration.RY = NVY(declaration.UY, 0.2);
                        declaration.JY = declaration.NY + declaration.EY;
                        declaration.MY = ZVY(declaration.ZY, declaration.JY);
                        declaration.TY = declaration.MY;
                        // TY is the smaller of MY and RY: an MY of 4000 with an RY of 3000 leaves
                        // TY at 3000.
                        if (declaration.TY > declaration.RY)
                        {
                            declaration.TY = declaration.RY;
                        }
                        declaration.YC = ZVY(declaration.TY, declaration.HY);
                        // YC never exceeds 5500, the same value as ZY, so a result of 6200 is cut
                        // to 5500.
                        if (declaration.YC > 5500.0)
                        {
                            declaration.YC = 5500.0;
                        }
                        // Only YC, the last value of this branch, goes into the total.
                        total += declaration.YC;
                        continue;
                    }
                }
                // Reached when TV() is true or when OVY rejects IY.
                if (!declaration.OV())
                {
                    if (OVY(declaration.YY))
                    {
                        // The FY and WF groups are zeroed under the same RAY test so that only the
                        // CC group keeps computed values.
                        if (RAY(declaration.FY))
                        {
                            declaration.FY = declaration.WY = declaration.UY = declaration.RY = declaration.SY = declaration.YC = declaration.VY = declaration.OY = declaration.KY = declaration.GY = declaration.DY = declaration.JY = declaration.MY = declaration.TY = 0.0;
                        }
                        if (RAY(declaration.WF))
                        {
                            declaration.WF = declaration.SF = declaration.GF = declaration.DF = declaration.PA = declaration.KF = declaration.WA = declaration.UF = declaration.QF = declaration.ZF = declaration.TF = declaration.CA = declaration.FA = declaration.AA = declaration.RF = declaration.JF = declaration.MF = declaration.OF = declaration.YA = 0.0;
                        }
                        declaration.VC = declaration.FC;
                        declaration.RC = declaration.XC;
                        declaration.TC = declaration.MC;
                        declaration.OC = declaration.HC;
                        declaration.AF = declaration.FF;
                        declaration.UC = declaration.SC;
                        declaration.CC = amount + declaration.O;
                        declaration.WC = ZVY(declaration.CC, declaration.FC);
                        // SC is used as a percentage: an SC of 50 passes 0.5 to NVY with 2500, and
                        // the same SC, through EC, scales 5500 for DC and JC.
                        declaration.KC = NVY(2500.0, declaration.SC / 100.0);
                        declaration.ZC = ZVY(declaration.KC, declaration.XC);
                        declaration.NC = ZVY(declaration.WC, declaration.ZC);
                        declaration.EC = declaration.SC;
                        declaration.GC = NVY(declaration.NC, 0.2);
                        declaration.EC = declaration.SC;
                        var limit = declaration.DC = NVY(5500.0, declaration.EC / 100.0);
                        declaration.JC = limit;
                        declaration.IF = declaration.MC + declaration.HC;
                        // YF and CF both start as ZVY of JC and IF, where IF is MC plus HC; CF is
                        // then capped at GC, so a CF of 1200 with a GC of 900 becomes 900.
                        var credit = declaration.YF = ZVY(declaration.JC, declaration.IF);
                        declaration.CF = credit;
                        if (declaration.CF > declaration.GC)
                        {
                            declaration.CF = declaration.GC;
                        }
                        // VF is the amount this branch adds to the total.
                        declaration.VF = ZVY(declaration.CF, declaration.FF);
                        total += declaration.VF;
                        continue;
                    }
                }
                // The third branch runs on the WF group only when YW() is false and OVY accepts
                // CY; if it fails too, the declaration adds nothing.
                if (!declaration.YW() && OVY(declaration.CY))
                {
                    if (RAY(declaration.CC))
                    {
                        declaration.CC = declaration.WC = declaration.NC = declaration.GC = declaration.VF = declaration.VC = declaration.AF = declaration.UC = declaration.KC = declaration.ZC = declaration.JC = declaration.IF = declaration.YF = declaration.CF = declaration.RC = declaration.TC = declaration.EC = declaration.DC = declaration.OC = 0.0;
                    }
                    // Only seven fields of the FY group are zeroed here, so SY, KY, GY, DY, JY, MY
                    // and TY keep whatever they held.
                    if (RAY(declaration.FY))
                    {
                        declaration.FY = declaration.WY = declaration.UY = declaration.RY = declaration.YC = declaration.VY = declaration.OY = 0.0;
                    }
                    declaration.KF = declaration.PF;
                    declaration.RF = declaration.XF;
                    declaration.OF = declaration.HF;
                    declaration.YA = declaration.IA;
                    declaration.WA = declaration.VA;
                    declaration.UF = declaration.BF;
                    declaration.WF = amount + declaration.O;
                    declaration.SF = ZVY(declaration.WF, declaration.PF);
                    // BF plays the part SC plays in the second branch: it scales 2500 for QF and,
                    // through JF, scales 5500 for MF and TF.
                    declaration.QF = NVY(2500.0, declaration.BF / 100.0);
                    declaration.ZF = ZVY(declaration.QF, declaration.XF);
                    declaration.GF = ZVY(declaration.SF, declaration.ZF);
                    declaration.DF = NVY(declaration.GF, 0.2);
                    declaration.JF = declaration.BF;
                    var limit = declaration.MF = NVY(5500.0, declaration.JF / 100.0);
                    declaration.TF = limit;
                    declaration.CA = declaration.HF + declaration.IA;
                    // AA is capped at DF in the same way CF is capped at GC in the second branch.
                    var credit = declaration.FA = ZVY(declaration.TF, declaration.CA);
                    declaration.AA = credit;
                    if (declaration.AA > declaration.DF)
                    {
                        declaration.AA = declaration.DF;
                    }
                    // PA is the result this branch adds to the total.
                    declaration.PA = ZVY(declaration.AA, declaration.VA);
                    total += declaration.PA;
                }
            }
            return total;
        }

        /// <summary>
        /// Splits K into S and Q and FY into AY and VY for each detail row, with at most 18
        /// characters in the first part and 17 in the second. Any exception ends the pass without a
        /// trace, and rows already handled keep their new values.
        /// </summary>
        private void KRY()
        {
            try
            {
                foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
                {
                    // K is split only when YC() is false and K is not empty; otherwise S and Q are
                    // left as they were.
                    if (!dataRow.YC())
                    {
                        if (dataRow.K.Length != 0)
                        {
                            // A name shorter than 18 goes into S whole and Q is cleared. A
                            // name of exactly 18 goes through the split and, if it has no
                            // separator, gets an empty Q.
                            if (dataRow.K.Length < 18)
                            {
                                dataRow.S = dataRow.K;
                                dataRow.Q = string.Empty;
                            }
                            else
                            {
                                // The separator is searched for only within the first 18
                                // characters, and LastIndexOf keeps the first part as long as
                                // possible.
                                dataRow.S = dataRow.K.Substring(0, 18);
                                int splitIndex = dataRow.S.LastIndexOf(JVL.V(224));
                                if (splitIndex != -1)
                                {
                                    // With the separator at index p, S gets the p characters
                                    // before it and Q starts at index p + 1; for a 30-character K
                                    // with p of 12, S gets 12 characters and Q the remaining 17. A
                                    // separator at index 0 leaves S empty.
                                    dataRow.S = dataRow.K.Substring(0, splitIndex);
                                }
                                else
                                {
                                    // Without a separator, S keeps all 18 characters, and 17 here
                                    // makes Q start at index 18, so a 25-character K gives a
                                    // 7-character Q.
                                    splitIndex = 17;
                                }
                                dataRow.Q = dataRow.K.Substring(splitIndex + 1);
                                if (dataRow.Q.Length > 17)
                                {
                                    // Q is cut to 17 characters, and any text beyond that is
                                    // dropped.
                                    dataRow.Q = dataRow.Q.Substring(0, 17);
                                }
                            }
                        }
                    }
                    // FY goes through the same split into AY and VY, guarded by UF() instead of
                    // YC().
                    if (!dataRow.UF() && dataRow.FY.Length != 0)
                    {
                        if (dataRow.FY.Length < 18)
                        {
                            dataRow.AY = dataRow.FY;
                            dataRow.VY = string.Empty;
                        }
                        else
                        {
                            dataRow.AY = dataRow.FY.Substring(0, 18);
                            int splitIndex = dataRow.AY.LastIndexOf(JVL.V(224));
                            if (splitIndex != -1)
                            {
                                dataRow.AY = dataRow.FY.Substring(0, splitIndex);
                            }
                            else
                            {
                                splitIndex = 17;
                            }
                            dataRow.VY = dataRow.FY.Substring(splitIndex + 1);
                            if (dataRow.VY.Length > 17)
                            {
                                dataRow.VY = dataRow.VY.Substring(0, 17);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the co-owner, contractor and merchant arrays of form from the first declaration
        /// and from the detail rows with V below 10.
        /// </summary>
        private void SRY(TP1DDeclarationFormulaire_TP1D form)
        {
            TaxQCDataRep.CNW declaration = null;
            // The last row with V of 0 is used; the declaration with V of 10 is not read here.
            foreach (TaxQCDataRep.CNW dataRow in BK.TP1029_AE.Rows)
            {
                if (dataRow.V == 0)
                {
                    declaration = dataRow;
                }
            }
            // count first sizes the co-owner array, and the same three tests are repeated while
            // filling it; they must stay identical, or an index runs past the end or a slot stays
            // null.
            int count = 0;
            // A co-owner needs both of its name fields present and not empty: R and Z for the
            // first, E and D for the second.
            if ((!declaration.WV() && declaration.R.Length > 0) && (!declaration.KV() && declaration.Z.Length > 0))
            {
                count++;
            }
            if ((!declaration.UV() && declaration.E.Length > 0) && (!declaration.RV() && declaration.D.Length > 0))
            {
                count++;
            }
            foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
            {
                // A detail row counts when W and L are non-blank after trimming and DY() and MY()
                // are both false.
                if ((dataRow.V < 10) && (!dataRow.DY() && dataRow.W.Trim().Length > 0 && !dataRow.MY()) && dataRow.L.Trim().Length > 0)
                {
                    count++;
                }
            }
            if (count != 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1 coOwner = null;
                // The array is sized exactly to count, and count is then reset to serve as the
                // write index.
                form.TP1D_Coproprietaires_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[count];
                count = 0;
                if ((!declaration.WV() && declaration.R.Length > 0) &&
                    (!declaration.KV() && declaration.Z.Length > 0))
                {
                    coOwner =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                    // The first co-owner's names go through JWY with 30; the others use the
                    // one-argument JWY.
                    coOwner.AE220 = JWY(declaration.R, 30);
                    coOwner.AE230 = JWY(declaration.Z, 30);
                    // AE240 is set only when the number is positive and its text has exactly nine
                    // characters: 123456789 is written, while 12345678 is left out.
                    if (!declaration.QV() && declaration.N > 0)
                    {
                        var number = System.Convert.ToString(declaration.N);
                        if (number.Length == 9)
                        {
                            coOwner.AE240 = number;
                        }
                    }
                    form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[count++] =
                        coOwner;
                }
                if ((!declaration.UV() && declaration.E.Length > 0) &&
                    (!declaration.RV() && declaration.D.Length > 0))
                {
                    coOwner =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                    coOwner.AE220 = JWY(declaration.E);
                    coOwner.AE230 = JWY(declaration.D);
                    if (!declaration.NV() && declaration.M > 0)
                    {
                        var number = System.Convert.ToString(declaration.M);
                        if (number.Length == 9)
                        {
                            coOwner.AE240 = number;
                        }
                    }
                    form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[count++] =
                        coOwner;
                }
                foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
                {
                    if ((dataRow.V < 10) && (!dataRow.DY() && !dataRow.MY() && dataRow.W.Trim().Length != 0) &&
                        dataRow.L.Trim().Length != 0)
                    {
                        coOwner =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                        coOwner.AE220 = JWY(dataRow.W);
                        coOwner.AE230 = JWY(dataRow.L);
                        if (!dataRow.HY() && dataRow.P > 0)
                        {
                            var number = System.Convert.ToString(dataRow.P);
                            if (number.Length == 9)
                            {
                                coOwner.AE240 = number;
                            }
                        }
                        form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[count++] =
                            coOwner;
                    }
                }
            }
            // There is room for one entry of each kind per row.
            var contractors = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[BK.TP1029_AE1.Rows.Count];
            var merchants = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[BK.TP1029_AE1.Rows.Count];
            int contractorCount = 0;
            int merchantCount = 0;
            // Rows with V of 10 or more are skipped; any other row may yield a contractor, a
            // merchant, both or neither.
            foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
            {
                if (dataRow.V >= 10)
                {
                    continue;
                }
                // A contractor entry needs D above zero, and each of its other fields is filled
                // only when its source passes its own check and length test.
                if (dataRow.D > 0.0)
                {
                    var contractor = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1();
                    // Amounts are formatted with JVL.V(3209) under the invariant culture, so the
                    // decimal separator does not follow the machine's locale; the Specified flag
                    // marks the optional value as present.
                    contractor.AE360 = string.Format(System.Globalization.CultureInfo.InvariantCulture, JVL.V(3209), dataRow.D);
                    contractor.AE360Specified = true;
                    if (dataRow.E > 0.0)
                    {
                        contractor.AE350 = string.Format(System.Globalization.CultureInfo.InvariantCulture, JVL.V(3209), dataRow.E);
                        contractor.AE350Specified = true;
                    }
                    if (!dataRow.YC() && dataRow.K.Length > 2)
                    {
                        contractor.AE300 = dataRow.K;
                    }
                    if (!dataRow.SC() && dataRow.B.Length == 10)
                    {
                        contractor.AE310 = dataRow.B;
                        contractor.AE310Specified = true;
                    }
                    if (!dataRow.XC() && dataRow.U.Length == 10 && !dataRow.ZC() && dataRow.R.Length == 4)
                    {
                        // AE320 joins a 10-character U and a 4-character R with JVL.V(16826)
                        // between them.
                        contractor.AE320 = dataRow.U + JVL.V(16826) + dataRow.R;
                    }
                    if (!dataRow.GC() && dataRow.Z.Length > 5)
                    {
                        contractor.AE330 = dataRow.Z;
                    }
                    if (!dataRow.DC() && dataRow.N.Length == 8)
                    {
                        // AE340 takes ZLY's result for an 8-character N.
                        contractor.AE340 = ZLY(dataRow.N);
                    }
                    contractors[contractorCount++] =
                        contractor;
                }
                // A row without a positive KY ends here, after any contractor for it has already
                // been stored.
                if (dataRow.KY <= 0.0)
                {
                    continue;
                }
                var merchant = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1();
                merchant.AE440 = string.Format(System.Globalization.CultureInfo.InvariantCulture, JVL.V(3209), dataRow.KY);
                merchant.AE440Specified = true;
                if (dataRow.PY > 0.0)
                {
                    merchant.AE430 = string.Format(System.Globalization.CultureInfo.InvariantCulture, JVL.V(3209), dataRow.PY);
                    merchant.AE430Specified = true;
                }
                if (!dataRow.UF() && dataRow.FY.Length > 2)
                {
                    merchant.AE410 = dataRow.FY;
                }
                // AE420 follows the AE320 pattern and joins WY and LY.
                if (!dataRow.JF() && dataRow.WY.Length == 10 && !dataRow.TF() && dataRow.LY.Length == 4)
                {
                    merchant.AE420 = dataRow.WY + JVL.V(16826) + dataRow.LY;
                }
                merchants[merchantCount++] = merchant;
            }
            // The scratch arrays are copied into arrays of exact length; when no entry was made,
            // the form field is not assigned.
            if (contractorCount > 0)
            {
                form.TP1D_Entrepreneurs_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[contractorCount];
                for (var i = 0; i < contractorCount; i++)
                {
                    form.TP1D_Entrepreneurs_EauxUsées_Formulaire_1[i] = contractors[i];
                }
            }
            // Contractors are already stored by now, so returning here skips only the merchant
            // array.
            if (merchantCount <= 0)
            {
                return;
            }
            form.TP1D_Commercants_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[merchantCount];
            for (var i = 0; i < merchantCount; i++)
            {
                form.TP1D_Commercants_EauxUsées_Formulaire_1[i] = merchants[i];
            }
        }
    }
}
