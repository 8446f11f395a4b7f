/*
 * Computes the figures of the first row of BK.TP_J and then checks them. BMY picks a ceiling and a
 * rate, builds twelve capped sums and their totals, and derives a final amount. It publishes that
 * amount to RK.HK, where an override may replace it, and publishes match counts to NK. The UMY
 * property, read once by BMY, recomputes T and O on every row of BK.TPZ1029MD5, returns the sum of
 * O, and rewrites row text as a side effect. XMY adds messages using values that BMY stored on the
 * row and in RK.HK, so its checks reflect the last BMY run. RMY combines HK.XV, RK.QK and RK.KK
 * into a boolean.
 */
using ZenleRex;
using ZenleRex.TaxEngine2019;
using System;
using System.Collections.Specialized;

namespace A
{
    public partial class FYA : WFL
    {
        #region Private Methods

        /// <summary>
        /// Works in a fixed order: ceiling and rate first, then the twelve capped sums and their
        /// comparisons, then totals that feed the final amount. Later steps read fields that
        /// earlier steps wrote on the same row, so the blocks cannot be reordered freely. Only row
        /// 0 of BK.TP_J is read and written.
        /// </summary>
        private void BMY()
        {
            TaxQCDataRep.SZW schedule = (TaxQCDataRep.SZW)BK.TP_J.Rows[0];

            // QX is the default ceiling and stays when neither code matches either prefix.
            double ceiling = QX;

            QMY(schedule);

            // When KL() is true (QL() for the second code), the code becomes an empty string, so
            // every prefix test below fails for it.
            string codeB = schedule.KL() ? "" : schedule.P;
            string codeC = schedule.QL() ? "" : schedule.K;
            // The ramt flags accept either of two prefixes, while the single flags accept only the
            // first one, so a true single flag always implies a true ramt flag.
            bool ramtB = codeB.StartsWith(JVL.V(1009)) || codeB.StartsWith(JVL.V(3930));
            bool ramtC = codeC.StartsWith(JVL.V(1009)) || codeC.StartsWith(JVL.V(3930));
            bool singleB = codeB.StartsWith(JVL.V(1009));
            bool singleC = codeC.StartsWith(JVL.V(1009));

            // Both codes match: RX when both use the first prefix, XX when exactly one does, UX
            // when neither does. Example: codeB with the first prefix and codeC with the second
            // gives ramtB = ramtC = true, singleB = true and singleC = false, which selects XX.
            if (ramtB && ramtC)
            {
                if (singleB && singleC)
                {
                    ceiling = RX;
                }
                else
                {
                    if (singleB || singleC)
                    {
                        ceiling = XX;
                    }
                    else
                    {
                        ceiling = UX;
                    }
                }
            }
            else
            {
                if (ramtB || ramtC)
                {
                    // Only one code matches here, so singleB || singleC tells whether that code
                    // uses the first prefix: BX if so, otherwise QX again.
                    ceiling = singleB || singleC ? BX : QX;
                }
            }

            // Rate starts at AX. With DVY false and OVY true for the first key it becomes VX, and
            // the second branch is then skipped. Otherwise, when VAY() and WAY() are both at least
            // 70 it becomes WX, raised to LX when OVY holds for either key.
            double rate = AX;
            if (!DVY && OVY(schedule, JVL.V(26970)))
            {
                rate = VX;
            }
            else if (VAY() >= 70 && WAY() >= 70)
            {
                rate = WX;
                if (OVY(schedule, JVL.V(26970)) || OVY(schedule, JVL.V(26977)))
                {
                    rate = LX;
                }
            }

            // matchCount counts sums that EAY pairs with JA, with JA itself counting as one when
            // ZAY(JA) holds. firstAmount and firstCount record the first other sum passing ZAY and
            // how many later sums EAY pairs with it. noFirst stays true until that first amount is
            // recorded.
            int matchCount = 0;
            double firstAmount = 0.0;
            int firstCount = 0;
            bool noFirst = true;

            // GV and MV are limited to GX here, before PX scales them further down.
            if (schedule.GV > GX)
            {
                schedule.GV = GX;
            }
            if (schedule.MV > GX)
            {
                schedule.MV = GX;
            }

            // KV through XV are six group totals of twelve fields each. Each of the twelve sums
            // below takes the same position from every group; for example, JA adds the first field
            // of each group (RY, CC, EC, VF, DF, WA).
            schedule.KV = schedule.RY + schedule.ZY + schedule.NY + schedule.GY + schedule.EY + schedule.DY
                + schedule.JY + schedule.MY + schedule.TY + schedule.HY + schedule.OY + schedule.YC;
            schedule.SV = schedule.CC + schedule.FC + schedule.VC + schedule.WC + schedule.KC + schedule.SC
                + schedule.UC + schedule.XC + schedule.RC + schedule.ZC + schedule.NC + schedule.GC;
            schedule.QV = schedule.EC + schedule.DC + schedule.JC + schedule.MC + schedule.TC + schedule.HC
                + schedule.OC + schedule.IF + schedule.YF + schedule.CF + schedule.FF + schedule.AF;
            schedule.BV = schedule.VF + schedule.WF + schedule.PF + schedule.KF + schedule.SF + schedule.QF
                + schedule.BF + schedule.UF + schedule.XF + schedule.RF + schedule.ZF + schedule.GF;
            schedule.UV = schedule.DF + schedule.JF + schedule.MF + schedule.TF + schedule.HF + schedule.OF
                + schedule.IA + schedule.YA + schedule.CA + schedule.FA + schedule.AA + schedule.VA;
            schedule.XV = schedule.WA + schedule.PA + schedule.KA + schedule.QA + schedule.BA + schedule.XA
                + schedule.RA + schedule.ZA + schedule.NA + schedule.GA + schedule.EA + schedule.DA;

            schedule.JA = schedule.RY + schedule.CC + schedule.EC + schedule.VF + schedule.DF + schedule.WA;

            // Each sum is tested by HAY against its own base times rate and replaced by that
            // product when HAY reports true. For example, FY = 1000 and rate = 0.5 give a
            // replacement value of 500.
            if (HAY(schedule.JA, schedule.FY * rate))
            {
                schedule.JA = schedule.FY * rate;
            }
            if (ZAY(schedule.JA))
            {
                matchCount = 1;
            }

            schedule.TA = schedule.ZY + schedule.FC + schedule.DC + schedule.WF + schedule.JF + schedule.PA;

            if (HAY(schedule.TA, schedule.AY * rate))
            {
                schedule.TA = schedule.AY * rate;
            }
            // No noFirst test is needed here: TA is the first sum compared after JA, so noFirst is
            // still true.
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.TA))
            {
                matchCount++;
            }
            else if (ZAY(schedule.TA))
            {
                firstAmount = schedule.TA;
                noFirst = false;
                firstCount = 1;
            }

