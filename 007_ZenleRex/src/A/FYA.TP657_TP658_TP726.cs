/*
 * Fills the rows of three forms line by line, reading input cells from typed DataRow tables and
 * writing the derived cells back into them. LNY works on the first TP350_1 row: it may first fill
 * that row's inputs from the T2222 tables through PNY, or recompute a day span from two date
 * strings through KNY. It then caps four carryback amounts, adds them into EY or GY of the first
 * RL1 row, and publishes a total to RK.EA. QNY sums paired ZVY results on the VD358 row into
 * RK.IS, which SNY tests, and NNY runs a chain of capped tiers on the TP726_7 row and ends by
 * overwriting RK.VW, which ZNY reads. XNY and RNY each handle one indexed row, BNY and UNY check
 * one indexed row, and GNY collects schema validation messages into shared static state.
 */
namespace A
{
    using System;
    using System.Data;
    using System.Xml;
    using ZenleRex.TaxEngine2019;

    /// <summary>
    /// Line by line calculations for each Tax Form.
    /// Each form has a private function that calculates each line
    /// us the cells in the Tax Preparation G sheet.
    /// </summary>
    public partial class FYA : WFL
    {
        #region method TP657

        /// <summary>
        /// Line by line calculations for the TP 657.
        /// </summary>
        private void LNY()
        {
            // Only row 0 of each table is used; the RL1 row receives the carryback totals, while
            // the TP350_1 row holds every input and result cell of the form.
            TaxDataRep.FTV tP56 = (TaxDataRep.FTV)Z.PA.RL1.Rows[0];
            TaxQCDataRep.NNW tP657 = (TaxQCDataRep.NNW)BK.TP350_1.Rows[0];
            // The spans and the first-part amounts are recomputed only for these three IL values;
            // for any other value FY keeps whatever it already holds, and it is still used as the
            // cap on WY below.
            if (IL.Equals("1.1T") || IL.Equals("1.2") || IL.Equals("3.3"))
            {
                // When the BN check is false, PNY copies the inputs from the T2222 tables with
                // Z.HA forced to true for the copy and restored to its previous value afterwards;
                // otherwise KNY recomputes only S from the P and K date strings.
                if (!OVY(tP657, "BN"))
                {
                    bool hA = Z.HA;
                    Z.HA = true;
                    PNY(tP657);
                    Z.HA = hA;
                }
                else
                {
                    KNY(tP657);
                }

                // The ratio (S + B) / 365 is passed to NVY with 100.0, and the result is then
                // capped at 100; S = 200 and B = 165 give a ratio of exactly 1.0.
                tP657.UF = NVY((tP657.S + tP657.B) / 365.0, 100.0);
                if (tP657.UF > 100.0)
                {
                    tP657.UF = 100.0;
                }

                // Each of the four inputs S, B, E and M is scaled by 11; for example S = 10 and B
                // = 5 give Q = 110, U = 55 and R = 165, which ZVY then combines with Z to give N.
                tP657.Q = tP657.S * 11.0;
                tP657.U = tP657.B * 11.0;
                tP657.R = tP657.Q + tP657.U;
                tP657.N = ZVY(tP657.R, tP657.Z);
                tP657.D = tP657.E * 11.0;
                tP657.T = tP657.M * 11.0;
                tP657.O = tP657.D + tP657.T;
                // Only half of the E and M total enters the second ZVY call, so E = 4 and M = 6
                // give O = 110 and IY = 55; FY then adds both ZVY results.
                tP657.IY = tP657.O * 0.5;
                tP657.CY = ZVY(tP657.IY, tP657.YY);
                tP657.FY = tP657.N + tP657.CY;
            }

            // No excess qualified productions for non-entertainment
            tP657.AY = RK.KV;
            tP657.VY = NVY(tP657.AY, 0.2);

            // all business credits
            tP657.WY = tP657.VY;
            // WY is limited to FY; VY = 300 with FY = 250 leaves WY = 250.
            if (tP657.WY > tP657.FY)
            {
                tP657.WY = tP657.FY;
            }

            // Both RL1 totals are reset before the four parts add into them, so running the method
            // again does not accumulate earlier amounts.
            tP56.GY = 0.0;
            tP56.EY = 0.0;

            // Business Credits section
            if (OVY(tP657, "CO")) //operating loss carryback (part 1, Line 10)
            {
                tP657.CC = 0.0;
                tP657.KC = tP657.RY;
                if (tP657.KC > tP657.EY)
                {
                    tP657.KC = tP657.EY;
                }

                if (tP657.KC > tP657.TY)
                {
                    tP657.KC = tP657.TY;
                }

                if (OVY(tP657, "CP"))
                {
                    tP56.EY += tP657.KC;
                }
                else
                {
                    tP56.GY += tP657.KC;
                }
            }
            else
            {
                tP657.KC = 0.0;
                tP657.CC = tP657.RY;
                if (tP657.CC > tP657.EY)
                {
                    tP657.CC = tP657.EY;
                }

                if (tP657.CC > tP657.TY)
                {
                    tP657.CC = tP657.TY;
                }

                if (OVY(tP657, "CP"))
                {
                    tP56.EY += tP657.CC;
                }
                else
                {
                    tP56.GY += tP657.CC;
                }
            }

            // Same steps as part 1, with ZY capped by DY and HY into SC when elected or FC
            // otherwise.
            if (OVY(tP657, "CR")) //operating loss carryback (part 2, Line 21)
            {
                tP657.FC = 0.0;
                tP657.SC = tP657.ZY;
                if (tP657.SC > tP657.DY)
                {
                    tP657.SC = tP657.DY;
                }

                if (tP657.SC > tP657.HY)
                {
                    tP657.SC = tP657.HY;
                }

                if (OVY(tP657, "CS"))
                {
                    tP56.EY += tP657.SC;
                }
                else
                {
                    tP56.GY += tP657.SC;
                }
            }
            else
            {
                tP657.SC = 0.0;
                tP657.FC = tP657.ZY;
                if (tP657.FC > tP657.DY)
                {
                    tP657.FC = tP657.DY;
                }

                if (tP657.FC > tP657.HY)
                {
                    tP657.FC = tP657.HY;
                }

                if (OVY(tP657, "CS"))
                {
                    tP56.EY += tP657.FC;
                }
                else
                {
                    tP56.GY += tP657.FC;
                }
            }

            // Part 3 repeats the steps with NY capped by JY and OY into UC or VC.
            if (OVY(tP657, "CT")) //operating loss carryback (part 3, Line 30)
            {
                tP657.VC = 0.0;
                tP657.UC = tP657.NY;
                if (tP657.UC > tP657.JY)
                {
                    tP657.UC = tP657.JY;
                }

                if (tP657.UC > tP657.OY)
                {
                    tP657.UC = tP657.OY;
                }

                if (OVY(tP657, "CU"))
                {
                    tP56.EY += tP657.UC;
                }
                else
                {
                    tP56.GY += tP657.UC;
                }
            }
            else
            {
                tP657.UC = 0.0;
                tP657.VC = tP657.NY;
                if (tP657.VC > tP657.JY)
                {
                    tP657.VC = tP657.JY;
                }

                if (tP657.VC > tP657.OY)
                {
                    tP657.VC = tP657.OY;
                }

                if (OVY(tP657, "CU"))
                {
                    tP56.EY += tP657.VC;
                }
                else
                {
                    tP56.GY += tP657.VC;
                }
            }

            // Part 4 repeats them with GY capped by MY and YC into XC or WC; this GY is a cell of
            // the TP350_1 row, not the RL1 total of the same name reset above.
            if (OVY(tP657, "CV")) //operating loss carryback (part 4, Line 39)
            {
                tP657.WC = 0.0;
                tP657.XC = tP657.GY;
                if (tP657.XC > tP657.MY)
                {
                    tP657.XC = tP657.MY;
                }

                if (tP657.XC > tP657.YC)
                {
                    tP657.XC = tP657.YC;
                }

                if (OVY(tP657, "CW"))
                {
                    tP56.EY += tP657.XC;
                }
                else
                {
                    tP56.GY += tP657.XC;
                }
            }
            else
            {
                tP657.XC = 0.0;
                tP657.WC = tP657.GY;
                if (tP657.WC > tP657.MY)
                {
                    tP657.WC = tP657.MY;
                }

                if (tP657.WC > tP657.YC)
                {
                    tP657.WC = tP657.YC;
                }

                if (OVY(tP657, "CW"))
                {
                    tP56.EY += tP657.WC;
                }
                else
                {
                    tP56.GY += tP657.WC;
                }
            }

            // Because every part zeroes one of its two fields, each part's capped amount appears
            // in exactly one of the EC and DC sums.
            tP657.JC = tP657.WY; //total Nonbusiness Credits (part 1)
            tP657.EC = tP657.CC + tP657.FC + tP657.VC + tP657.WC; // total excess loss
            tP657.DC = tP657.KC + tP657.SC + tP657.UC + tP657.XC; // total excess loss I filed election for carryback
            tP657.MC = tP657.EC; // total allowable for carryback
            tP657.TC = tP657.DC; // total allowable I elected to carryback

            // Qualified PT Carryover to 2014 (part 3)
            tP657.HC = NVY(tP657.TC, 0.5);
            // OC adds HC, the NVY result of the elected total TC with 0.5, to the other total MC
            // and to the capped credit JC, and is published to RK.EA.
            tP657.OC = tP657.HC + tP657.MC + tP657.JC;
            RK.EA = tP657.OC; // Nonbusiness Credits (part 1, Line 40)
        }

