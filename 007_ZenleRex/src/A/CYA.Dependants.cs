/*
 * Computes amounts for a dependant worksheet and an income worksheet inside the partial class CYA,
 * reading and writing rows of the Z.PA tables at return index N. IQY checks a four-digit date on
 * the FS5 row and fills FS5 from one resolved Dependant row. It then walks FS5List twice, the
 * first pass recording accepted dependants in DT and the second filling amounts only for those,
 * before totalling per-dependant credits into up to three PWS rows and setting FS5's result
 * fields. VQY(XDV) gets an income total from AQY, which adds positive cells through FQY and CQY,
 * then applies constants picked by QH to fill the sheet and T.WY. ET runs VQY on a copied FS6
 * table and puts T.WY, Z.DA and SY back afterwards.
 */
using System.Collections.Specialized;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System;
using System.Data;
namespace A
{
    public abstract partial class CYA : UFL
    {
        #region Private Methods

        /// <summary>
        /// The steps run in a fixed order: date check, the single FS5 dependant, the FS5List pass
        /// that fills DT, the amount pass that reads DT and b133, then the Dependant totals and
        /// FS5's result fields. Moving the amount pass ahead of the DT pass would make HSY test an
        /// empty array.
        /// </summary>
        private void IQY()
        {
            // Holds the 1-based Dependant indices accepted in the first FS5List pass, and the slot
            // count is fixed at 20. A 21st accepted row throws on the store, and the catch
            // swallows it, so that row is neither recorded nor passed to TSY.
            int[] DT = new int[20];

            // Cleared first so that an early return, or any unmet condition below, leaves UW
            // false. Only the path that calls MSY sets it true.
            UW = false;

            // Both rows are read at the same index N. Each as cast yields null for a row of
            // another type, and the next check returns early in that case.
            BDV FS5 = Z.PA.FS5.Rows[N] as BDV;
            AIW FedWorkSheet = Z.PA.UserFedWorkSheet.Rows[N] as AIW;

            // A missing row ends the method before any FS5 field is touched.
            if (FS5 == null || FedWorkSheet == null) return;

            // An empty date skips validation completely. A non-empty one must pass or it is
            // cleared.
            string sDate = UAY(FS5, JVL.V(4152));

            if (!sDate.Equals(""))
            {
                bool bError = false;

                // Only a four-character MMDD form is accepted. "0315" passes, "1332" fails on the
                // month, "0100" fails on the zero day, and any other length, such as "315", fails
                // outright.
                switch (sDate.Length)
                {
                    case 4:
                        int iMonth = 0;

                        // A non-numeric pair falls back to 0, which the range test then rejects.
                        if (!int.TryParse(sDate.Substring(0, 2), out iMonth))
                        {
                            iMonth = 0;
                        }

                        int iDay = 0;

                        if (!int.TryParse(sDate.Substring(2, 2), out iDay))
                        {
                            iDay = 0;
                        }

                        // Only the ranges are checked, not the real length of each month, so
                        // "0231" is accepted.
                        if (iMonth > 12 || iDay > 31 || iMonth == 0 || iDay == 0)
                            bError = true;

                        break;
                    default:
                        bError = true;
                        break;
                }

                // On a bad date, Z.NW is called with SKW.DateNotValid and FS5.V is emptied, but
                // the method carries on with the rest of the work.
                if (bError)
                {
                    Z.NW(KKW.V, SKW.DateNotValid);
                    FS5.V = "";
                }
            }

            // b134 marks that FS5 was filled by the dependant branch, and is later reused for each
            // FS5List row. b133 stays set for the rest of the method so the amount pass can skip
            // the dependant already placed on FS5.
            bool b133 = false;
            bool b134 = false;

            double dE;
            double dF;

            // Only one factor takes a value other than 1. When Z.DC holds, dE takes KKY and dF
            // stays 1; otherwise dE is 1 and dF takes SKY. Later NVY calls apply dE to final
            // amounts and dF to bases.
            if (Z.DC)
            {
                dE = KKY;
                dF = 1;
            }
            else
            {
                dE = 1;
                dF = SKY;
            }

            // Set before the try, so WY keeps GA even when the dependant branch fails or throws.
            FS5.WY = GA;

            try
            {
                // The nested tests must all pass in turn: YF and OC false, M and D non-empty, a
                // nonzero index from AAY, then AUY and VUY on M. If any one fails, b134 stays
                // false and the FS5 fields are cleared after the try.
                if (!FS5.YF())
                {
                    if (!FS5.OC())
                    {
                        if (FS5.M.Length != 0 && FS5.D.Length != 0)
                        {
                            int iIndex = AAY(FS5.M, FS5.D);

                            if (iIndex != 0)
                            {
                                if (AUY(FS5.M))
                                {
                                    if (VUY(Z, FS5.M))
                                    {
                                        MSY(JVL.V(14297), 0, iIndex);
                                        UW = true;

                                        // AAY's result is 1-based, hence the minus one when
                                        // indexing the Dependant table.
                                        OEV DI = Z.PA.Dependant.Rows[iIndex - 1] as OEV;

                                        // An RC-flagged row counts as having no birth date, and MO
                                        // then decides on the empty string.
                                        string DOB = DI.RC() ? "" : DI.L;

                                        if (MO(DOB))
                                        {
                                            double COP = 0;
                                            // When FF holds, the name becomes JVL.V(208), and that
                                            // same value is tested below to choose VY.
                                            string szSpouseName = DI.FF() ? JVL.V(208) : DI.R;
                                            // -1 marks an unknown age. It changes only when DOB
                                            // has exactly eight characters and its first four are
                                            // numeric.
                                            int iAge = -1;

                                            if (DOB.Length == 8)
                                            {
                                                if (int.TryParse(DOB.Substring(0, 4), out iAge))
                                                {
                                                    // The age is XAL.A minus the four leading digits, so
                                                    // "20050314" gives 14 when XAL.A is 2019. Month and
                                                    // day are not used.
                                                    iAge = XAL.A - iAge;
                                                }
                                            }

                                            DI.YC = JVL.V(513);

                                            // The dangling else binds to the inner if, which gives
                                            // three outcomes. A known age with a name other than
                                            // JVL.V(208) sets VY to JVL.V(513), and COP becomes CF
                                            // at age 18 or over or when OVY holds, else 0. A known
                                            // age with the JVL.V(208) name, or an unknown age,
                                            // sets VY to JVL.V(590) and COP to 0.
                                            if (iAge != -1)
                                                if (!szSpouseName.Equals(JVL.V(208)))
                                                {
                                                    FS5.VY = JVL.V(513);

                                                    if (iAge >= 18 || OVY(Z.PA.UserFederalTax, JVL.V(13150)))
                                                    {
                                                        COP = CF;
                                                    }
                                                    else
                                                    {
                                                        COP = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    FS5.VY = JVL.V(590);
                                                    COP = 0;
                                                }
                                            else
                                            {
                                                FS5.VY = JVL.V(590);
                                                COP = 0;
                                            }

                                            // Without the OVY flag, PY takes COP. With it, the
                                            // entered PY is kept only if EAY matches it to CF or
                                            // to 0; any other entry is reset to 0.
                                            if (!OVY(FS5, JVL.V(14306)))
                                            {
                                                FS5.PY = COP;
                                            }
                                            else
                                            {
                                                if (!EAY(FS5.PY, CF))
                                                {
                                                    if (!EAY(FS5.PY, 0))
                                                    {
                                                        FS5.PY = 0;
                                                    }
                                                }
                                            }

                                            // QY and LY both take DI.AY. SY scales WY plus PY by
                                            // dF only when QKY holds, and BY is derived from SY
                                            // and LY by ZVY and then scaled by dE.
                                            FS5.QY = FS5.LY = DI.AY;
                                            FS5.SY = NVY(FS5.WY + FS5.PY, QKY ? dF : 1);
                                            FS5.BY = ZVY(FS5.SY, FS5.LY);
                                            FS5.BY = NVY(FS5.BY, dE);
                                            b134 = true;
                                            b133 = true;

                                            // GAY is applied to QY after QY has already fed BY, so
                                            // setting QY to 1 here leaves BY unchanged.
                                            if (GAY((FS5.QY)))
                                            {
                                                FS5.QY = 1;
                                            }
                                            // T joins M and D with JVL.V(224) between them. FY
                                            // keeps the first four characters of any DOB longer
                                            // than four, so a five- to seven-character DOB also
                                            // yields a prefix.
                                            FS5.T = FS5.M + JVL.V(224) + FS5.D;
                                            FS5.FY = (DOB.Length > 4) ? DOB.Substring(0, 4) : "";

                                            FS5.AY = DI.PF() ? JVL.V(208) : DI.N;
                                            string Occ = DI.OC() ? JVL.V(208) : DI.B;

                                            // Names longer than 25 characters are split at the
                                            // first separator found from position 20 onward, e.g.
                                            // a 30-character name with a separator at 22 gives 22
                                            // characters on the first line and 8 on the second.
                                            // With no separator there, the name stays whole on
                                            // the first line.
                                            if (Occ.Length > 25 && Occ.IndexOf(JVL.V(224), 20) >= 0)
                                            {

                                                int iSpace;

                                                // The search runs from index 20 to the end, as in
                                                // the test above, so iSpace is at least 20. The
                                                // second part begins with the separator itself.
                                                iSpace = Occ.IndexOf(JVL.V(224), 20, Occ.Length - 20);

                                                FS5.O = Occ.Substring(0, iSpace);

                                                FS5.YY = Occ.Substring(iSpace);


                                            }
                                            else
                                            {
                                                FS5.O = Occ;
                                                FS5.YY = "";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            // This point is reached even when the try threw. If the branch never set b134, every
            // FS5 field it fills is emptied or zeroed and UW is forced back to false.
            if (!b134)
            {
                FS5.YY = FS5.O = FS5.T = FS5.VY = FS5.AY = FS5.FY = "";
                FS5.BY = FS5.LY = FS5.PY = FS5.QY = FS5.SY = 0;
                UW = false;
            }

            // From here on b134 is reused per FS5List row, and its value from the FS5 branch is no
            // longer read.
            b134 = false;


            int iDependentCount = 0;

            // First pass: a row whose L and W resolve through AAY, whose dependant fails OV and
            // whose OY starts with JVL.V(1009) is accepted once, stored in DT and passed to TSY.
            // Any other resolved row, including a repeat of an accepted dependant, gets the
            // DuplicateDepend message and two columns cleared. Rows that are flagged, blank or
            // unresolved are skipped silently.
            for (int DepCounter = 0; DepCounter < Z.PA.FS5List.Rows.Count; DepCounter++)
            {
                UDV SDep = Z.PA.FS5List.Rows[DepCounter] as UDV;

                if (SDep != null)
                {
                    b134 = false;

                    try
                    {
                        if (!SDep.FY() && !SDep.YY())
                        {
                            if (SDep.L.Length != 0)
                            {
                                if (SDep.W.Length != 0)
                                {
                                    int iDependent = AAY(SDep.L, SDep.W);

                                    if (iDependent != 0)
                                    {
                                        OEV DIDep = Z.PA.Dependant.Rows[iDependent - 1] as OEV;

                                        if (!DIDep.OV())
                                        {
                                            if (DIDep.OY.StartsWith(JVL.V(1009)))
                                            {
                                                if (!HSY(DT, iDependent))
                                                {
                                                    DT[iDependentCount++] = iDependent;

                                                    TSY(DepCounter, iDependent);
                                                    b134 = true;
                                                    // continue skips the rejection block below. Without
                                                    // it, an accepted row would also be flagged and
                                                    // cleared.
                                                    continue;
                                                }
                                            }
                                        }

                                        Z.NW(KKW.V, SKW.DuplicateDepend);

                                        // Z.HA is forced true only around the two Z.AV calls and
                                        // then restored, so its outer value is the same after each
                                        // row.
                                        bool bTemp = Z.HA;

                                        Z.HA = true;

                                        Z.AV(JVL.V(14222), JVL.V(14321), DepCounter, "");
                                        Z.AV(JVL.V(14222), JVL.V(14334), DepCounter, "");

                                        Z.HA = bTemp;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }



            StringCollection SC;

            // SC gathers the P key of each row the second pass fills.
            SC = new StringCollection();

            double iDependentTotal = 0;
            double dDependentSum = 0;
            double dAge17TotalCredits = 0;
            double dDependentTC = 0;

            // Reset before the Dependant loop adds each PEXCred, so repeated runs start from zero.
            VY.TC = 0;

            FS5.U = RA;
            // XY is the common base for each row's R below. dTcMax caps each R before the dE
            // scaling.
            FS5.XY = NVY(EA, QKY ? dF : 1);
            double dTcMax = NVY(DA, dF);

            // Second pass. A row is filled only if its dependant resolves, has a name equal to
            // JVL.V(489) or JVL.V(492), is at least 18, is held in DT, and is not the dependant
            // already on FS5 (b133 with matching M and D). An unknown birth date leaves iAge at 0,
            // which fails the age test.
            for (int DepCounter = 0; DepCounter < Z.PA.FS5List.Rows.Count; DepCounter++)
            {
                UDV SDep = Z.PA.FS5List.Rows[DepCounter] as UDV;

                if (SDep != null)
                {
                    try
                    {
                        b134 = false;

                        if (!SDep.FY() && !SDep.YY())
                        {
                            if (SDep.L.Length != 0 && SDep.W.Length != 0)
                            {
                                int iDependent = AAY(SDep.L, SDep.W);

                                // continue jumps past the clearing block at the end of the try, so
                                // a row whose L and W resolve to no dependant keeps its earlier
                                // output values.
                                if (iDependent == 0)
                                {
                                    continue;
                                }

                                int iDepIndex = iDependent - 1;

                                OEV DIDep = Z.PA.Dependant.Rows[iDepIndex] as OEV;

                                string DOB = DIDep.RC() ? "" : DIDep.L;
                                // Unlike the FS5 branch, an FF-flagged name becomes empty here,
                                // which fails the IsNullOrEmpty test.
                                string szSpouseName = DIDep.FF() ? "" : DIDep.R;
                                int iAge = 0;

                                if (DOB.Length == 8)
                                {
                                    if (int.TryParse(DOB.Substring(0, 4), out iAge))
                                    {
                                        iAge = XAL.A - iAge;
                                    }
                                }

                                if (!String.IsNullOrEmpty(szSpouseName))
                                    if (szSpouseName.Equals(JVL.V(489)) || szSpouseName.Equals(JVL.V(492)))
                                        if (iAge >= 18)
                                            if (HSY(DT, iDependent))
                                                if (!b133 || (!FS5.M.Equals(SDep.L) || !FS5.D.Equals(SDep.W)))
                                                {
                                                    // U takes column JVL.V(3487) of this Dependant row
                                                    // through Z.JV. R comes from XY and U through ZVY,
                                                    // is capped at dTcMax, is then scaled by dE, and is
                                                    // added to dDependentSum.
                                                    double COP = Z.JV(Z.PA.Dependant, JVL.V(3487), iDepIndex);

                                                    SDep.U = COP;
                                                    SDep.R = ZVY(FS5.XY, SDep.U);

                                                    if (SDep.R > dTcMax)
                                                    {
                                                        SDep.R = dTcMax;
                                                    }

                                                    SDep.R = NVY(SDep.R, dE);

                                                    dDependentSum += SDep.R;

                                                    b134 = true;
                                                    iDependentTotal++;


                                                    SDep.P = SDep.L + JVL.V(224) + SDep.W;

                                                    SC.Add(SDep.P);

                                                    SDep.B = DIDep.PF() ? JVL.V(208) : DIDep.N;
                                                    SDep.Q = (DOB.Length > 4) ? DOB.Substring(0, 4) : "";

                                                    string Occ = DIDep.OC() ? JVL.V(208) : DIDep.B;

                                                    // The same split as for FS5: K gets the text before
                                                    // the first separator at index 20 or later, and S
                                                    // gets the rest with the separator in front.
                                                    if (Occ.Length > 25 && Occ.IndexOf(JVL.V(224), 20) >= 0)
                                                    {

                                                        int iSpace;

                                                        iSpace = Occ.IndexOf(JVL.V(224), 20, Occ.Length - 20);

                                                        SDep.K = Occ.Substring(0, iSpace);

                                                        SDep.S = Occ.Substring(iSpace);


                                                    }
                                                    else
                                                    {
                                                        SDep.K = Occ;
                                                        SDep.S = "";
                                                    }

                                                    // Each dependant filled in this pass has its OY set
                                                    // to JVL.V(513).
                                                    DIDep.OY = JVL.V(513);
                                                }
                            }
                        }

                        // A row the pass did not fill has all of its output fields emptied or
                        // zeroed.
                        if (!b134)
                        {
                            SDep.K = SDep.P = SDep.S =
                            SDep.B = SDep.Q = "";
                            SDep.R = SDep.U = 0;
                        }
                    }
                    catch (Exception) { }
                }
            }

            // S counts the filled FS5List rows and is stored as a double.
            FS5.S = iDependentTotal;



            // D.WA is reset before OSY runs and is rebuilt below from the PY of qualifying
            // dependants.
            D.WA = 0;

            OSY();

            // Counts qualifying dependants in Dependant order. Only the first three are written to
            // PWS rows.
            int iPWS = 0;

            // Zeroes MC, DC and EC on at most the first three PWS rows, so any slot not refilled
            // below holds 0.
            for (int i = 0; i < 3; i++)
            {
                if (i < Z.PA.PWS.Rows.Count)
                {
                    GMV PWS = Z.PA.PWS.Rows[i] as GMV;

                    PWS.MC = PWS.DC = PWS.EC = 0;
                }
            }



            // Third loop: each Dependant row not flagged by CV whose XY equals JVL.V(513) is
            // passed to TO with its 1-based index, and its amounts are split by age and PUY.
            for (int i = 0; i < Z.PA.Dependant.Rows.Count; i++)
            {
                OEV DI = Z.PA.Dependant.Rows[i] as OEV;

                if (DI != null)
                {
                    try
                    {
                        string DOB = DI.RC() ? "" : DI.L;
                        int iAge = 0;



                        if (DOB.Length == 8)
                        {
                            if (int.TryParse(DOB.Substring(0, 4), out iAge))
                            {
                                iAge = XAL.A - iAge;
                            }
                        }

                        if (!DI.CV())
                        {
                            if (DI.XY.Equals(JVL.V(513)))
                            {
                                TO(i + 1);

                                double DPendant = DI.AY;
                                double DChildAge = DI.LY;
                                double CTCred;

                                // CTCred and DPendant both start at 3 percent of AY, so an AY of
                                // 40000 gives 1200. DPendant is then capped at YF, while CTCred is
                                // capped at VY.HC later and only in the older branch.
                                CTCred = DPendant = DPendant * 0.03;

                                if (DPendant > YF)
                                {
                                    DPendant = YF;
                                }

                                // Both the limit of three and the row count are checked, so a
                                // return with fewer PWS rows simply skips the write.
                                if (iPWS < 3 && iPWS < Z.PA.PWS.Rows.Count)
                                {
                                    GMV PWS = Z.PA.PWS.Rows[iPWS] as GMV;

                                    PWS.EC = DI.PY;
                                    PWS.DC = DPendant;
                                }

                                double dDoubleChildAge = ZVY(DChildAge, DPendant);

                                // Under 18 with PUY(N) true, PY goes to dAge17TotalCredits and
                                // D.WA only. Anyone else adds dDoubleChildAge to dDependentTC,
                                // adds PY to D.WA when BV holds, and gets a PEXCred from PY and
                                // CTCred through ZVY, capped at VY.OC. That PEXCred is added to
                                // VY.TC and written to the PWS row's MC.
                                if (iAge < 18 && PUY(DI.N))
                                {
                                    dAge17TotalCredits += DI.PY;
                                    D.WA += DI.PY;
                                }
                                else
                                {
                                    if (BV)
                                    {
                                        D.WA += DI.PY;
                                    }

                                    dDependentTC += dDoubleChildAge;

                                    if (CTCred > VY.HC)
                                    {
                                        CTCred = VY.HC;
                                    }

                                    double PEXCred = ZVY(DI.PY, CTCred);

                                    if (PEXCred > VY.OC)
                                    {
                                        PEXCred = VY.OC;
                                    }

                                    if (iPWS < 3 && iPWS < Z.PA.PWS.Rows.Count)
                                    {
                                        ((GMV)Z.PA.PWS.Rows[iPWS]).MC = PEXCred;
                                    }

                                    VY.TC += PEXCred;
                                }

                                // Advances for every qualifying dependant in either branch, so PWS
                                // slots follow Dependant order.
                                iPWS++;
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }

            // With OVY on JVL.V(14347), the entered RY is kept unless it is above dDependentSum
            // while Z.WA is false, in which case it is lowered to the sum. Otherwise RY is set to
            // the sum, with Z.HA forced true during the write.
            if (OVY(FS5, JVL.V(14347)))
            {
                if (FS5.RY > dDependentSum)
                {
                    if (!Z.WA)
                    {
                        FS5.RY = dDependentSum;
                    }
                }
            }
            else
            {
                bool bTemp = Z.HA;

                Z.HA = true;

                if (!EAY(FS5.RY, dDependentSum))
                {
                    FS5.RY = dDependentSum;
                }

                Z.HA = bTemp;
            }

            // E, N, Z and R are computed only when UW or DVY holds and RAY accepts FS5.P or
            // FS5.PY. Every other path zeroes all four.
            if (UW || DVY)
            {
                if (RAY(FS5.P) || RAY(FS5.PY))
                {
                    // Both branches below overwrite this starting value before the ZA comparison.
                    double DOCC = 10000;

                    // The FS5 values are used when UW holds and either DVY is false or BY is above
                    // D.GY. Otherwise R and N come from D.EY and D.GY, and DOCC from TPY.
                    if (UW && (!DVY || FS5.BY > D.GY))
                    {
                        FS5.R = FS5.LY;
                        FS5.N = FS5.BY;
                        DOCC = FS5.R;
                    }
                    else
                    {
                        DOCC = TPY;

                        // For dF strictly between 0 and 1, TPY is run through NVY with 1 / dF, so
                        // a dF of 0.5 gives a factor of 2. A dF of 1, 0 or below leaves TPY
                        // unchanged.
                        if (dF < 1 && dF > 0)
                        {
                            DOCC = NVY(TPY, 1 / dF);
                        }

                        FS5.R = D.EY;
                        FS5.N = D.GY;
                    }

                    // Above ZA, Z comes from U and R through ZVY, is capped at NA, and is scaled
                    // by dF when QKY holds. E then comes from Z and N and is scaled by dE. At or
                    // below ZA, all four are zeroed.
                    if (DOCC > ZA)
                    {
                        FS5.Z = ZVY(FS5.U, FS5.R);
                        if (FS5.Z > NA)
                        {
                            FS5.Z = NA;
                        }

                        FS5.Z = NVY(FS5.Z, QKY ? dF : 1);
                        FS5.E = ZVY(FS5.Z, FS5.N);
                        FS5.E = NVY(FS5.E, dE);
                    }
                    else
                    {
                        FS5.E = FS5.N = FS5.Z = FS5.R = 0;
                    }
                }
                else
                {
                    FS5.E = FS5.N = FS5.Z = FS5.R = 0;
                }
            }
            else
            {
                FS5.E = FS5.N = FS5.Z = FS5.R = 0;
            }

            // The totals from the Dependant loop are stored last, after every branch above has
            // finished.
            FS5.UY = dDependentTC;
            D.VA = dAge17TotalCredits;
        }

        /// <summary>
        /// Copies eight amounts one to one from the FS6 row at index N of EPY.PA into the sheet: P
        /// into U, K into R, S into Z, Q into N, M into FY, T into AY, O into VY and YY into LY.
        /// </summary>
        private void YQY(XDV sheet)
        {
            XDV FedSW = EPY.PA.FS6.Rows[N] as XDV;

            sheet.U = FedSW.P;
            sheet.R = FedSW.K;
            sheet.Z = FedSW.S;
            sheet.N = FedSW.Q;
            sheet.FY = FedSW.M;
            sheet.AY = FedSW.T;
            sheet.VY = FedSW.O;
            sheet.LY = FedSW.YY;
        }

        /// <summary>
        /// Adds eight columns over every T5013 row, each only when its cell is non-null and the
        /// value is positive. Null and negative cells add nothing, and an empty table gives 0. The
        /// IsNull check comes first, so a typed property is read only for a non-null cell.
        /// </summary>
        private double CQY()
        {
            double W = 0;

            foreach (QOV row in Z.PA.T5013.Rows)
            {
                if (!row.IsNull(JVL.V(13654)))
                {
                    if (row.XY > 0)
                        W += row.XY;
                }

                if (!row.IsNull(JVL.V(3739)))
                {
                    if (row.RY > 0)
                        W += row.RY;
                }

                if (!row.IsNull(JVL.V(3752)))
                {
                    if (row.ZY > 0)
                        W += row.ZY;
                }

                if (!row.IsNull(JVL.V(4182)))
                {
                    if (row.AY > 0)
                        W += row.AY;
                }

                if (!row.IsNull(JVL.V(8132)))
                {
                    if (row.VY > 0)
                        W += row.VY;
                }

                if (!row.IsNull(JVL.V(13343)))
                {
                    if (row.NY > 0)
                        W += row.NY;
                }

                if (!row.IsNull(JVL.V(4275)))
                {
                    if (row.WY > 0)
                        W += row.WY;
                }

                if (!row.IsNull(JVL.V(13330)))
                {
                    if (row.GY > 0)
                        W += row.GY;
                }
            }

            return W;
        }

        /// <summary>
        /// Adds the positive values of one column across the table returned by Z.BA, or returns 0
        /// when it returns null. For example, cells of 100, -20, null and "50" give 150. An unknown
        /// column name makes IsNull throw on each row, and the catch turns that into a total of 0.
        /// </summary>
        private double FQY(string tableName, string columnName)
        {
            double W = 0;
            DataTable dt = Z.BA(tableName);

            if (dt == null) return 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    if (dt.Rows[i].IsNull(dt.Columns[columnName]) == false)
                    {
                        Double val = Convert.ToDouble(dt.Rows[i][columnName]);

                        if (val > 0)
                            W += val;
                    }
                }
                catch (Exception) { }
            }

            return W;
        }

        /// <summary>
        /// Each read recomputes the sum and also overwrites ZY.RF, which is why VQY reads it only
        /// once. W adds two FQY totals, a third only when VM holds, and CQY, and is then passed
        /// through ZVY with ZY.ZF.
        /// </summary>
        private double AQY
        {
            get
            {
                double W = 0;
                // Only the positive values among the five YY fields are added. The result feeds
                // ZY.RF together with W.
                double securityWagesSum = 0;

                W += FQY(JVL.V(14364), JVL.V(13792));

                if (VM)
                    W += FQY(JVL.V(120), JVL.V(13792));

                W += FQY(JVL.V(14379), JVL.V(13818));

                W += CQY();

                if (YY.RY > 0) securityWagesSum += YY.RY;
                if (YY.DY > 0) securityWagesSum += YY.DY;
                if (YY.MY > 0) securityWagesSum += YY.MY;
                if (YY.FC > 0) securityWagesSum += YY.FC;
                if (YY.HY > 0) securityWagesSum += YY.HY;

                W = ZVY(W, ZY.ZF);

                ZY.RF = ZVY(W, securityWagesSum);

                return W;
            }
        }

        /// <summary>
        /// Returns false when XW holds or the copied first row is not an XDV. Otherwise it runs VQY
        /// on the copy, with Z.DA forced true and SY set to JVL.V(513), restores T.WY, SY and Z.DA,
        /// and returns RAY of the computed T.WY. Sheet writes land on the copy, but other writes
        /// inside VQY, such as ZY.RF, are not undone.
        /// </summary>
        public override Boolean ET
        {
            get
            {
                if (XW)
                {
                    return false;
                }

                XDV FS6 = Z.PA.FS6.Copy().Rows[0] as XDV;

                if (FS6 == null)
                {
                    return false;
                }

                Boolean bTemp = Z.DA;

                Z.DA = true;

                // Keeps SY, or an empty string when WV holds, so that it can be written back after
                // the run.
                string szTemp = !FS6.WV() ? FS6.SY : "";

                FS6.SY = JVL.V(513);

                double d1 = T.WY;

                VQY(FS6);

                double d2 = T.WY;

                T.WY = d1;
                FS6.SY = szTemp;

                Z.DA = bTemp;

                return RAY(d2);
            }
        }

        /// <summary>
        /// Runs the calculation on the live FS6 row at index N, and does nothing when that row is
        /// not an XDV.
        /// </summary>
        private void VQY()
        {
            XDV FS6 = Z.PA.FS6.Rows[N] as XDV;

            if (FS6 == null) return;

            VQY(FS6);
        }

        /// <summary>
        /// Fills the sheet in stages. d8 and later tests set the L, V, SY and QY flags, income
        /// parts are copied in and totalled, constants are picked by QH, then two optional sections
        /// compute OY and DC, and T.WY receives DC or OY.
        /// </summary>
        private void VQY(XDV sheet)
        {
            // Defaults to 36483 and is replaced according to QH. Only the final comparison with
            // sheet.KY reads it.
            double dDependentLimit = 36483, sF;
            bool d8;
            bool bBool;

            // Read once, because each read of AQY rewrites ZY.RF.
            sF = AQY;
            d8 = !Z.DC;
            // When PSY holds, the UserInfo string gives a month at index 4 and a day at index 6,
            // with the day clamped to the month's length, so a day of 31 in February becomes 28 or
            // 29. A date on or before 30 June of year XAL.A clears d8.
            if (PSY)
            {
                string sDate = Z.OV(Z.PA.UserInfo, JVL.V(14394));
                int iMonth = Convert.ToInt32(sDate.Substring(4, 2));
                int iDay = Convert.ToInt32(sDate.Substring(6, 2));
                DateTime dtBirthday = new DateTime(XAL.A, iMonth, Math.Min(iDay, DateTime.DaysInMonth(XAL.A, iMonth)));
                if (dtBirthday <= new DateTime(XAL.A, 6, 30))
                {
                    d8 = false;
                }
            }
            // A d8 that is still true survives only if the IY date at JVL.V(3017) is empty or
            // equals JVL.V(14417) and the one at JVL.V(8105) is empty. When RL or GL holds, that
            // string stays empty.
            if (d8)
            {
                string DOBs = "";
                string SDOBs = "";

                if (!IY.RL())
                {
                    DOBs = UAY(IY, JVL.V(3017));
                }

                if (!IY.GL())
                {
                    SDOBs = UAY(IY, JVL.V(8105));
                }
                d8 = ((DOBs.Length == 0 || DOBs.Equals(JVL.V(14417))) && SDOBs.Length == 0);
            }
            // With d8 false, all four flags are set to JVL.V(13188) before any later test.
            if (!d8)
            {
                sheet.L = JVL.V(13188);
                sheet.V = JVL.V(13188);
                sheet.SY = JVL.V(13188);
                sheet.QY = JVL.V(13188);
            }

            int iCEDC = XAY(Z.PA.UserSchedule11, JVL.V(5697));

            // QY can become JVL.V(513) only when KV holds or QY is empty or starts with
            // JVL.V(14426), OVY holds on JVL.V(5377), RAY accepts D.HC, and d8 is still true.
            if (sheet.KV() || (sheet.QY.Length == 0 || sheet.QY.StartsWith(JVL.V(14426))))
            {
                if (OVY(sheet, JVL.V(5377)))
                {
                    if (RAY(D.HC) && d8)
                    {
                        sheet.QY = JVL.V(513);
                    }
                }
            }

            // True only when iCEDC is above 3 and Z.WA is false. bBool is later reassigned from
            // OVY on JVL.V(14429).
            bBool = iCEDC > 3 ? !Z.WA : false;

            // If any of the three conditions holds, each of L, V, SY and QY is set to
            // JVL.V(13188). A flag is left alone when its own YF, TC, WV or KV test holds or its
            // value already equals JVL.V(590).
            if ((VAY() < 19 && !DVY && !LKY) || (bBool && !OVY(sheet, JVL.V(14429))) || OVY(ZY, JVL.V(14438)))
            {
                if (!sheet.YF())
                {
                    if (!sheet.L.Equals(JVL.V(590)))
                    {
                        sheet.L = JVL.V(13188);
                    }
                }

                if (!sheet.TC())
                {
                    if (!sheet.V.Equals(JVL.V(590)))
                    {
                        sheet.V = JVL.V(13188);
                    }
                }

                if (!sheet.WV())
                {
                    if (!sheet.SY.Equals(JVL.V(590)))
                    {
                        sheet.SY = JVL.V(13188);
                    }
                }

                if (!sheet.KV())
                {
                    if (!sheet.QY.Equals(JVL.V(590)))
                    {
                        sheet.QY = JVL.V(13188);
                    }
                }
            }

            // With DVY, and with YF holding or L not equal to JVL.V(590), either test can set L to
            // JVL.V(590), and the second also sets BY. Otherwise L goes from JVL.V(513) to
            // JVL.V(13188) unless YF holds, and BY always becomes JVL.V(13188).
            if (DVY && (sheet.YF() || !sheet.L.Equals(JVL.V(590))))
            {
                if (UAY(ZY, JVL.V(14453)).Equals(JVL.V(513)))
                {
                    sheet.L = JVL.V(590);
                }

                if (!(IY.UY.Equals(JVL.V(489)) || IY.UY.Equals(JVL.V(492)) || !OVY(ZY, JVL.V(1195)) || OVY(ZY, JVL.V(13940))))
                {
                    sheet.L = JVL.V(590);
                    sheet.BY = JVL.V(590);
                }
            }
            else
            {
                if (!sheet.YF())
                {
                    if (sheet.L.Equals(JVL.V(513)))
                    {
                        sheet.L = JVL.V(13188);
                    }
                }

                sheet.BY = JVL.V(13188);
            }

            bool b22;

            b22 = OVY(sheet, JVL.V(5386));
            if (sheet.TC() || !sheet.V.Equals(JVL.V(590)))
            {
                // iExpectedAge ends as the value from the last row examined: 99 if no row had an
                // eight-character date, the age at which the loop broke, or else the last computed
                // age. A non-numeric year becomes 0 through TryParse, which also counts as under
                // 19.
                int iExpectedAge = 99;

                try
                {
                    foreach (DataRow DR in Z.PA.Dependant.Rows)
                    {
                        OEV DI = DR as OEV;

                        if (DR != null)
                        {
                            if (!DI.RC())
                            {
                                if (DI.L.Length == 8)
                                {
                                    if (int.TryParse(DI.L.Substring(0, 4), out iExpectedAge))
                                    {
                                        iExpectedAge = XAL.A - iExpectedAge;
                                        if (iExpectedAge < 19)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }

                if (iExpectedAge < 19)
                {
                    sheet.V = JVL.V(513);
                }
            }
            bBool = OVY(sheet, JVL.V(14429));

            bool duplicated3;

            // True only when neither b22 nor the new bBool holds. It picks the first value of each
            // constant pair below.
            duplicated3 = (!b22) && (!bBool);

            sheet.P = YY.L + YY.Q;
            sheet.K = YY.GY;
            sheet.S = sF;
            sheet.M = ZVY(E.WC, LSY);
            sheet.O = E.E + E.MY;
            sheet.YY = YY.E + YY.VY;

            // With b22, the eight amounts come from another FS6 row through YQY when Z.OC holds.
            // Otherwise only FY, VY and LY are computed, and U, R, Z, N and AY keep their earlier
            // values. Without b22, all eight are zero.
            if (b22)
            {
                if (Z.OC)
                {
                    YQY(sheet);
                }
                else
                {
                    sheet.FY = ZVY(TPY, ZY.DC);
                    sheet.VY = IY.HY + IY.YC;
                    sheet.LY = IY.TY + IY.OY;
                }
            }
            else
            {
                sheet.U = sheet.R = sheet.Z = sheet.N = sheet.FY = sheet.AY = sheet.VY = sheet.LY = 0;
            }

            // B adds P, K, S and Q, E adds U, R, Z and N, and D adds both. IY through KY build a
            // second total, with ZVY applied at CY and PY.
            sheet.B = sheet.P + sheet.K + sheet.S + sheet.Q;
            sheet.E = sheet.U + sheet.R + sheet.Z + sheet.N;
            sheet.D = sheet.B + sheet.E;
            sheet.IY = sheet.M + sheet.T + sheet.O;
            sheet.CY = ZVY(sheet.IY, sheet.YY);
            sheet.WY = sheet.FY + sheet.AY + sheet.VY;
            sheet.PY = ZVY(sheet.WY, sheet.LY);
            sheet.KY = sheet.CY + sheet.PY;

            // These defaults apply when QH matches none of the three values tested below. Each
            // matching branch replaces them.
            sheet.XY = 3000;
            sheet.CC = 1150;

            double d29, d30, d31, d32, iAvgWageF17, iAvgWageF37, d34, d35, d36, d37, minimumWage, d39, thirdYearDeleted, dCreditLimit;

            d29 = d30 = 26;
            d31 = iAvgWageF17 = 12;
            d34 = 0.26;
            d35 = 1355;
            d36 = 2335;
            d37 = 12820;
            minimumWage = 17025;
            d39 = 24111;
            thirdYearDeleted = 36483;

            d32 = 6;
            iAvgWageF37 = 12;
            dCreditLimit = 700;

            // The JVL.V(1256) set also varies with b22 and bBool, and it alone writes d34 into
            // sheet.VC.
            string curFilStatus = QH;

            if (curFilStatus == JVL.V(7431))
            {
                dDependentLimit = 36075;
                sheet.XY = 2760;
                sheet.CC = 910;
                d29 = 21;
                d30 = 21;
                d31 = 12;
                iAvgWageF17 = 12;
                d34 = 0.26;
                d35 = 1453;
                d36 = 2175;
                d37 = 13200;
                minimumWage = 17950;
                d39 = 25308;
                thirdYearDeleted = 36075;

                d32 = 6;
                iAvgWageF37 = 12;
                dCreditLimit = 700;
            }
            else if (curFilStatus == JVL.V(7436))
            {
                dDependentLimit = 60667;
                sheet.XY = 6000;
                sheet.CC = 4800;
                // The single | evaluates both flags, so the 14 and 8 values apply when either b22
                // or bBool holds.
                if (b22 | bBool)
                {
                    d29 = 14;
                    d30 = 14;
                    d31 = 8;
                    iAvgWageF17 = 8;
                }
                else
                {
                    d29 = 10;
                    d30 = 10;
                    d31 = 4;
                    iAvgWageF17 = 4;
                }
                d35 = 1065;
                d36 = 1600;
                d37 = 21250;
                minimumWage = 29000;
                d34 = 0.26;
                dCreditLimit = 700;
                d39 = 47875;
                thirdYearDeleted = 49000;

                d32 = 6;
                iAvgWageF37 = 12;
            }
            else if (curFilStatus == JVL.V(1256))
            {
                dDependentLimit = 34628.8;
                d34 = 0.2;
                // The single & needs both flags. The branches then test b22 alone, bBool alone,
                // and neither, so exactly one applies, and only the last one uses a d34 of 0.4.
                if (b22 & bBool)
                {
                    sheet.XY = 3600;
                    d29 = 14;
                    d30 = 14;
                    d35 = 1817.76;
                    d36 = 1817.76;
                    d37 = 18540;
                    minimumWage = 18540;
                    thirdYearDeleted = 27628.8;
                    d39 = 27628.8;
                }
                else if (b22)
                {
                    sheet.XY = 3600;
                    d29 = 27.4;
                    d30 = 27.4;
                    d35 = 3557.62;
                    d36 = 3557.62;
                    d37 = 18520;
                    minimumWage = 18520;
                    thirdYearDeleted = 36308.1;
                    d39 = 36308.1;
                }
                else if (bBool)
                {
                    sheet.XY = 2400;
                    d29 = 15;
                    d30 = 15;
                    d35 = 1248;
                    d36 = 1248;
                    d37 = 12065;
                    minimumWage = 12065;
                    thirdYearDeleted = 18305;
                    d39 = 18305;
                }
                else
                {
                    sheet.XY = 2400;
                    d29 = 27.4;
                    d30 = 27.4;
                    d35 = 2279.68;
                    d36 = 2279.68;
                    d37 = 12060;
                    minimumWage = 12060;
                    d34 = 0.4;
                    thirdYearDeleted = 23458.4;
                    d39 = 23458.4;
                }
                sheet.CC = 1200;
                sheet.VC = d34;
                d31 = 20;
                iAvgWageF17 = 20;
                dCreditLimit = 700;

                d32 = 10;
                iAvgWageF37 = 20;
            }

            // OVY on JVL.V(14468) picks d29, d31 and d32 over d30, iAvgWageF17 and iAvgWageF37.
            // The pairs differ only for RC in the JVL.V(1256) set (10 against 20).
            if (OVY(sheet, JVL.V(14468)))
            {
                sheet.ZY = d29;
                sheet.TY = d31;
                sheet.RC = d32;
            }
            else
            {
                sheet.ZY = d30;
                sheet.TY = iAvgWageF17;
                sheet.RC = iAvgWageF37;
            }

            // RY comes from D and XY through ZVY, NY takes ZY percent of it through NVY, and EY is
            // NY capped at GY. HY takes TY percent of the KY-based MY, and OY comes from EY and
            // HY. A ZY of 26 gives a factor of 0.26.
            if (OVY(sheet, JVL.V(5377)))
            {
                sheet.UY = sheet.D;
                sheet.RY = ZVY(sheet.UY, sheet.XY);
                sheet.NY = NVY(sheet.RY, sheet.ZY / 100);

                // Under JVL.V(1256), each pair holds equal values, so this choice matters only for
                // the other constant sets.
                if (duplicated3)
                {
                    sheet.GY = d35;
                    sheet.JY = d37;
                }
                else
                {
                    sheet.GY = d36;
                    sheet.JY = minimumWage;
                }

                sheet.EY = sheet.NY;

                if (sheet.EY > sheet.GY)
                {
                    sheet.EY = sheet.GY;
                }

                sheet.DY = sheet.KY;
                sheet.MY = ZVY(sheet.DY, sheet.JY);
                sheet.HY = NVY(sheet.MY, sheet.TY / 100);
                sheet.OY = ZVY(sheet.EY, sheet.HY);
            }
            else
            {
                sheet.UY = sheet.RY = sheet.NY = sheet.GY = sheet.JY = sheet.EY = sheet.DY = sheet.MY = sheet.HY = sheet.OY = 0;
            }

            // KC is the smaller of dCreditLimit, which is 700 in every set, and WC, which is
            // derived from B and CC at rate d34. GC comes from KC and NC through ZVY, and DC adds
            // the OY from the first section.
            if (OVY(sheet, JVL.V(14479)))
            {
                sheet.YC = sheet.B;
                sheet.FC = ZVY(sheet.YC, sheet.CC);
                sheet.WC = NVY(sheet.FC, d34);
                sheet.KC = dCreditLimit;

                if (sheet.KC > sheet.WC)
                {
                    sheet.KC = sheet.WC;
                }

                sheet.SC = sheet.KY;

                // duplicated3 picks d39 for UC, otherwise thirdYearDeleted. The two are equal
                // under JVL.V(1256).
                sheet.UC = duplicated3 ? d39 : thirdYearDeleted;

                sheet.XC = ZVY(sheet.SC, sheet.UC);
                sheet.NC = NVY(sheet.XC, sheet.RC / 100);
                sheet.GC = ZVY(sheet.KC, sheet.NC);
                sheet.EC = sheet.OY;
                sheet.DC = sheet.GC + sheet.EC;
                T.WY = sheet.DC;
            }
            else
            {
                sheet.YC = sheet.WC = sheet.FC = sheet.UC = sheet.XC = sheet.NC = sheet.GC = sheet.EC = sheet.DC = sheet.KC = sheet.SC = 0;
                // With this section off, T.WY receives only the first section's OY, which is 0
                // when that section is off too.
                T.WY = sheet.OY;
            }

            // ZY.RF, just set through AQY, is zeroed when KY is above the QH-chosen
            // dDependentLimit, for example 40000 against the default of 36483.
            if (sheet.KY > dDependentLimit)
            {
                ZY.RF = 0;
            }
        }


        #endregion
    }
}