            schedule.HA = schedule.NY + schedule.VC + schedule.JC + schedule.PF + schedule.MF + schedule.KA;

            if (HAY(schedule.HA, schedule.VY * rate))
            {
                schedule.HA = schedule.VY * rate;
            }
            // The same pattern repeats for the remaining ten sums. A match with JA increments
            // matchCount; otherwise the first sum passing ZAY becomes firstAmount; otherwise a sum
            // that EAY pairs with firstAmount increments firstCount, and only while
            // RAY(firstAmount) holds.
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.HA))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.HA))
            {
                firstAmount = schedule.HA;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.HA) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.OA = schedule.GY + schedule.WC + schedule.MC + schedule.KF + schedule.TF + schedule.QA;

            if (HAY(schedule.OA, schedule.WY * rate))
            {
                schedule.OA = schedule.WY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.OA))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.OA))
            {
                firstAmount = schedule.OA;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.OA) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.IV = schedule.EY + schedule.KC + schedule.TC + schedule.SF + schedule.HF + schedule.BA;

            if (HAY(schedule.IV, schedule.LY * rate))
            {
                schedule.IV = schedule.LY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.IV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.IV))
            {
                firstAmount = schedule.IV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.IV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.YV = schedule.DY + schedule.SC + schedule.HC + schedule.QF + schedule.OF + schedule.XA;

            if (HAY(schedule.YV, schedule.PY * rate))
            {
                schedule.YV = schedule.PY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.YV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.YV))
            {
                firstAmount = schedule.YV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.YV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.CV = schedule.JY + schedule.UC + schedule.OC + schedule.BF + schedule.IA + schedule.RA;

            if (HAY(schedule.CV, schedule.KY * rate))
            {
                schedule.CV = schedule.KY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.CV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.CV))
            {
                firstAmount = schedule.CV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.CV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.FV = schedule.MY + schedule.XC + schedule.IF + schedule.UF + schedule.YA + schedule.ZA;

            if (HAY(schedule.FV, schedule.SY * rate))
            {
                schedule.FV = schedule.SY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.FV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.FV))
            {
                firstAmount = schedule.FV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.FV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.AV = schedule.TY + schedule.RC + schedule.YF + schedule.XF + schedule.CA + schedule.NA;

            if (HAY(schedule.AV, schedule.QY * rate))
            {
                schedule.AV = schedule.QY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.AV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.AV))
            {
                firstAmount = schedule.AV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.AV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.VV = schedule.HY + schedule.ZC + schedule.CF + schedule.RF + schedule.FA + schedule.GA;

            if (HAY(schedule.VV, schedule.BY * rate))
            {
                schedule.VV = schedule.BY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.VV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.VV))
            {
                firstAmount = schedule.VV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.VV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.WV = schedule.OY + schedule.NC + schedule.FF + schedule.ZF + schedule.AA + schedule.EA;

            if (HAY(schedule.WV, schedule.UY * rate))
            {
                schedule.WV = schedule.UY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.WV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.WV))
            {
                firstAmount = schedule.WV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.WV) && RAY(firstAmount))
            {
                firstCount++;
            }

            schedule.PV = schedule.YC + schedule.GC + schedule.AF + schedule.GF + schedule.VA + schedule.DA;

            if (HAY(schedule.PV, schedule.XY * rate))
            {
                schedule.PV = schedule.XY * rate;
            }
            if (ZAY(schedule.JA) && EAY(schedule.JA, schedule.PV))
            {
                matchCount++;
            }
            else if (noFirst && ZAY(schedule.PV))
            {
                firstAmount = schedule.PV;
                noFirst = false;
                firstCount = 1;
            }
            else if (EAY(firstAmount, schedule.PV) && RAY(firstAmount))
            {
                firstCount++;
            }

            // The counts go to NK only after all twelve sums are processed, since every later sum
            // could still change them.
            NK.DP = firstAmount;
            NK.NP = matchCount;
            NK.OP = firstCount;

            schedule.RV = schedule.JA + schedule.TA + schedule.HA + schedule.OA + schedule.IV + schedule.YV
                + schedule.CV + schedule.FV + schedule.AV + schedule.VV + schedule.WV + schedule.PV;

            // ZV keeps its stored value only when UEY is true and WAY() is at least 70; otherwise
            // it is cleared before being added into NV.
            if (!UEY || WAY() < 70)
            {
                schedule.ZV = 0.0;
            }

            schedule.NV = schedule.RV + schedule.ZV;

            // Two parallel chains: GV and MV, already limited to GX, are scaled by PX and then
            // multiplied by DV and HV. For example, GV = 2, PX = 3 and DV = 4 give EV = 6 and JV =
            // 24.
            schedule.EV = schedule.GV * PX;
            schedule.JV = schedule.EV * schedule.DV;

            schedule.TV = schedule.MV * PX;
            schedule.OV = schedule.TV * schedule.HV;

            schedule.IW = schedule.JV + schedule.OV;

            // Reading UMY rewrites the rows of BK.TPZ1029MD5, so those rows are refreshed whenever
            // this line runs.
            schedule.YW = UMY;

            schedule.BW = schedule.CW + schedule.FW + schedule.AW + schedule.VW;

            schedule.UW = schedule.NV + schedule.IW + schedule.YW + schedule.BW;

            // XW, RW and GW are all zero unless NAY(CY) holds, and RW also needs UEY. When NAY(CY)
            // fails, GW is set to 0 directly instead of going through ZVY.
            if (NAY(schedule.CY))
            {
                schedule.XW = RK.KV;
            }
            else
            {
                schedule.XW = 0.0;
            }

            if (UEY && NAY(schedule.CY))
            {
                schedule.RW = RK.AY;
            }
            else
            {
                schedule.RW = 0.0;
            }

            schedule.ZW = schedule.XW + schedule.RW;

            schedule.NW = KX;

            if (NAY(schedule.CY))
            {
                schedule.GW = ZVY(schedule.ZW, schedule.NW);
            }
            else
            {
                schedule.GW = 0.0;
            }

            // DW comes from UW through NVY with SX and is then limited to the ceiling chosen at
            // the start of the method.
            schedule.EW = schedule.UW;
            schedule.DW = NVY(schedule.EW, SX);
            if (schedule.DW > ceiling)
            {
                schedule.DW = ceiling;
            }

            // The same two keys that can raise the rate to LX also clear MW here, so GW does not
            // reach JW in that case.
            if (OVY(schedule, JVL.V(26970)) || OVY(schedule, JVL.V(26977)))
            {
                schedule.MW = 0.0;
            }
            else
            {
                schedule.MW = schedule.GW;
            }

            schedule.JW = NVY(schedule.MW, NX);
            schedule.TW = ZVY(schedule.DW, schedule.JW);

            // TW is limited to ZX before it is published.
            if (schedule.TW > ZX)
            {
                schedule.TW = ZX;
            }
            // RK.HK receives the limited TW. The block below may replace RK.HK, but never
            // schedule.TW, with the override amount.
            RK.HK = schedule.TW;

            // The override applies only when RAY(overrideAmount) and NAY(TW) hold and all three
            // pairs pass: IL with V, FL with W, and WL with L. Each pair needs its check to be
            // false and its field to equal the same JVL.V(513) text. Any failed test leaves RK.HK
            // at TW.
            double overrideAmount = SVY(BK.RL19, JVL.V(15888));
            if (RAY(overrideAmount))
            {
                if (NAY(schedule.TW))
                {
                    if (!schedule.IL())
                    {
                        if (schedule.V.Equals(JVL.V(513)))
                        {
                            if (!schedule.FL())
                            {
                                if (schedule.W.Equals(JVL.V(513)))
                                {
                                    if (!schedule.WL())
                                    {
                                        if (schedule.L.Equals(JVL.V(513)))
                                        {
                                            RK.HK = overrideAmount;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Computed afresh on every read. It walks the rows of BK.TPZ1029MD5, stores T and O on
        /// each, and returns the sum of O. P and B are rewritten only on rows where RAY(O) holds;
        /// other rows keep their earlier text.
        /// </summary>
        private double UMY {
            get {
                double total = 0;
                for (int index = 0; index < BK.TPZ1029MD5.Rows.Count; index++)
                {
                    TaxQCDataRep.QGW row = (TaxQCDataRep.QGW)BK.TPZ1029MD5.Rows[index];
                    // An M of 0.001 or below gives T = 0 instead of dividing by a near-zero value;
                    // for example, D = 25 and M = 75 give T = 33.333….
                    if (row.M > 0.001)
                    {
                        row.T = row.D / row.M * 100.0;
                    }
                    else
                    {
                        row.T = 0.0;
                    }
                    // T is truncated to two decimals and turned into a fraction before NVY. For
                    // example, T = 33.3333 gives (int)3333.33 = 3333, then 0.3333.
                    row.O = NVY(row.E, (int)(row.T * 100.0) / 10000.0);
                    total += row.O;
                    if (RAY(row.O))
                    {
                        // P is built from K, S and Q, and B from U and R. A piece is skipped when
                        // its paired check (SY, BY, XY, GY, DY) is true or the piece is empty.
                        // JVL.V(224) follows K, S and U, but not Q or R.
                        row.P = "";
                        string text = "";
                        if (!row.SY())
                        {
                            if (row.K.Length > 0)
                            {
                                text = row.K + JVL.V(224);
                            }
                        }
                        if (!row.BY())
                        {
                            if (row.S.Length > 0)
                            {
                                text = text + row.S + JVL.V(224);
                            }
                        }
                        if (!row.XY() && row.Q.Length > 0)
                        {
                            text += row.Q;
                        }
                        row.P = text;

                        text = "";
                        if (!row.GY())
                        {
                            if (row.U.Length > 0)
                            {
                                text = row.U + JVL.V(224);
                            }
                        }
                        if (!row.DY())
                        {
                            if (row.R.Length > 0)
                            {
                                text += row.R;
                            }
                        }
                        row.B = text;
                    }
                }

                return total;
            }
        }

        /// <summary>
        /// Only appends to the caller's collection and never removes entries. It reads RK.HK and
        /// the RV, IW, UW, TW and YW fields that BMY stores on row 0, so those checks use whatever
        /// the last BMY run left.
        /// </summary>
        private void XMY(StringCollection messages)
        {
            TaxQCDataRep.SZW schedule = (TaxQCDataRep.SZW)BK.TP_J.Rows[0];

            string codeB = schedule.KL() ? "" : schedule.P;
            string codeC = schedule.QL() ? "" : schedule.K;

            // Added when RK.HK exceeds 1 while VAY() is under 70.
            if (RK.HK > 1)
            {
                if (VAY() < 70)
                {
                    messages.Add(BKW.S(SKW.ScheduleJAndLess70));
                }
            }

            // When RAY(CY) holds, at most one of the two CY messages is added. The TPZ1029 message
            // wins when YW is also set; otherwise the error is added if any listed field is filled
            // or any computed total passes RAY.
            if (RAY(schedule.CY) && RAY(schedule.YW))
            {
                messages.Add(BKW.S(SKW.ScheduleJLine2TPZ1029));
            }
            else if (RAY(schedule.CY))
            {
                if (!schedule.IP() && schedule.N.Length > 0 || 
                    !schedule.UL() && OVY(schedule.S) ||
                    !schedule.RL() && schedule.Q.Length > 0 ||
                    !schedule.GL() && schedule.B.Length > 0 ||
                    !schedule.HL() && schedule.Z.Length > 0 || 
                    !schedule.HL() && schedule.Z.Length > 0 ||
                    !schedule.FP() && schedule.E.Length > 0 || 
                    RAY(schedule.RV) ||
                    RAY(schedule.IW) ||
                    RAY(schedule.UW) ||
                    RAY(schedule.TW))
                {
                    messages.Add(BKW.S(SKW.ScheduleJLine2Error));
                }
            }

            // Box6Error needs both L and S to start with the first prefix, each with its own check
            // (WL, UL) false.
            if (!schedule.WL())
            {
                if (schedule.L.StartsWith(JVL.V(1009)))
                {
                    if (!schedule.UL())
                    {
                        if (schedule.S.StartsWith(JVL.V(1009)))
                        {
                            messages.Add(BKW.S(SKW.Box6Error));
                        }
                    }
                }
            }

            // DV and HV together may not exceed 12; for example, DV = 8 and HV = 5 sum to 13 and
            // add the message.
            if (schedule.DV + schedule.HV > 12)
            {
                messages.Add(BKW.S(SKW.SchedJLine32Error));
            }
            // Bounds are written in hundredths and divided by 100, so the first range is 150 to
            // 375 and the fourth is 100 to 800.
            double minFirst = 15000.0 / 100.0;
            double maxFirst = 37500.0 / 100.0;

            double minSecond = 5000.0 / 100.0;
            double maxSecond = 12500.0 / 100.0;

            double minThird = 5000.0 / 100.0;
            double maxThird = 12500.0 / 100.0;

            double minFourth = 10000.0 / 100.0;
            double maxFourth = 80000.0 / 100.0;

            double minFifth = 10000.0 / 100.0;
            double maxFifth = 25000.0 / 100.0;

            double minSixth = 10000.0 / 100.0;
            double maxSixth = 60000.0 / 100.0;

            double share;

            // share is 0.2 only when both codes start with the first prefix; if either code lacks
            // it, share is 0.1.
            if (!codeB.StartsWith(JVL.V(1009)) || !codeC.StartsWith(JVL.V(1009)))
            {
                share = 0.1;
            }
            else
            {
                share = 0.2;
            }

            // Messages show monthLabels entries when YAL.K equals XFL.A; otherwise the key text
            // itself is shown.
            bool useLongNames = YAL.K == XFL.A;

            string[] monthKeys = {
            JVL.V(26886),
            JVL.V(26893),
            JVL.V(26900),
            JVL.V(26907),
            JVL.V(26914),
            JVL.V(26921),
            JVL.V(26928),
            JVL.V(26935),
            JVL.V(26942),
            JVL.V(26949),
            JVL.V(26956),
            JVL.V(26963)
        };

            string[] monthLabels = {
            JVL.V(26984),
            JVL.V(26999),
            JVL.V(27014),
            JVL.V(27023),
            JVL.V(27034),
            JVL.V(27041),
            JVL.V(27050),
            JVL.V(27065),
            JVL.V(27074),
            JVL.V(27093),
            JVL.V(27108),
            JVL.V(27125)
        };

            // One field name per month, in the same order as monthKeys.
            string[] limitKeys = {
            JVL.V(5463),
            JVL.V(4230),
            JVL.V(4810),
            JVL.V(4936),
            JVL.V(4686),
            JVL.V(3713),
            JVL.V(3726),
            JVL.V(4727),
            JVL.V(4753),
            JVL.V(4766),
            JVL.V(4182),
            JVL.V(4275)
        };


            // Each month's fields are named by appending a suffix to its key. The range checks run
            // only when both the month amount and the value pass RAY.
            for (int month = 0; month < 12; month++)
            {
                double amount = BAY(BK.TP_J, monthKeys[month] + JVL.V(489));

                // maxSixth grows across months and is never reset. Each month's sixth check
                // therefore allows 600 plus share times that month's amount and all earlier ones;
                // for example, share 0.1 with amounts 1000 and 2000 gives limits of 700 and then
                // 900.
                maxSixth += amount * share;

                string label;
                if (useLongNames)
                {
                    label = monthLabels[month];
                }
                else
                {
                    label = monthKeys[month];
                }

                double value = BAY(BK.TP_J, monthKeys[month] + JVL.V(492));
                if (RAY(amount))
                {
                    if (RAY(value))
                    {
                        if (value < minFirst || value > maxFirst)
                        {
                            messages.Add(BKW.B(SKW.TPJ_ERR1, label, JVL.V(492)));
                        }
                    }
                }

                value = BAY(BK.TP_J, monthKeys[month] + JVL.V(495));
                if (RAY(amount))
                {
                    if (RAY(value))
                    {
                        if (value < minSecond || value > maxSecond)
                        {
                            messages.Add(BKW.B(SKW.TPJ_ERR1, label, JVL.V(495)));
                        }
                    }
                }

                value = BAY(BK.TP_J, monthKeys[month] + JVL.V(1598));
                if (RAY(amount) && RAY(value) && (value < minThird || value > maxThird))
                {
                    messages.Add(BKW.B(SKW.TPJ_ERR1, label, JVL.V(1598)));
                }

                value = BAY(BK.TP_J, monthKeys[month] + JVL.V(1606));
                if (RAY(amount))
                {
                    if (RAY(value) && RAY(value) && (value < minFourth || value > maxFourth))
                    {
                        messages.Add(BKW.B(SKW.TPJ_ERR1, label, JVL.V(1606)));
                    }
                }

                value = BAY(BK.TP_J, monthKeys[month] + JVL.V(1614));
                if (RAY(amount) && RAY(value) && (value < minFifth || value > maxFifth))
                {
                    messages.Add(BKW.B(SKW.TPJ_ERR1, label, JVL.V(1614)));
                }

                value = BAY(BK.TP_J, monthKeys[month] + JVL.V(1622));
                if (RAY(amount))
                {
                    if (RAY(value))
                    {
                        if (value < minSixth || value > maxSixth)
                        {
                            messages.Add(BKW.B(SKW.TPJ_ERR1, label, JVL.V(1622)));
                        }
                    }
                }

                // Unlike the range checks, this test runs whatever the amount; with an amount of
                // 0, any positive limit value adds the message. The number reported is 10 plus the
                // month index, so index 0 reports 10 and index 11 reports 21.
                if (BAY(BK.TP_J, limitKeys[month]) > amount * 0.8)
                {
                    messages.Add(BKW.Q(SKW.TPJ_ERR2, System.Convert.ToString(10 + month)));
                }
            }
        }

        /// <summary>
        /// True when RAY(HK.XV) holds; otherwise true only when RK.QK is 0 and NAY(RK.KK) holds.
        /// </summary>
        public bool RMY
        {
            get
            {
                if (!RAY(HK.XV))
                {
                    if (RK.QK == 0)
                    {
                        return NAY(RK.KK);
                    }

                    return false;
                }

                return true;
            }
        }


        #endregion
    }
}
