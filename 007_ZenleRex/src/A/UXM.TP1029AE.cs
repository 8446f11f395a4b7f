/*
 * Computes and exports a water-related section of a Quebec tax form from two shared tables under
 * PS: TP1029_AE holds the main rows, keyed by Z 0 and Z 10, and TP1029_AE1 holds the unit rows.
 * UGX fills each main row's derived fields and returns their summed result. SGX splits two long
 * text fields of each unit row into pairs of display fields. RGX copies the main row and the unit
 * rows into the arrays of a TP1D declaration. All three read the same rows through PS, so what UGX
 * and SGX write is what later code sees on those rows.
 */
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;
using System;

namespace A
{
    public partial class UXM : FZH
    {
        /// <summary>
        /// Fills the calculated fields of the Z 0 and Z 10 main rows and returns the sum of the
        /// final amount of each row that has a computation route, or 0.0 when neither row exists or
        /// neither qualifies.
        /// </summary>
        double UGX()
        {
            TaxQCDataRep.OAB TP1029_AE = null;
            TaxQCDataRep.OAB TP029_AE = null;
            TaxQCDataRep.OAB entreprise = null;
            // Only the last row with each key is kept when keys repeat, because every match
            // overwrites the local.
            foreach (TaxQCDataRep.OAB row in this.PS.TP1029_AE.Rows)
            {
                if (row.Z == 0)
                    TP1029_AE = row;
                if (row.Z == 10)
                    TP029_AE = row;
            }
            // A.NM is called with the form name, the section label and the missing key (0 or 10)
            // before the table is searched again.
            if (TP1029_AE == null)
                A.NM("TP-1029.AE", "R1 - Données principal", 0, 1.0);
            if (TP029_AE == null)
                A.NM("TP-1029.AE", "R1 - Données principal", 10, 1.0);
            if (TP1029_AE == null || TP029_AE == null)
                foreach (TaxQCDataRep.OAB row in this.PS.TP1029_AE.Rows)
                {
                    if (row.Z == 0)
                        TP1029_AE = row;
                    if (row.Z == 10)
                        TP029_AE = row;
                }
            // The option cleanup runs only for this form and only when the option text CB begins
            // with "2"; any other option leaves the rows' fields untouched.
            if ((this.JB).Equals("TP-1029.AE"))
            {
                if (this.CB.StartsWith("2"))
                {
                    // DB picks which main row gets cleaned: 0 picks the Z 0 row, and any other
                    // value picks the Z 10 row.
                    if (this.DB == 0)
                        entreprise = TP1029_AE;
                    else
                        entreprise = TP029_AE;
                    // A.GM is forced to true while fields are blanked and is then restored to its
                    // earlier value. A CB starting with "2" that matches none of the three labels
                    // below still sets and restores the flag but clears nothing.
                    bool savedFlag = this.A.GM;
                    this.A.GM = true;
                    // Each option blanks the text fields of the two routes it does not use,
                    // leaving one of KX, XX or PX to drive the branch choice below.
                    if ((this.CB) == "2. Avec client")
                    {
                        if (!entreprise.GO())
                            entreprise.XX = "";
                        if (!entreprise.YO())
                            entreprise.PX = "";
                    }
                    else if ((this.CB) == "3. Sans eau")
                    {
                        if (!entreprise.WO())
                            entreprise.KX = "";
                        if (!entreprise.YO())
                            entreprise.PX = "";
                    }
                    else if ((this.CB) == "4. Nouveau")
                    {
                        if (!entreprise.GO())
                            entreprise.XX = "";
                        if (!entreprise.WO())
                            entreprise.KX = "";
                    }
                    this.A.GM = savedFlag;
                }
            }
            // Two passes: i 0 handles the Z 0 row and i 1 the Z 10 row, and a missing row skips
            // its pass.
            double revenu524 = 0.0;
            for (int i = 0; i < 2; i++)
            {
                double unitsTotal = 0.0;
                if (TP1029_AE != null && i == 0)
                    entreprise = TP1029_AE;
                else if (TP029_AE != null && i == 1)
                    entreprise = TP029_AE;
                else
                    continue;
                // HX and LX are set to 2500.0 and 5500.0 on every pass, and the first branch reads
                // them below.
                entreprise.HX = 2500.0;
                entreprise.LX = 5500.0;
                // R gets a message naming the form and section only when HM() is false and M is
                // exactly "4". Otherwise it is cleared.
                entreprise.R = entreprise.HM() || !(entreprise.M == "4") ? "" : ("TP-1029.AE R1 - Données principal AO");
                // Unit rows are split by key. Z below 10 belongs to the first pass, and Z 10 or
                // more belongs to the second. For example, a row with Z 3, C 100 and SX 50 adds
                // 150 to the first pass only, while Z 10 counts in the second pass.
                foreach (TaxQCDataRep.BAB row in this.PS.TP1029_AE1.Rows)
                {
                    if ((row.Z < 10 && i == 0) || (row.Z >= 10 && i == 1))
                    {
                        unitsTotal += row.C;
                        unitsTotal += row.SX;
                    }
                }
                // Only one route is computed per row, tested in this order: KX, then XX, then PX.
                // If several are filled, the earlier test wins and the later ones are not
                // computed.
                if (!entreprise.WO() && EOX(entreprise.KX))
                {
                    if (IMX(entreprise.XP))
                    {
                        // The fields of the other routes are zeroed only when IMX reports true for
                        // their leading field, so values from an earlier computation do not remain
                        // beside this route's results.
                        entreprise.XP = entreprise.YP = entreprise.JP = entreprise.RP = entreprise.EP = entreprise.DP = entreprise.NP = entreprise.LP = entreprise.GP = entreprise.IP = entreprise.FP = entreprise.OP = entreprise.HP = entreprise.KZ = entreprise.ZP = entreprise.XZ = entreprise.WP = entreprise.QP = entreprise.MP = 0.0;
                    }
                    if (IMX(entreprise.PZ))
                    {
                        entreprise.VZ = entreprise.NZ = entreprise.LZ = entreprise.GZ = entreprise.FZ = entreprise.EZ = entreprise.DZ = entreprise.CZ = entreprise.AZ = entreprise.QZ = entreprise.HZ = entreprise.SZ = entreprise.KM = entreprise.OZ = entreprise.XM = entreprise.IZ = entreprise.WZ = entreprise.BZ = entreprise.PZ = 0.0;
                    }
                    // The input fields are mirrored into their display fields before the chain
                    // below reads them.
                    entreprise.OX = entreprise.MX;
                    entreprise.SX = entreprise.UX;
                    entreprise.YX = entreprise.AX;
                    entreprise.JX = entreprise.VX;
                    entreprise.TX = entreprise.EX;
                    // ZX combines the unit total with the row's own T, and GOX then combines this
                    // with MX to give BX.
                    entreprise.ZX = unitsTotal + entreprise.T;
                    entreprise.BX = GOX(entreprise.ZX, entreprise.MX);
                    entreprise.RX = GOX(entreprise.HX, entreprise.UX);
                    entreprise.WX = GOX(entreprise.BX, entreprise.RX);
                    entreprise.GX = LOX(entreprise.WX, 0.2);
                    entreprise.NX = entreprise.AX + entreprise.VX;
                    entreprise.CX = GOX(entreprise.LX, entreprise.NX);
                    entreprise.DX = entreprise.CX;
                    // DX takes the smaller of CX and GX, so the amount never exceeds the LOX
                    // result taken with 0.2.
                    if (entreprise.DX > entreprise.GX)
                        entreprise.DX = entreprise.GX;
                    entreprise.KP = GOX(entreprise.DX, entreprise.EX);
                    // KP is capped at 5500.0, so a single row never adds more than 5500.0 through
                    // this route.
                    if (entreprise.KP > 5500.0)
                        entreprise.KP = 5500.0;
                    // Only this route's final amount, KP, is added to the running total.
                    revenu524 = revenu524 + entreprise.KP;
                }
                else if (!entreprise.GO() && EOX(entreprise.XX))
                {
                    // The second route clears the first route's fields only when IMX(ZX) is true,
                    // and clears the third route's fields only when IMX(PZ) is true.
                    if (IMX(entreprise.ZX))
                    {
                        entreprise.JX = entreprise.DX = entreprise.CX = entreprise.NX = entreprise.JX = entreprise.YX = entreprise.SX = entreprise.TX = entreprise.OX = entreprise.KP = entreprise.RX = entreprise.GX = entreprise.WX = entreprise.BX = entreprise.ZX = 0.0;
                    }
                    if (IMX(entreprise.PZ))
                    {
                        entreprise.VZ = entreprise.NZ = entreprise.LZ = entreprise.GZ = entreprise.FZ = entreprise.EZ = entreprise.DZ = entreprise.CZ = entreprise.AZ = entreprise.QZ = entreprise.HZ = entreprise.SZ = entreprise.KM = entreprise.OZ = entreprise.XM = entreprise.IZ = entreprise.WZ = entreprise.BZ = entreprise.PZ = 0.0;
                    }
                    // The PP, UP, AP, VP, TP and BP inputs are copied into their display fields
                    // before the computation uses them.
                    entreprise.ZP = entreprise.PP;
                    entreprise.RP = entreprise.UP;
                    entreprise.YP = entreprise.AP;
                    entreprise.JP = entreprise.VP;
                    entreprise.KZ = entreprise.TP;
                    entreprise.HP = entreprise.BP;
                    // XP combines the unit total with T, the same starting value the other two
                    // routes use.
                    entreprise.XP = unitsTotal + entreprise.T;
                    entreprise.MP = GOX(entreprise.XP, entreprise.PP);
                    // Unlike the first route, the 2500.0 and 5500.0 bases here are each taken
                    // through LOX with BP divided by 100. For example, BP 50 passes 0.5 as the
                    // second argument.
                    entreprise.OP = LOX(2500.0, entreprise.BP / 100.0);
                    entreprise.FP = GOX(entreprise.OP, entreprise.UP);
                    entreprise.QP = GOX(entreprise.MP, entreprise.FP);
                    entreprise.IP = entreprise.BP;
                    entreprise.WP = LOX(entreprise.QP, 0.2);
                    entreprise.IP = entreprise.BP;
                    entreprise.GP = LOX(5500.0, entreprise.IP / 100.0);
                    entreprise.LP = entreprise.GP;
                    entreprise.NP = entreprise.AP + entreprise.VP;
                    entreprise.DP = GOX(entreprise.LP, entreprise.NP);
                    entreprise.EP = entreprise.DP;
                    // EP takes the smaller of DP and WP. This route has no fixed 5500.0 cap on its
                    // final amount XZ.
                    if (entreprise.EP > entreprise.WP)
                        entreprise.EP = entreprise.WP;
                    entreprise.XZ = GOX(entreprise.EP, entreprise.TP);
                    revenu524 = revenu524 + entreprise.XZ;
                }
                else if (!entreprise.YO() && EOX(entreprise.PX))
                {
                    // The third route clears the second route's fields only when IMX(XP) is true,
                    // and a subset of the first route's fields only when IMX(ZX) is true.
                    if (IMX(entreprise.XP))
                    {
                        entreprise.GP = entreprise.JP = entreprise.IP = entreprise.YP = entreprise.RP = entreprise.EP = entreprise.DP = entreprise.NP = entreprise.LP = entreprise.FP = entreprise.OP = entreprise.HP = entreprise.KZ = entreprise.ZP = entreprise.XZ = entreprise.WP = entreprise.QP = entreprise.MP = entreprise.XP = 0.0;
                    }
                    if (IMX(entreprise.ZX))
                    {
                        entreprise.TX = entreprise.OX = entreprise.KP = entreprise.GX = entreprise.WX = entreprise.BX = entreprise.ZX = 0.0;
                    }
                    // MZ, RZ, YZ, JZ, TZ and UZ are copied into their display fields before the
                    // computation uses them.
                    entreprise.OZ = entreprise.MZ;
                    entreprise.FZ = entreprise.RZ;
                    entreprise.VZ = entreprise.YZ;
                    entreprise.NZ = entreprise.JZ;
                    entreprise.KM = entreprise.TZ;
                    entreprise.SZ = entreprise.UZ;
                    // PZ combines the unit total with T, following the same steps as the second
                    // route with UZ in place of BP.
                    entreprise.PZ = unitsTotal + entreprise.T;
                    entreprise.BZ = GOX(entreprise.PZ, entreprise.MZ);
                    entreprise.HZ = LOX(2500.0, entreprise.UZ / 100.0);
                    entreprise.QZ = GOX(entreprise.HZ, entreprise.RZ);
                    entreprise.WZ = GOX(entreprise.BZ, entreprise.QZ);
                    entreprise.IZ = LOX(entreprise.WZ, 0.2);
                    entreprise.GZ = entreprise.UZ;
                    entreprise.LZ = LOX(5500.0, entreprise.GZ / 100.0);
                    entreprise.AZ = entreprise.LZ;
                    entreprise.CZ = entreprise.YZ + entreprise.JZ;
                    entreprise.DZ = GOX(entreprise.AZ, entreprise.CZ);
                    entreprise.EZ = entreprise.DZ;
                    // EZ takes the smaller of DZ and IZ before TZ is applied to give XM.
                    if (entreprise.EZ > entreprise.IZ)
                        entreprise.EZ = entreprise.IZ;
                    entreprise.XM = GOX(entreprise.EZ, entreprise.TZ);
                    // XM is this route's contribution to the total.
                    revenu524 = revenu524 + entreprise.XM;
                }
            }
            // The total covers at most two rows, one per pass, and each row contributes through at
            // most one route.
            return revenu524;
        }