        /// <summary>
        /// Part 3: NOL Determinations (Lines 5-8 and 13-16).
        /// Copies data to the From 10609 G sheet.
        /// </summary>
        /// <param name="tp">the TaxQCDataRep.NNW row to calculate on.</param>
        private void PNY(TaxQCDataRep.NNW tp)
        {
            // Row N of T2222 supplies the dates and the four counts; P and K are overwritten only
            // when the FA and PA checks are false, so the existing date strings survive otherwise.
            TaxDataRep.AOV T2222 = (TaxDataRep.AOV)Z.PA.T2222.Rows[N];
            if (!T2222.FA())
            {
                tp.P = T2222.Q;
            }

            if (!T2222.PA())
            {
                tp.K = T2222.U;
            }

            tp.S = T2222.CC;
            tp.B = T2222.VC;
            tp.E = T2222.RC;
            tp.M = T2222.NC;

            // Only when the TP_K table is found are the twenty per-part cells cleared and
            // refilled; when it is null they keep their earlier values.
            DataTable F22DT = Z.BA("TP_K");
            // xy_int counts the attachment rows accepted so far and selects which of the four part
            // slots the next accepted row fills.
            int xy_int = 0;
            if (F22DT != null)
            {
                try
                {
                    tp.RY = 0;
                    tp.EY = 0;
                    tp.TY = 0;
                    tp.QY = string.Empty;
                    tp.RC = string.Empty;
                    tp.ZY = 0;
                    tp.DY = 0;
                    tp.HY = 0;
                    tp.BY = string.Empty;
                    tp.ZC = string.Empty;
                    tp.NY = 0;
                    tp.JY = 0;
                    tp.OY = 0;
                    tp.UY = string.Empty;
                    tp.NC = string.Empty;
                    tp.GY = 0;
                    tp.MY = 0;
                    tp.YC = 0;
                    tp.XY = string.Empty;
                    tp.GC = string.Empty;
                    // Rows whose Q passes RAY are packed in order into slots 0 to 3, and rejected
                    // rows are skipped without using a slot, so the slots stay contiguous.
                    for (int i = 0; i < F22DT.Rows.Count; i++)
                    {
                        TaxDataRep.VOV T2222InRow = (TaxDataRep.VOV)Z.PA.T2222Att.Rows[i];
                        if (T2222InRow != null)
                        {
                            if (RAY(T2222InRow.Q))
                            {
                                switch (xy_int)
                                {
                                    case 0:
                                        tp.RY = T2222InRow.S;
                                        tp.EY = T2222InRow.Q;
                                        tp.TY = T2222InRow.B;
                                        // An accepted row at attachment index 8 or later sets the
                                        // slot's flag to "1"; a row at index 9 filling slot 0 sets
                                        // QY to "1", while one at index 3 clears it.
                                        if (i > 7)
                                        {
                                            tp.QY = "1";
                                        }
                                        else
                                        {
                                            tp.QY = string.Empty;
                                        }

                                        // RC becomes "1" only when O is false and L is "3";
                                        // otherwise it keeps the empty value set by the reset
                                        // above.
                                        if (!T2222InRow.O())
                                        {
                                            if (T2222InRow.L.Equals("3"))
                                            {
                                                tp.RC = "1";
                                            }
                                        }

                                        break;

                                    // Slot 1 mirrors slot 0, filling ZY, DY and HY, with flags BY
                                    // and ZC.
                                    case 1:
                                        tp.ZY = T2222InRow.S;
                                        tp.DY = T2222InRow.Q;
                                        tp.HY = T2222InRow.B;
                                        if (i > 7)
                                        {
                                            tp.BY = "1";
                                        }
                                        else
                                        {
                                            tp.BY = string.Empty;
                                        }

                                        if (!T2222InRow.O())
                                        {
                                            if (T2222InRow.L.Equals("3"))
                                            {
                                                tp.ZC = "1";
                                            }
                                        }

                                        break;

                                    // Slot 2 fills NY, JY and OY, with flags UY and NC.
                                    case 2:
                                        tp.NY = T2222InRow.S;
                                        tp.JY = T2222InRow.Q;
                                        tp.OY = T2222InRow.B;
                                        if (i > 7)
                                        {
                                            tp.UY = "1";
                                        }
                                        else
                                        {
                                            tp.UY = string.Empty;
                                        }

                                        if (!T2222InRow.O())
                                        {
                                            if (T2222InRow.L.Equals("3"))
                                            {
                                                tp.NC = "1";
                                            }
                                        }

                                        break;

                                    // Slot 3 fills GY, MY and YC, with flags XY and GC.
                                    case 3:
                                        tp.GY = T2222InRow.S;
                                        tp.MY = T2222InRow.Q;
                                        tp.YC = T2222InRow.B;
                                        if (i > 7)
                                        {
                                            tp.XY = "1";
                                        }
                                        else
                                        {
                                            tp.XY = string.Empty;
                                        }

                                        if (!T2222InRow.O())
                                        {
                                            if (T2222InRow.L.Equals("3"))
                                            {
                                                tp.GC = "1";
                                            }
                                        }

                                        break;

                                    // A fifth accepted row raises the copy message, sets V to "1"
                                    // and leaves the method, keeping the four slots already
                                    // filled.
                                    default:
                                        Z.NW(KKW.V, SKW.TP350_1_COPY_ERROR);
                                        tp.V = "1";
                                        return;
                                }

                                xy_int++;
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Part 1, Line 4 (Option #2). Calculates a span that is returned in tp657.S field.
        /// </summary>
        /// <param name="t657">the TaxQCDataRep.NNW row to calculate on.</param>
        private void KNY(TaxQCDataRep.NNW t657)
        {
            // S is reset to 0 first, so every early return and every caught failure leaves a span
            // of 0.
            t657.S = 0;
            // The substring reads below treat both dates as year, month and day digits in eight
            // characters (yyyyMMdd), so any other length stops here.
            if (t657.HF() || t657.IA() || t657.P.Length != 8 || t657.K.Length != 8)
            {
                return;
            }

            string startDate = t657.P;
            string endDate = t657.K;
            // The fiscal end defaults to December 31 of the XAL.A year and is replaced by Z.JC
            // when Z.DC is set.
            int TaxYear_Int = XAL.A;
            DateTime fiscalEndDateTime = new DateTime(TaxYear_Int, 12, 31);
            if (Z.DC)
            {
                fiscalEndDateTime = Z.JC;
            }

            int tempSpan_Int = 0;
            DateTime startDate_DT = DateTime.Now;
            DateTime endDate_DT = DateTime.Now;
            try
            {
                // change dates, as we did for forms 63 & 64, to the current tax year
                // use same algorithm
                int monthsSpan_Int, endDay_Int, startMonth_Int = 0;
                int startDate4_Int = 0;
                // A start date outside the tax year is moved to XAL.ruleUp in that year. Months from
                // the prior year are counted into startDate4_Int, and anything earlier counts as a
                // full 12.
                if (!startDate.Substring(0, 4).Equals(XAL.V))
                {
                    // For example, a start date in the previous year with month 10 counts 12 - 10
                    // + 1 = 3 carried months.
                    if (Convert.ToInt32(startDate.Substring(0, 4)) < XAL.A - 1)
                    {
                        startDate4_Int = 12;
                    }
                    else
                    {
                        startDate4_Int = 12 - Convert.ToInt32(startDate.Substring(4, 2)) + 1;
                    }

                    startDate = XAL.V + XAL.ruleUp;
                }

                // An end date in the following year adds its month number to the carried months
                // and is pulled back to XAL.ruleDown; an end date in any other year keeps its own
                // month and day digits.
                if (!endDate.Substring(0, 4).Equals(XAL.V) && Convert.ToInt32(endDate.Substring(0, 4)) == XAL.A + 1)
                {
                    startDate4_Int += Convert.ToInt32(endDate.Substring(4, 2));
                    endDate = XAL.V + XAL.ruleDown;
                }

                startMonth_Int = Convert.ToInt32(startDate.Substring(4, 2));
                endDay_Int = Convert.ToInt32(startDate.Substring(6, 2));
                // Both DateTime values are built in the tax year from the month and day digits
                // alone, so the year digits of the strings play no further part.
                startDate_DT = new DateTime(TaxYear_Int, startMonth_Int, endDay_Int);
                try
                {
                    monthsSpan_Int = Convert.ToInt32(endDate.Substring(4, 2));
                    endDay_Int = Convert.ToInt32(endDate.Substring(6, 2));
                    endDate_DT = new DateTime(TaxYear_Int, monthsSpan_Int, endDay_Int);
                    // A span is produced only when the start falls before both the fiscal end and
                    // the end date; otherwise tempSpan_Int stays 0 and no message is raised.
                    if (fiscalEndDateTime > startDate_DT)
                    {
                        if (endDate_DT > startDate_DT)
                        {
                            if (endDate_DT > fiscalEndDateTime)
                            {
                                endDate_DT = fiscalEndDateTime;
                            }

                            // The span counts both end days: start March 1 and end March 31 give
                            // 30 + 1 = 31.
                            tempSpan_Int = (endDate_DT - startDate_DT).Days + 1;
                            // The month count adds tax-year months and carried months; start month
                            // 3, end month 6 and no carried months give 6 - 3 + 1 = 4, which is
                            // below 6, so the span is discarded and a message is raised.
                            if (monthsSpan_Int - startMonth_Int + 1 + startDate4_Int < 6)
                            {
                                tempSpan_Int = 0;
                                Z.NW(KKW.V, SKW.T2222_SPAN_LESS6Months);
                                bool hA = Z.HA;
                                Z.HA = true;
                                // With Z.HA forced to true, the start date P is cleared when IA is
                                // false and K is not empty, and the flag is then restored.
                                if (!t657.IA() && !t657.K.Equals(string.Empty))
                                {
                                    t657.P = string.Empty;
                                }

                                Z.HA = hA;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // could fail for invalid dates
                    tempSpan_Int = 0;
                    // A failure while reading or building the end date clears K and keeps any span
                    // of 0.
                    t657.K = string.Empty;
                    Z.NW(KKW.V, SKW.DateNotValid);
                }
            }
            catch (Exception)
            {
                //could fail for invalid dates
                tempSpan_Int = 0;
                // A failure in the outer block, such as unreadable start or year digits, clears P
                // instead, so the cleared field matches the date that failed.
                t657.P = string.Empty;
                Z.NW(KKW.V, SKW.DateNotValid);
            }

            // The span is stored only here, so every path that left tempSpan_Int at 0 stores 0.
            t657.S = tempSpan_Int;
        }

        // Nonbusiness Credits are not allowed to carryover - no additional sum is calculated. Part 2., Line 14(f)
        public bool SNY => RAY(RK.IS);

        #endregion

        #region method TP658

        /// <summary>
        /// Line by line calculations for the TP 658.
        /// </summary>
        private void QNY()
        {
            // For any IL value other than "2.1", the VD358 row and RK.IS are left unchanged.
            if (!IL.Equals("2.1"))
            {
                return;
            }

            TaxQCDataRep.BGW tP658 = (TaxQCDataRep.BGW)BK.VD358.Rows[0];
            if (!tP658.JF())
            {
                // The address joins L and B with a space and is stored in U, cut to its first 68
                // characters when it reaches 69 or more; a 70-character join keeps 68.
                string address_Str = tP658.L;
                if (!tP658.VA())
                {
                    address_Str = address_Str + " " + tP658.B;
                }

                if (address_Str.Length < 69)
                {
                    tP658.U = address_Str;
                }
                else
                {
                    tP658.U = address_Str.Substring(0, 68);
                }
            }

            // Q is rebuilt as "K, S" only when both the OF and YA checks are false.
            if (!tP658.OF() && !tP658.YA())
            {
                tP658.Q = tP658.K + ", " + tP658.S;
            }

            // Seventeen cells are each the ZVY result of an entry pair; PF sums them and N copies
            // PF, while KF comes from a separate pair and feeds M.
            tP658.ZC = ZVY(tP658.IY, tP658.GY);
            tP658.NC = ZVY(tP658.YY, tP658.EY);
            tP658.GC = ZVY(tP658.CY, tP658.DY);
            tP658.EC = ZVY(tP658.FY, tP658.JY);
            tP658.DC = ZVY(tP658.AY, tP658.MY);
            tP658.JC = ZVY(tP658.VY, tP658.TY);
            tP658.MC = ZVY(tP658.WY, tP658.HY);
            tP658.TC = ZVY(tP658.LY, tP658.OY);
            tP658.HC = ZVY(tP658.PY, tP658.YC);
            tP658.OC = ZVY(tP658.KY, tP658.CC);
            tP658.IF = ZVY(tP658.SY, tP658.FC);
            tP658.YF = ZVY(tP658.QY, tP658.VC);
            tP658.CF = ZVY(tP658.BY, tP658.WC);
            tP658.FF = ZVY(tP658.UY, tP658.KC);
            tP658.AF = ZVY(tP658.XY, tP658.SC);
            tP658.VF = ZVY(tP658.RY, tP658.UC);
            tP658.WF = ZVY(tP658.ZY, tP658.XC);
            tP658.PF = tP658.ZC + tP658.NC + tP658.GC + tP658.EC + tP658.DC + tP658.JC + tP658.MC + tP658.TC + tP658.HC + tP658.OC + tP658.IF + tP658.YF + tP658.CF + tP658.FF + tP658.AF + tP658.VF + tP658.WF;
            tP658.KF = ZVY(tP658.NY, tP658.RC);
            tP658.N = tP658.PF;
            tP658.M = tP658.KF;
            // E adds Z to the summed total, E and M are each passed through NVY with 0.0907, and
            // their sum O is published to RK.IS, the value SNY checks.
            tP658.E = tP658.Z + tP658.N;
            tP658.D = NVY(tP658.E, 0.0907);
            tP658.T = NVY(tP658.M, 0.0907);
            tP658.O = tP658.D + tP658.T;
            RK.IS = tP658.O; // Line 5(b)
        }

        // Part 1, Line 4. Does part 1 have name?
        public bool BNY(int index)
        {
            // An index past the last TP59 row returns false rather than throwing.
            if (BK.TP59.Rows.Count <= index)
            {
                return false;
            }

            TaxQCDataRep.GNW temp = (TaxQCDataRep.GNW)BK.TP59.Rows[index];
            if (!RAY(temp.VY))
            {
                return RAY(temp.VY);
            }

            return true;
        }

        // Part 1, Line 11.
        public bool UNY(int index)
        {
            if (BK.TP64_3.Rows.Count <= index)
            {
                return false;
            }

            TaxQCDataRep.ENW temp = (TaxQCDataRep.ENW)BK.TP64_3.Rows[index];
            // A row passes only when W and L each have at least two characters, B has exactly six
            // and none of the OC, YF or BF checks is true.
            if (temp.OC() || temp.W.Length < 2 || temp.YF() || temp.L.Length < 2
                || temp.BF() || temp.B.Length != 6)
            {
                return false;
            }

            return true;
        }

        // Part 1 - last 5 credits. Part 1, Line 19. Calculate all lines for a credit
        private void XNY(int index)
        {
            // Runs only when IL is "2.2" and the index names an existing TP59 row; each call adds
            // the row's VY into the first TP_D207 row again.
            if (!IL.Equals("2.2"))
            {
                return;
            }

            if (BK.TP59.Rows.Count <= index)
            {
                return;
            }

            TaxQCDataRep.GNW temp = (TaxQCDataRep.GNW)BK.TP59.Rows[index];
            TaxQCDataRep.TRW tP590 = (TaxQCDataRep.TRW)BK.TP_D207.Rows[0];

            // fraction scales part A in the first three groups and is raised before the fourth
            // group.
            double fraction = 0.5; // temporary change fraction to 0.5
            // When the BO check is true, TV, HV, OV and IW keep their entered values and are only
            // capped; when it is false, each is overwritten with its computed limit.
            bool check = OVY(temp, "BO"); // CORTAC719 cellType (no run-down)
            temp.HA = ZVY(temp.AA + temp.KA, temp.EA); // was 110213: Remove rule-down
            // In each group, CV = EA - KA + RA floored at 0, part A is fraction times (RA - CV)
            // floored at 0, and part B is half of (KA - RA - EA) floored at 0. For example, EA =
            // 100, KA = 40 and RA = 20 give CV = 80, and both parts floor to 0.
            temp.CV = temp.EA - temp.KA + temp.RA;
            if (temp.CV < 0)
            {
                temp.CV = 0;
            }

            // part A
            temp.WV = fraction * (temp.RA - temp.CV);
            if (temp.WV < 0)
            {
                temp.WV = 0;
            }

            // part B
            temp.QV = 0.5 * (temp.KA - temp.RA - temp.EA);
            if (temp.QV < 0)
            {
                temp.QV = 0;
            }

            temp.RV = ZVY(temp.HA + temp.WV, temp.QV);
            // The limit is 30 percent of RV; RV = 1000 gives 300, so an entered TV of 450 is cut
            // to 300 while 200 is kept.
            double tempCalc = 0.3 * temp.RV;
            if (!check)
            { // user-ebtered
                temp.TV = tempCalc;
            }

            if (temp.TV > tempCalc)
            {
                temp.TV = tempCalc;
            }

            temp.AW = ZVY(temp.HA, temp.TV);
            // The second group repeats the steps on VA, QA, DA and ZA into OA, FV, PV, BV, ZV, HV
            // and VW.
            temp.OA = ZVY(temp.VA + temp.QA, temp.DA); // was 110213: Remove rule-down
            temp.FV = temp.DA - temp.QA + temp.ZA;
            if (temp.FV < 0)
            {
                temp.FV = 0;
            }

            // part A
            temp.PV = fraction * (temp.ZA - temp.FV);
            if (temp.PV < 0)
            {
                temp.PV = 0;
            }

            // part B
            temp.BV = 0.5 * (temp.QA - temp.ZA - temp.DA);
            if (temp.BV < 0)
            {
                temp.BV = 0;
            }

            temp.ZV = ZVY(temp.OA + temp.PV, temp.BV);
            tempCalc = 0.3 * temp.ZV;
            if (!check)
            { // user-ebtered
                temp.HV = tempCalc;
            }

            if (temp.HV > tempCalc)
            {
                temp.HV = tempCalc;
            }

            temp.VW = ZVY(temp.OA, temp.HV);
            // The third group repeats them on WA, BA, JA and NA into IV, AV, KV, UV, NV, OV and
            // WW.
            temp.IV = ZVY(temp.WA + temp.BA, temp.JA); // was 110213: Remove rule-down
            temp.AV = temp.JA - temp.BA + temp.NA;
            if (temp.AV < 0)
            {
                temp.AV = 0;
            }

            // part A
            temp.KV = fraction * (temp.NA - temp.AV);
            if (temp.KV < 0)
            {
                temp.KV = 0;
            }

            // part B
            temp.UV = 0.5 * (temp.BA - temp.NA - temp.JA);
            if (temp.UV < 0)
            {
                temp.UV = 0;
            }

            temp.NV = ZVY(temp.IV + temp.KV, temp.UV);
            tempCalc = 0.3 * temp.NV;
            if (!check)
            { // user-ebtered
                temp.OV = tempCalc;
            }

            if (temp.OV > tempCalc)
            {
                temp.OV = tempCalc;
            }

            temp.WW = ZVY(temp.IV, temp.OV);
            // The fourth group repeats them on PA, XA, TA and GA into YV, VV, SV, XV, GV, IW and
            // LW; the larger fraction applies to part A only, and part B stays at one half.
            fraction = 2.3333333333333335; // temporary change fraction to 2.3333333333333335
            temp.YV = ZVY(temp.PA + temp.XA, temp.TA); // was 110213: Remove rule-down
            temp.VV = temp.TA - temp.XA + temp.GA;
            if (temp.VV < 0)
            {
                temp.VV = 0;
            }

            // part A
            temp.SV = fraction * (temp.GA - temp.VV);
            if (temp.SV < 0)
            {
                temp.SV = 0;
            }

            // part B
            temp.XV = 0.5 * (temp.XA - temp.GA - temp.TA);
            if (temp.XV < 0)
            {
                temp.XV = 0;
            }

            temp.GV = ZVY(temp.YV + temp.SV, temp.XV);
            tempCalc = 0.3 * temp.GV;
            if (!check)
            { // user-ebtered
                temp.IW = tempCalc;
            }

            if (temp.IW > tempCalc)
            {
                temp.IW = tempCalc;
            }

            temp.LW = ZVY(temp.YV, temp.IW);
            // RY collects the four allowed amounts as they stand after capping.
            temp.RY = temp.TV + temp.HV + temp.OV + temp.IW; //Lines 12a-d

            //Line 13
            if (temp.KY != 0)
            {
                // SY is PY as a percentage of KY, and 0 when KY is zero; PY = 25 and KY = 200 give
                // 12.5.
                temp.SY = temp.PY / (double)temp.KY * 100d;
            }
            else
            {
                temp.SY = 0;
            }

            //Line 16
            temp.DY = temp.QY + temp.BY + temp.UY + temp.XY + temp.RY + temp.ZY + temp.NY + temp.GY;
            // JY applies the same PY / KY ratio to the DY sum, so DY = 1000 with a ratio of 0.125
            // gives 125.
            if (temp.KY != 0)
            {
                temp.JY = temp.DY * (temp.PY / (double)temp.KY);
            }
            else
            {
                temp.JY = 0;
            }

            //Line 17
            temp.TY = ZVY(temp.JY, temp.MY);

            //Line 19 (this line is the one referred to in sum of lines 19(a,b,c,d,e)
            temp.R = temp.TY;
            // ZF sums five entries, DF is the ZVY result of ZF and GF, and MF adds JF; CA is then
            // MF capped at YA, and FA is the ZVY result of MF and CA.
            temp.ZF = temp.SF + temp.QF + temp.BF + temp.UF + temp.RF;
            temp.DF = ZVY(temp.ZF, temp.GF);
            temp.MF = temp.DF + temp.JF;
            // HF reads FY before FY is recomputed below, so it holds the value FY had on entry
            // rather than this run's sum.
            temp.HF = temp.FY; // Line 22a
            temp.IA = temp.HF + temp.OF; // Line 22c
            temp.YA = ZVY(temp.TF, temp.IA); // Line 23b
            temp.CA = temp.MF; // Line 26a
            if (temp.CA > temp.YA)
            {
                temp.CA = temp.YA;
            }

            // Line 26b
            temp.FA = ZVY(temp.MF, temp.CA);
            temp.AY = temp.CA;
            // B and Z are halves of U and N, and both enter the FY sum.
            temp.B = temp.U * 0.5;
            temp.Z = temp.N * 0.5;

            //Line 28
            temp.FY = temp.K + temp.S + temp.Q + temp.B + temp.R + temp.Z + temp.E + temp.D + temp.M + temp.T + temp.YY + temp.CY;

            //Line 33 (this line referred to in sum of current year amounts from line 33 g )
            temp.VY = temp.FY + temp.AY;
            // The JU check routes the row's total VY into K of the TP_D207 row and otherwise into
            // U; either way the amount is added, not assigned.
            if (OVY(temp, "JU"))
            {
                tP590.K += temp.VY; // credit values from lines 33a-g in same order as sheets for each part res
                return;
            }

            tP590.U += temp.VY;
        }

        // Part 11 and Part 7. Last 5: 24 - 28 , FIRST5: 35 - 39. We don't check empty boxes!
        private void RNY(int index)
        {
            // An index past the last TP64_3 row is ignored.
            if (BK.TP64_3.Rows.Count <= index)
            {
                return;
            }

            TaxQCDataRep.ENW tP643 = (TaxQCDataRep.ENW)BK.TP64_3.Rows[index];
            if (!tP643.YF())
            {
                string address_Str = tP643.L;
                // When B is present, it is split after its third character and appended after a
                // comma unless L already ends with one; L = "12 Road" and B = "ABC123" give "12
                // Road, ABC 123", which is then cut to 68 characters if it reaches 69 or more.
                if (!tP643.BF())
                {
                    address_Str = address_Str + (address_Str.EndsWith(",") ? string.Empty : ", ")
                        + tP643.B.Substring(0, 3) + " " + tP643.B.Substring(3);
                }

                if (address_Str.Length < 69)
                {
                    tP643.U = address_Str;
                }
                else
                {
                    tP643.U = address_Str.Substring(0, 68);
                }
            }
            // Q is rebuilt as "K, S" only when both the VF and PF checks are false.
            if (!tP643.VF() && !tP643.PF())
            {
                tP643.Q = tP643.K + ", " + tP643.S;
            }
        }
        #endregion

        /// <summary>
        /// Reads RK.VW, which NNY overwrites at its end, so the result depends on whether NNY has
        /// already run.
        /// </summary>
        public bool ZNY => RAY(RK.VW);

        #region method TP726_7

        // There are no other locations that calculate the PHL 726
        /// <summary>
        /// Line by line calculations for the TP 726 and TP 727.
        /// </summary>
        private void NNY()
        {
            // Row 0 of TP726_7 and TP_G and row N of the T657 tables and of the user schedule feed
            // the calculation; the T657P3 row is indexed but its value is discarded.
            TaxQCDataRep.DNW tP726 = (TaxQCDataRep.DNW)BK.TP726_7.Rows[0];
            TaxDataRep.BOV T657P1 = (TaxDataRep.BOV)Z.PA.T657P1.Rows[N];
            TaxDataRep.UOV T657P2 = (TaxDataRep.UOV)Z.PA.T657P2.Rows[N];
            _ = Z.PA.T657P3.Rows[N];
            TaxQCDataRep.LZW tP = (TaxQCDataRep.LZW)BK.TP_G.Rows[0];
            TaxDataRep.UIW SA3 = (TaxDataRep.UIW)Z.PA.UserSchedule3.Rows[N];

            // tp?paperwork sheet entries
            // taken from PHL705Paperwork.aip. Estimate section
            tP726.PY = ZVY(tP726.VY, tP726.WY);
            // Each pair of ZVY calls first combines two entry cells and then combines a third with
            // that result; here VY and WY give PY, then LY and PY give KY.
            tP726.KY = ZVY(tP726.LY, tP726.PY);

            // Part 1
            tP726.XY = ZVY(tP726.QY, tP726.BY);
            tP726.RY = ZVY(tP726.UY, tP726.XY);
            tP726.DY = ZVY(tP726.NY, tP726.GY);
            tP726.JY = ZVY(tP726.EY, tP726.DY);
            tP726.YC = ZVY(tP726.TY, tP726.HY);
            tP726.CC = ZVY(tP726.OY, tP726.YC);
            tP726.SC = ZVY(tP726.VC, tP726.WC);
            tP726.UC = ZVY(tP726.KC, tP726.SC);

            // Part 2 before part 1
            // Part 2
            tP726.HC = ZVY(tP726.JC, tP726.MC);
            // OC and EC are needed early because IY below sums them together with the Part 1
            // results.
            tP726.OC = ZVY(tP726.TC, tP726.HC);

            // Part 3 before part 1
            tP726.GC = ZVY(tP726.RC, tP726.ZC);
            tP726.EC = ZVY(tP726.NC, tP726.GC);

            // Part 4
            tP726.W = ZVY(tP.EY, tP.JY);
            // W is raised to LY whenever LY is larger; V and P are then the NVY results of W and
            // LY with 0.5.
            if (tP.LY > tP726.W)
            {
                tP726.W = tP.LY;
            }

            tP726.V = NVY(tP726.W, 0.5); // PHL 705B has calculation
            tP726.P = NVY(tP.LY, 0.5);

            // Par 5
            tP726.K = tP.OY - (SVY((DataTable)BK.RL16, "X521") - SVY((DataTable)BK.RL16, "D928")) * 0.5;
            // K is OY less half the difference of the X521 and D928 values from RL16, floored at
            // 0; OY = 1000 with SVY results of 600 and 200 gives 800.
            if (tP726.K < 0)
            {
                tP726.K = 0;
            }

            // Q is V capped at K.
            tP726.Q = tP726.V;
            if (tP726.Q > tP726.K)
            {
                tP726.Q = tP726.K;
            }

            // Part 6
            tP726.B = RK.OV;
            // U combines OY with V, R combines RK.OV with U, and N adds RK.GA to R.
            tP726.U = ZVY(tP.OY, tP726.V);
            tP726.R = ZVY(tP726.B, tP726.U);
            tP726.Z = RK.GA;
            tP726.N = tP726.R + tP726.Z;

            // Part 8
            tP726.E = ZVY(tP726.Q, tP726.N);
            // D sums the second cell of each of the seven entry pairs above, and M adds Q to it.
            tP726.D = tP726.WY + tP726.BY + tP726.GY + tP726.HY + tP726.WC + tP726.MC + tP726.ZC;
            tP726.M = tP726.D + tP726.Q;

            // Line 9
            tP726.IY = tP726.KY + tP726.RY + tP726.JY + tP726.CC + tP726.UC + tP726.OC + tP726.EC;

            // Line 10
            tP726.CY = tP726.SY + tP726.ZY + tP726.MY + tP726.FC + tP726.XC + tP726.IF + tP726.DC;

            // Line 11
            tP726.FY = tP726.T + tP726.O + tP726.IY + tP726.YY + tP726.N + tP726.CY;

            // Line 12. moved here from within
            tP726.AY = ZVY(tP726.M, tP726.FY);

            // Line 13-20
            tP726.YF = VP; // Line 14
            // YF starts at VP and switches to AP only when PA is false, OVY accepts VY, and either
            // VA is true or OVY rejects AY.
            if (!tP.PA() && OVY(tP.VY) && (tP.VA() || !OVY(tP.AY)))
            {
                tP726.YF = AP; // Line 13
            }

            tP726.CF = tP726.SY; // Line 15
            // AF = 400 gives FF = 300, and WF = 300 gives VF = 200.
            tP726.FF = tP726.AF * 3 / 4; // Line 16
            tP726.VF = tP726.WF * 2 / 3; // Line 17

            // PF is half of SF / KF and is 0 whenever KF is 0.001 or less, including negative
            // values; SF = 50 and KF = 200 give 0.125.
            if (tP726.KF > 0.001) // divide by zero check
            {
                tP726.PF = tP726.SF / tP726.KF * 0.5; // Line 18
            }
            else
            {
                tP726.PF = 0; // Line 18
            }

            tP726.BF = tP726.UF * 2 / 3; // Line 19
            tP726.XF = tP726.CF + tP726.FF + tP726.VF + tP726.PF + tP726.QF + tP726.BF; // Line 20
            tP726.RF = ZVY(tP726.YF, tP726.XF); // Line 21
            tP726.ZF = tP726.XF;

            // Line 22
            tP726.KV = tP726.V;
            // KV is V floored at 0 and becomes the cap of the last tier.
            if (tP726.KV < 0)
            { // EQ on ~ 148
                tP726.KV = 0;
            }

            tP726.KA = tP726.XF; // Line 23a in attachment
            // Each tier takes the ZVY result of a fixed figure and the running total, caps it by
            // the tier's own cell (CV, FV, AV, VV, WV, PV, then KV), and adds the capped amount to
            // the running total that the next tier starts from. For example, KA = 370000, a ZVY
            // result of 5000 and CV = 3000 give QV = 3000 and QA = 373000.
            tP726.EA = ZVY(375000, tP726.KA);

            // rule down for 23d
            tP726.QV = tP726.EA;
            if (tP726.QV > tP726.CV)
            { // EQ on ~ 155
                tP726.QV = tP726.CV;
            }

            tP726.QA = tP726.KA + tP726.QV; // Line 24a
            tP726.DA = ZVY(400000, tP726.QA);

            tP726.BV = tP726.DA;
            if (tP726.BV > tP726.FV)
            { // EQ on ~ 164
                tP726.BV = tP726.FV;
            }

            tP726.BA = tP726.QA + tP726.BV; // Line 25a
            tP726.JA = ZVY(406800, tP726.BA);
            tP726.UV = tP726.JA;
            if (tP726.UV > tP726.AV)
            { // EQ on ~ 173
                tP726.UV = tP726.AV;
            }

            tP726.XA = tP726.BA + tP726.UV; // Line 25b
            tP726.TA = ZVY(412088, tP726.XA);
            tP726.XV = tP726.TA;
            if (tP726.XV > tP726.VV)
            { // EQ on ~ 182
                tP726.XV = tP726.VV;
            }

            tP726.RA = tP726.XA + tP726.XV; // Line 25c
            tP726.HA = ZVY(417858, tP726.RA);
            tP726.RV = tP726.HA;
            if (tP726.RV > tP726.WV)
            { // EQ on ~ 188
                tP726.RV = tP726.WV;
            }

            tP726.ZA = tP726.RA + tP726.RV; // Line 25d
            tP726.OA = ZVY(424126, tP726.ZA);
            tP726.ZV = tP726.OA;
            if (tP726.ZV > tP726.PV)
            {
                tP726.ZV = tP726.PV;
            }

            tP726.NA = tP726.ZA + tP726.ZV; // Line 25e
            tP726.IV = ZVY(433456, tP726.NA);
            tP726.NV = tP726.IV;
            if (tP726.NV > tP726.KV)
            {
                tP726.NV = tP726.KV;
            }

            tP726.GA = tP726.NA + tP726.NV; // Line 25f
            // The last tier's ZVY result is copied to GV and is capped later by SV rather than by
            // a tier cell.
            tP726.YV = ZVY(500000, tP726.GA); // Line 48(f) in 657 attachment.
            tP726.GV = tP726.YV; // Line 36

            // Line 27
            tP726.SV = NVY(SA3.JY, 0.5); // sch3.row[0].jy
            // SV adds L and the final running total GA to the NVY result of the schedule's JY,
            // adds the NVY result of GY with 0.5 only when GY is positive, and is floored at 0.
            tP726.SV = tP726.SV + tP726.L + tP726.GA;
            if (tP.GY > 0)
            {
                tP726.SV += NVY(tP.GY, 0.5);
            }

            if (tP726.SV < 0)
            {
                tP726.SV = 0;
            }

            // Line 36 check and write to row
            if (tP726.GV > tP726.SV)
            {
                tP726.GV = tP726.SV;
            }

            // Line 29
            tP726.GF = tP726.QV + tP726.BV + tP726.UV + tP726.XV + tP726.RV + tP726.ZV + tP726.NV + tP726.GV;
            tP726.DF = tP726.GF + tP726.ZF; // Line 30
            // JF is E reduced to the smallest of AY, RF and GF; E = 900, AY = 700, RF = 800 and GF
            // = 650 give 650.
            tP726.JF = tP726.E; // Line 31
            if (tP726.JF > tP726.AY)
            { // m3
                tP726.JF = tP726.AY;
            }

            if (tP726.JF > tP726.RF)
            { // line21
                tP726.JF = tP726.RF;
            }

            if (tP726.JF > tP726.GF)
            { // line30
                tP726.JF = tP726.GF;
            }

            // Line 32
            double tempCalc = T657P1.IY;
            // MF is the smallest of IY and GY from the T657P1 row and WF from the T657P2 row.
            if (tempCalc > T657P1.GY)
            {
                tempCalc = T657P1.GY;
            }

            if (tempCalc > T657P2.WF)
            {
                tempCalc = T657P2.WF;
            }

            tP726.MF = tempCalc;

            // Line 35
            tP726.TF = T657P2.PY;

            // Line 36 is above
            // Part 14
            // Line 37
            if (tP726.JF <= tP726.TF)
            {
                // HF is JF when JF does not exceed TF or when EAY holds for MF and TF, and TF
                // otherwise; JF = 500, TF = 400 and EAY false give 400.
                tP726.HF = tP726.JF;
            }
            else if (EAY(tP726.MF, tP726.TF))
            { // line 32
                tP726.HF = tP726.JF;
            }
            else
            {
                tP726.HF = tP726.TF;
            }

            //Line 38
            double PrevYearExcessPTLoss = 0;
            double TaxableIncome = 0;

            // When JF is at most TF, both bounds equal JF; above TF, an EAY match keeps JF as
            // TaxableIncome but TF as PrevYearExcessPTLoss, and otherwise both equal TF.
            if (tP726.JF <= tP726.TF)
            {
                PrevYearExcessPTLoss = TaxableIncome = tP726.JF;
            }
            else
            {
                if (tP726.JF > tP726.TF)
                {
                    if (EAY(tP726.MF, tP726.TF))
                    {
                        TaxableIncome = tP726.JF;
                        PrevYearExcessPTLoss = tP726.TF;
                    }
                    else
                    {
                        PrevYearExcessPTLoss = TaxableIncome = tP726.TF;
                    }
                }
            }

            // WA is assigned only when GU is true or OVY rejects PA; otherwise it keeps its
            // earlier value and is still clamped below.
            if (tP726.GU() || !OVY(tP726.PA))
            {
                if (EAY(tP726.MF, tP726.TF))
                {
                    // This reads the value RK.VW holds on entry, before this method overwrites it;
                    // UP = 30 and VW = 100 give (30 + 15) / 0.15 = 300.
                    double taxableAllocated = (RK.UP + RK.VW * 0.15) / 0.15;
                    if (taxableAllocated < TaxableIncome)
                    {
                        tP726.WA = taxableAllocated;
                    }
                    else
                    {
                        tP726.WA = TaxableIncome;
                    }
                }
                else
                {
                    tP726.WA = TaxableIncome;
                }
            }

            // Line 38
            if (tP726.WA > TaxableIncome)
            {
                tP726.WA = TaxableIncome;
            }

            // Together with the check above, this keeps WA between the two bounds; the lower bound
            // never exceeds the upper one, because each branch sets it equal to TaxableIncome or
            // to TF below JF.
            if (tP726.WA < PrevYearExcessPTLoss)
            {
                tP726.WA = PrevYearExcessPTLoss;
            }

            // credit earned for line 40e as 657:e
            RK.VW = tP726.WA;
        }
        #endregion

        /// <summary>
        /// Validates XML during conversion for TP 657/726
        /// </summary>
        /// <param name="sender">object initiating method</param>
        /// <param name="e">schema validation event arguments.</param>
        public static void GNY(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            // Each event appends its message and a CRLF to the static V and increments the static
            // C, so both accumulate across calls, and nothing here clears them.
            V = V + e.Message + "\r\n";
            C++;
        }

        /// <param name="doc"></param>
        public void ENY(System.Xml.XmlDocument doc)
        {
        }
    }
}