        /// <summary>
        /// Splits each unit row's U into S and R, and its ZX into MX and OX, so that a long text
        /// fits two short fields.
        /// </summary>
        private void SGX()
        {
            // Any exception ends the loop and is swallowed, so rows after a failing one keep their
            // previous split fields.
            try
            {
                foreach (TaxQCDataRep.BAB BuildingUnit in this.PS.TP1029_AE1.Rows)
                {
                    // U is split only when KP() is false and U is not empty. Text of 17 characters
                    // or fewer is copied to S whole.
                    if (!BuildingUnit.KP())
                    {
                        if (BuildingUnit.U.Length != 0)
                        {
                            if (BuildingUnit.U.Length < 18)
                            {
                                BuildingUnit.S = BuildingUnit.U;
                            }
                            else
                            {
                                // The first 18 characters are taken, and S is then cut back to the
                                // last space inside them, so a word is not broken. For example,
                                // with "12345678901234 ABCDEFGHIJ" the last space is at 14, S
                                // becomes "12345678901234" and R becomes "ABCDEFGHIJ".
                                BuildingUnit.S = BuildingUnit.U.Substring(0, 18);
                                // When the first 18 characters contain no space, S keeps all 18
                                // and space is set to 17, so R starts at index 18. A 20-character
                                // text with no space leaves 2 characters for R, and an
                                // 18-character one leaves R empty.
                                int space = BuildingUnit.S.LastIndexOf(" ");
                                if (space != -1)
                                    BuildingUnit.S = BuildingUnit.U.Substring(0, space);
                                else
                                    space = 17;
                                BuildingUnit.R = BuildingUnit.U.Substring(space + 1);
                                // R is cut to 17 characters, so any text beyond that is dropped.
                                if (BuildingUnit.R.Length > 17)
                                    BuildingUnit.R = BuildingUnit.R.Substring(0, 17);
                            }
                        }
                    }
                    // ZX is split into MX and OX by the same rule, only when SZ() is false.
                    if (!BuildingUnit.SZ())
                    {
                        if (BuildingUnit.ZX.Length != 0)
                        {
                            if (BuildingUnit.ZX.Length < 18)
                            {
                                BuildingUnit.MX = BuildingUnit.ZX;
                            }
                            else
                            {
                                // The same steps as for U apply: cut back to the last space within
                                // 18 characters, or split at index 18 when there is none, then
                                // limit the rest to 17 characters.
                                BuildingUnit.MX = BuildingUnit.ZX.Substring(0, 18);
                                int space = BuildingUnit.MX.LastIndexOf(" ");
                                if (space != -1)
                                    BuildingUnit.MX = BuildingUnit.ZX.Substring(0, space);
                                else
                                    space = 17;
                                BuildingUnit.OX = BuildingUnit.ZX.Substring(space + 1);
                                if (BuildingUnit.OX.Length > 17)
                                    BuildingUnit.OX = BuildingUnit.OX.Substring(0, 17);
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
        /// Fills three arrays of the declaration: a list built from the Z 0 main row and the unit
        /// rows, then a contractor list and a merchant list built from the unit rows.
        /// </summary>
        private void RGX(TP1DDeclarationFormulaire_TP1D declaration)
        {
            int formCount;
            int formEntiCount;
            int formComCount;
            TaxQCDataRep.OAB TP1029_AE = null;
            // Only the Z 0 main row is exported here, and the Z 10 row is not read. If the key
            // repeats, the last row with Z 0 is used.
            foreach (TaxQCDataRep.OAB row in this.PS.TP1029_AE.Rows)
            {
                if (row.Z == 0)
                    TP1029_AE = row;
            }

            // The first pass only counts entries, so the array can be sized exactly. The second
            // pass must test the same conditions in the same order, or the fill would leave null
            // slots or run past the end.
            formCount = 0;
            if (!TP1029_AE.DM())
            {
                if (TP1029_AE.L.Length > 0)
                {
                    if (!TP1029_AE.TM())
                    {
                        if (TP1029_AE.A.Length > 0)
                        {
                            formCount++;
                        }
                    }
                }
            }
            if (!TP1029_AE.ZO())
            {
                if (TP1029_AE.N.Length > 0 && !TP1029_AE.OO())
                {
                    if (TP1029_AE.C.Length > 0)
                        formCount++;
                }
            }
            // A unit row counts only when its Z is below 10, JX() and CX() are false, and both M
            // and O have text other than spaces.
            foreach (TaxQCDataRep.BAB BuildingUnit in this.PS.TP1029_AE1.Rows)
            {
                if (BuildingUnit.Z < 10 && !BuildingUnit.JX() && !BuildingUnit.CX() && BuildingUnit.M.Trim().Length > 0 && BuildingUnit.O.Trim().Length > 0)
                    formCount++;
            }
            // When nothing qualifies, the list is left unassigned rather than set to an empty
            // array.
            if (formCount != 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1 part = null;
                declaration.TP1D_Coproprietaires_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[formCount];
                // The count is reset so that it serves as the write index for the second pass.
                formCount = 0;
                if (!TP1029_AE.DM())
                {
                    if (TP1029_AE.L.Length > 0)
                    {
                        if (!TP1029_AE.TM())
                        {
                            if (TP1029_AE.A.Length > 0)
                            {
                                part = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                                // The L and A pair goes through JBX with 30, while the N and C
                                // pair and the unit rows call JBX without a second argument.
                                part.AE220 = JBX(TP1029_AE.L, 30);
                                part.AE230 = JBX(TP1029_AE.A, 30);
                                if (!TP1029_AE.XO() && TP1029_AE.V > 0)
                                {
                                    // AE240 is set only for a positive value whose text form has
                                    // exactly nine characters. For example, 123456789 is exported,
                                    // while 12345678 is skipped and leaves AE240 unset.
                                    string matLegPhys = System.Convert.ToString(TP1029_AE.V);
                                    if (matLegPhys.Length == 9)
                                    {
                                        part.AE240 = matLegPhys;
                                    }
                                }
                                declaration.TP1D_Coproprietaires_EauxUsées_Formulaire_1[formCount++] = part;
                            }
                        }
                    }
                }
                if (!TP1029_AE.ZO())
                {
                    if (TP1029_AE.N.Length > 0 && !TP1029_AE.OO())
                    {
                        if (TP1029_AE.C.Length > 0)
                        {
                            part = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                            // This second entry comes from the N and C fields of the same main
                            // row, so one row can supply two entries.
                            part.AE220 = JBX(TP1029_AE.N);
                            part.AE230 = JBX(TP1029_AE.C);
                            if (!TP1029_AE.HO() && TP1029_AE.D > 0)
                            {
                                string matLegPhys = System.Convert.ToString(TP1029_AE.D);
                                if (matLegPhys.Length == 9)
                                {
                                    part.AE240 = matLegPhys;
                                }
                            }
                            declaration.TP1D_Coproprietaires_EauxUsées_Formulaire_1[formCount++] = part;
                        }
                    }
                }
                // These checks repeat the counting conditions one by one, and the repeated CX()
                // test does not change which rows qualify.
                foreach (TaxQCDataRep.BAB BuildingUnit in this.PS.TP1029_AE1.Rows)
                {
                    if (BuildingUnit.Z < 10)
                    {
                        if (!BuildingUnit.JX())
                        {
                            if (!BuildingUnit.CX())
                            {
                                if (!BuildingUnit.CX())
                                {
                                    if (BuildingUnit.M.Trim().Length != 0)
                                    {
                                        if (BuildingUnit.O.Trim().Length != 0)
                                        {
                                            part = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                                            part.AE220 = JBX(BuildingUnit.M);
                                            part.AE230 = JBX(BuildingUnit.O);
                                            if (!BuildingUnit.EX() && BuildingUnit.B > 0)
                                            {
                                                string matLegPhys = System.Convert.ToString(BuildingUnit.B);
                                                if (matLegPhys.Length == 9)
                                                {
                                                    part.AE240 = matLegPhys;
                                                }
                                            }
                                            declaration.TP1D_Coproprietaires_EauxUsées_Formulaire_1[formCount++] = part;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // These buffers hold one entry per unit row each, since a row adds at most one
            // contractor and one merchant entry.
            TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] entrepSvcOption = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[this.PS.TP1029_AE1.Rows.Count];
            TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] commSvcOption = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[this.PS.TP1029_AE1.Rows.Count];
            formEntiCount = 0;
            formComCount = 0;
            // Only unit rows with Z below 10 are exported. A row adds a contractor entry when C is
            // positive and a merchant entry when SX is positive, so it may add both.
            foreach (TaxQCDataRep.BAB BuildingUnit in this.PS.TP1029_AE1.Rows)
            {
                if (BuildingUnit.Z < 10)
                {
                    if (BuildingUnit.C > 0.0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1 part = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1();
                        // The "{0:0}" format rounds to a whole number with no decimals. For
                        // example, 1234.6 becomes "1235".
                        part.AE360 = string.Format("{0:0}", BuildingUnit.C);
                        part.AE360Specified = true;
                        if (BuildingUnit.N > 0)
                        {
                            part.AE350 = string.Format("{0:0}", BuildingUnit.N);
                            part.AE350Specified = true;
                        }
                        // Each optional field is copied only when its check method is false and
                        // its length matches: U longer than 2, Q exactly 10, A longer than 5 and V
                        // exactly 8.
                        if (!BuildingUnit.KP() && BuildingUnit.U.Length > 2)
                        {
                            part.AE300 = BuildingUnit.U;
                        }
                        if (!BuildingUnit.BP() && BuildingUnit.Q.Length == 10)
                        {
                            part.AE310 = BuildingUnit.Q;
                            part.AE310Specified = true;
                        }
                        // AE320 joins W and L with a hyphen only when W has 10 characters and L
                        // has 4. If either fails, AE320 stays unset.
                        if (!BuildingUnit.UP() && BuildingUnit.W.Length == 10)
                        {
                            if (!BuildingUnit.FP() && BuildingUnit.L.Length == 4)
                            {
                                part.AE320 = BuildingUnit.W + "-" + BuildingUnit.L;
                            }
                        }
                        if (!BuildingUnit.WP() && BuildingUnit.A.Length > 5)
                        {
                            part.AE330 = BuildingUnit.A;
                        }
                        // V is passed through GHX before it is stored in AE340.
                        if (!BuildingUnit.GP() && BuildingUnit.V.Length == 8)
                        {
                            part.AE340 = GHX(BuildingUnit.V);
                        }
                        entrepSvcOption[formEntiCount++] = part;
                    }
                    // Merchant entries use SX, UX, ZX, BX and HX with the same rules: positive
                    // amounts, ZX longer than 2, and BX of 10 joined to HX of 4.
                    if (BuildingUnit.SX > 0.0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1 part = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1();
                        part.AE440 = string.Format("{0:0}", BuildingUnit.SX);
                        part.AE440Specified = true;
                        if (BuildingUnit.UX > 0)
                        {
                            part.AE430 = string.Format("{0:0}", BuildingUnit.UX);
                            part.AE430Specified = true;
                        }
                        if (!BuildingUnit.SZ() && BuildingUnit.ZX.Length > 2)
                        {
                            part.AE410 = BuildingUnit.ZX;
                        }
                        if (!BuildingUnit.GZ() && BuildingUnit.BX.Length == 10)
                        {
                            if (!BuildingUnit.AZ() && BuildingUnit.HX.Length == 4)
                            {
                                part.AE420 = BuildingUnit.BX + "-" + BuildingUnit.HX;
                            }
                        }
                        // The write index stays below the row count, because each row adds at most
                        // one merchant entry.
                        commSvcOption[formComCount++] = part;
                    }
                }
            }
            // The buffers are copied into arrays of the exact count, so the declaration holds no
            // null slots. An empty list leaves the declaration's array unassigned.
            if (formEntiCount > 0)
            {
                declaration.TP1D_Entrepreneurs_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[formEntiCount];
                for (int i = 0; i < formEntiCount; i++)
                {
                    declaration.TP1D_Entrepreneurs_EauxUsées_Formulaire_1[i] = entrepSvcOption[i];
                }
            }
            // The merchant list follows the same copy rule as the contractor list, in the same
            // order as the unit rows were read.
            if (formComCount > 0)
            {
                declaration.TP1D_Commercants_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[formComCount];
                for (int i = 0; i < formComCount; i++)
                {
                    declaration.TP1D_Commercants_EauxUsées_Formulaire_1[i] = commSvcOption[i];
                }
            }
        }
    }
}
