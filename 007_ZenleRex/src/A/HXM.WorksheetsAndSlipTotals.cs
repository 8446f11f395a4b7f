/*
 * Fills the worksheet rows chosen by index V on the tables under A.XM. It reads slip tables,
 * writes computed amounts back onto those rows, and also writes shared totals on C, E, N and LX.
 * LFX, AFX, YFX, VFX, JFX and NFX each fetch their row with an `as` cast and return early when it
 * is missing. JFX adds up C fields, including SM, RM, FM, HP and BP, that VFX and YFX write, so
 * its total reflects their current pass only if they ran first. CFX gathers category bits from
 * slip codes into a mask, and DFX, EFX, TFX and KQX use that mask to add income and amount per
 * category into an OTO. EFX then derives the excess amounts from the running totals.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class HXM : YZH
    {
        /// <summary>
        /// Works the UserSchedule9 row from its available base down to PP. PP comes from three
        /// rated parts, and IOX passes it on under two keys. The row's own fields feed later steps,
        /// so the order of the assignments matters.
        /// </summary>
        private void LFX()
        {
            // The `as` cast yields null both for a missing row and for a row of another type, and
            // either way nothing is written.
            YKB schedule9 = A.XM.UserSchedule9.Rows[V] as YKB;
            if (schedule9 == null) return;
            // Subtracting a negative XX.UX adds its size, and the result is floored at zero. With
            // N.PP 1000 and XX.UX -300, available is 1300. With N.PP -50 and XX.UX 0, it is 0.
            double available = 0;
            available = N.PP;
            if (XX.UX < 0) available -= XX.UX;
            if (available < 0) available = 0;
            // FP is cleared when PO is false, before it is subtracted into HP below.
            if (PO == false) schedule9.FP = 0;
            schedule9.M = SOX(A.XM.T4, KBH.Z(14550)) + SOX(A.XM.UserT4A, KBH.Z(14550)) + SOX(A.XM.T5013, KBH.Z(14563));
            schedule9.O = QOX(A.XM.S9Items);
            double totalIncome;
            totalIncome = schedule9.M + schedule9.O + FMX(A.XM.UserSchedule9, KBH.Z(14578)) + FMX(A.XM.UserSchedule9, KBH.Z(14591));
            // UP, and RP below, are capped at what income is left only when A.KM is false. With
            // A.KM set, an over-large value passes straight into the GOX steps.
            if (schedule9.UP > totalIncome) { if (A.KM == false) { schedule9.UP = totalIncome; } }
            double remainingIncome;
            remainingIncome = GOX(totalIncome, schedule9.UP);
            if (schedule9.RP > remainingIncome) { if (A.KM == false) { schedule9.RP = remainingIncome; } }
            schedule9.HP = GOX(remainingIncome, schedule9.RP + schedule9.FP);
            schedule9.Z = schedule9.HP;
            // Runs after the cap, so UserSchedule9 receives the capped UP when A.JP is set.
            if (this.A.JP)
                VUX.NM(VUX.XM.UserSchedule9, KBH.Z(14578), schedule9.UP);
            // T, D and E are reset so the branch that skips them leaves zeros rather than values
            // from an earlier pass.
            schedule9.T = schedule9.D = schedule9.E = 0;
            schedule9.N = schedule9.Z + schedule9.S + schedule9.R + schedule9.Q;
            if (this.A.WP)
                schedule9.C = available;
            else
                schedule9.C = LOX(available, 0.75d);
            // Below the C threshold, KX takes N. Otherwise KX is E plus C, limited first by
            // available and then by N, so KX never exceeds N on this path.
            if (schedule9.N < schedule9.C) { schedule9.KX = schedule9.N; }
            else
            {
                schedule9.D = schedule9.W + schedule9.L;
                schedule9.E = LOX(schedule9.D, 0.25d);
                schedule9.T = schedule9.E + schedule9.C;
                if (schedule9.T > available) schedule9.T = available;
                schedule9.KX = schedule9.T;
                if (schedule9.KX > schedule9.N) schedule9.KX = schedule9.N;
            }
            schedule9.QX = schedule9.KX + schedule9.XX;
            // WX is QX capped at 200, and the remainder goes to both GX and IX. QX 350 gives WX
            // 200 and GX 150, while QX 120 gives WX 120 and GX 0.
            schedule9.WX = schedule9.QX < 200 ? schedule9.QX : 200;
            schedule9.GX = schedule9.IX = schedule9.QX - schedule9.WX;
            schedule9.LX = GOX(schedule9.GX, schedule9.SX);
            schedule9.AX = schedule9.WX;
            // AX is WX capped at SX.
            if (schedule9.AX > schedule9.SX) schedule9.AX = schedule9.SX;
            schedule9.YX = schedule9.LX + schedule9.AX;
            // NX is worked from T.FX and the fixed 210371, and CX is YX capped at NX.
            schedule9.VX = T.FX;
            schedule9.JX = 210371;
            schedule9.NX = GOX(schedule9.VX, schedule9.JX);
            schedule9.CX = schedule9.YX;
            if (schedule9.CX > schedule9.NX) schedule9.CX = schedule9.NX;
            // When CX is zero or negative, EX takes IX unchanged instead of going through GOX.
            if (schedule9.CX > 0)
                schedule9.EX = GOX(schedule9.IX, schedule9.CX);
            else
                schedule9.EX = schedule9.IX;
            // KP copies WX, and each of CX, EX and KP is rated separately before the three results
            // are summed into PP.
            schedule9.KP = schedule9.WX;
            schedule9.DX = LOX(schedule9.CX, 0.33d);
            schedule9.TX = LOX(schedule9.EX, 0.29d);
            schedule9.XP = LOX(schedule9.KP, 0.15d);
            schedule9.PP = schedule9.DX + schedule9.TX + schedule9.XP;
            IOX(KBH.Z(3036), KBH.Z(14610), schedule9.PP);
        }
        /// <summary>
        /// Zeroes the FS10 outputs and the shared C.SM, C.RM, C.FM and LX.MZ. Nothing is cleared
        /// when the row is missing.
        /// </summary>
        private void AFX()
        {
            RJO form10 = A.XM.FS10.Rows[V] as RJO;
            if (form10 == null) return;
            LX.MZ = 0;
            C.SM = C.RM = form10.Z = form10.S = form10.R = form10.PX = C.FM = 0;
        }
        private void YFX()
        {
            WJO form13 = A.XM.FS13.Rows[V] as WJO;
            DKB t2204 = A.XM.UserT2204.Rows[V] as DKB;
            // The guard runs after the two row lookups, but neither row is used before it. A
            // missing form row ends the pass, and a missing T2204 row counts as no amount.
            if (IP == true) return;
            if (form13 == null) return;
            // One comparison picks both the threshold used against t2204.ZX, KM or EZ, and the
            // rate applied to V, TZ or DZ.
            bool codeMatches = KE.Equals(KBH.Z(1256));
            bool isEnabled = EOX(form13, KBH.Z(5404));
            // When the row is not switched on, its outputs and the shared C.HP and E.U are zeroed.
            // LQX still runs, as it does at every exit after the null check.
            if (isEnabled == false)
            {
                form13.B = 0;
                form13.R = 0;
                form13.A = 0;
                form13.V = 0;
                form13.N = 0;
                C.HP = 0;
                E.U = 0;
                form13.U = form13.S = 0;
                LQX(codeMatches);
                return;
            }
            // M is the sum of six XX amounts. B is M less O through GOX, and R adds U and S to B.
            form13.Q = NZ;
            double sum = 0;
            sum += XX.MX;
            sum += XX.GX;
            sum += XX.JX;
            sum += XX.CX;
            sum += XX.EX;
            sum += XX.PP;
            form13.M = sum;
            form13.B = GOX(form13.M, form13.O);
            form13.R = form13.B + form13.U + form13.S;
            // The sum variable is reused as the limit checked against t2204.ZX.
            sum = KM;
            if (codeMatches == false) sum = EZ;
            // A t2204 amount above the limit zeroes V, N and the shared values. B and R keep what
            // was just computed, and A and L keep their stored values.
            if (t2204 != null && t2204.ZX > sum)
            {
                form13.V = 0;
                form13.N = 0;
                C.HP = 0;
                E.U = 0;
                LQX(codeMatches);
                return;
            }
            // L is E.PX plus W, capped at NZ. V is R capped at the A that GOX yields from Q and L.
            form13.L = E.PX + form13.W;
            if (form13.L > NZ) form13.L = NZ;
            form13.A = GOX(form13.Q, form13.L);
            form13.V = form13.R;
            if (form13.V > form13.A) form13.V = form13.A;
            if (codeMatches)
                form13.N = LOX(form13.V, TZ);
            else
                form13.N = LOX(form13.V, DZ);
            // The same N goes to both C.HP and E.U, which JFX later adds into its total.
            C.HP = form13.N;
            E.U = form13.N;
            LQX(codeMatches);
        }
        /// <summary>
        /// Works the FS10 row from the T4 slips. Unlike AFX, it returns without clearing anything
        /// when PO is false or IP is set. It accumulates several bases in one pass over the rows,
        /// then derives the capped amounts SM, RM, FM and BP on C, plus E.XX.
        /// </summary>
        protected void VFX()
        {
            RJO form10 = A.XM.FS10.Rows[V] as RJO;
            if (form10 == null) return;
            if (PO == false) return;
            if (IP == true) return;
            double maxBase = NZ;
            double maxCredit = KM;
            // B and BX both start at XM, and BX is set again below before it feeds UX.
            form10.B = form10.BX = XM;
            double otherIncome = SOX(A.XM.UserT1Line104, KBH.Z(14625));
            double matchedIncome = 0, column4753Total = 0, creditBase = 0, employmentBase = 0;
            // C.SM is cleared before the loop because matching rows add to it.
            C.SM = 0;
            DataTable dt4 = A.XM.T4;
            if (dt4 != null)
            {
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    // A row whose value fails to convert ends that row early. Amounts already
                    // added from it stay in the sums, and the loop moves on.
                    try
                    {
                        bool codeMatches = false;
                        if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(5463)]) == false)
                        {
                            // The code is read through HOX before being compared, and a null code
                            // counts as no match.
                            string code = HOX(dt4.Rows[i][KBH.Z(5463)].ToString());
                            codeMatches = code.Equals(KBH.Z(1256));
                        }
                        if (codeMatches)
                        {
                            bool excluded = EOX(dt4.Rows[i], KBH.Z(14640));
                            if (excluded == false)
                            {
                                // The preferred column is used when it is present and AMX is false
                                // for it, and the fallback column is used otherwise. The same
                                // choice is made for employmentBase below.
                                if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(6333)]) == false && AMX(Convert.ToDouble(dt4.Rows[i][KBH.Z(6333)])) == false)
                                {
                                    matchedIncome = matchedIncome + Convert.ToDouble(dt4.Rows[i][KBH.Z(6333)]);
                                }
                                else if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(4686)]) == false)
                                {
                                    matchedIncome = matchedIncome + Convert.ToDouble(dt4.Rows[i][KBH.Z(4686)]);
                                }
                            }
                            if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(3774)]) == false)
                            {
                                C.SM = C.SM + Convert.ToDouble(dt4.Rows[i][KBH.Z(3774)]);
                            }
                            // The cap is checked after each matching row, so C.SM never holds more
                            // than PZ between rows.
                            if (C.SM > PZ) C.SM = PZ;
                        }
                        else
                        {
                            // Rows with another code add their fallback column to otherIncome
                            // instead of matchedIncome.
                            if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(4686)]) == false)
                            {
                                otherIncome = otherIncome + Convert.ToDouble(dt4.Rows[i][KBH.Z(4686)]);
                            }
                        }
                        // This column is summed for every row whatever its code or exclusion flag.
                        if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(4753)]) == false)
                        {
                            column4753Total = column4753Total + Convert.ToDouble(dt4.Rows[i][KBH.Z(4753)]);
                        }
                        bool creditExcluded = EOX(dt4.Rows[i], KBH.Z(6376));
                        if (creditExcluded == false)
                        {
                            // creditBase prefers its own column. Otherwise it takes the fallback
                            // column plus one more column when that is present.
                            if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(3109)]) == false && AMX(Convert.ToDouble(dt4.Rows[i][KBH.Z(3109)])) == false)
                            {
                                creditBase = creditBase + Convert.ToDouble(dt4.Rows[i][KBH.Z(3109)]);
                            }
                            else if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(4686)]) == false)
                            {
                                creditBase = creditBase + Convert.ToDouble(dt4.Rows[i][KBH.Z(4686)]);
                                if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(1228)]) == false)
                                {
                                    creditBase = creditBase + Convert.ToDouble(dt4.Rows[i][KBH.Z(1228)]);
                                }
                            }
                        }
                        // Same pick as matchedIncome, but for every row regardless of code, so
                        // employmentBase includes the matching rows too.
                        if (EOX(dt4.Rows[i], KBH.Z(14640)) == false)
                        {
                            if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(6333)]) == false && AMX(Convert.ToDouble(dt4.Rows[i][KBH.Z(6333)])) == false)
                            {
                                employmentBase = employmentBase + Convert.ToDouble(dt4.Rows[i][KBH.Z(6333)]);
                            }
                            else if (dt4.Rows[i].IsNull(dt4.Columns[KBH.Z(4686)]) == false)
                            {
                                employmentBase = employmentBase + Convert.ToDouble(dt4.Rows[i][KBH.Z(4686)]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            // LX.MZ becomes 2 only when both LMX on otherIncome and IMX on XX.O hold. It can still
            // be reset to 0 further down.
            if (LMX(otherIncome))
            {
                if (IMX(XX.O))
                {
                    LX.MZ = 2;
                }
                else
                {
                    LX.MZ = 0;
                }
            }
            else
            {
                LX.MZ = 0;
            }
            form10.M = otherIncome;
            form10.Q = matchedIncome;
            form10.E = column4753Total;
            // U is Q plus W, capped at XM.
            form10.U = form10.Q + form10.W;
            if (form10.U > XM) form10.U = XM;
            double otherEarnings = 0;
            bool belowThreshold = false;
            // HX in the 2000 test still holds its stored value, because it is only recomputed
            // after this block.
            if (EOX(form10, KBH.Z(14657)) == false)
            {
                otherEarnings = FMX(KBH.Z(14525), KBH.Z(14488));
                if ((otherEarnings + form10.HX + form10.M) >= 2000)
                {
                    form10.OX = otherEarnings;
                    // ZX is cleared here and may be set again below when otherEarnings is negative
                    // or meets LMX.
                    form10.ZX = "";
                }
                else
                {
                    form10.OX = 0;
                    form10.U = 0;
                }
                double otherTotal = 0;
                otherTotal += XX.LX;
                otherTotal += XX.NX;
                otherTotal += XX.DX;
                otherTotal += XX.TX;
                otherTotal += XX.ZP;
                if (otherEarnings < 0 || LMX(otherEarnings))
                {
                    if (IMX(otherTotal))
                    {
                        form10.ZX = KBH.Z(513);
                    }
                }
            }
            else
            {
                // With the flag set, the stored OX is used as is. Falling under 2000 zeroes U and
                // marks the row so that A is forced to zero later.
                otherEarnings = form10.OX;
                if ((form10.OX + form10.HX + form10.M) < 2000)
                {
                    form10.U = 0;
                    belowThreshold = true;
                }
            }
            form10.BX = XM;
            // SX is OX capped at UX and then floored at zero, so a negative UX still leaves SX at
            // 0.
            form10.HX = employmentBase + form10.O + form10.W;
            form10.UX = GOX(form10.BX, form10.HX);
            form10.SX = form10.OX;
            if (form10.SX > form10.UX) form10.SX = form10.UX;
            if (form10.SX < 0) form10.SX = 0;
            // RX is the rated SX capped at 714.51, and FX is worked from RX with its own rate. FX
            // goes to both N.OX and WX.
            form10.RX = LOX(form10.SX, 0.00934d);
            if (form10.RX > 714.51) form10.RX = 714.51;
            form10.FX = LOX(form10.RX, 0.43683d);
            N.OX = form10.FX;
            form10.QX = form10.RX;
            form10.WX = form10.FX;
            // C.FM comes from GOX of QX and WX, capped at PZ.
            form10.IX = GOX(form10.QX, form10.WX);
            C.FM = form10.IX;
            if (C.FM > PZ) C.FM = PZ;
            // This uses U, the value R takes below, to decide whether SM is cleared.
            if (form10.U < 2000)
            {
                C.SM = 0;
            }
            // Z and S share M plus O. Z is zeroed when S, U and OX together fall under 2000, and S
            // alone is floored afterwards. With M -500 and O 100, both are -400, and if U plus OX
            // is at least 2400, Z stays -400 while S becomes 0.
            form10.Z = form10.S = form10.M + form10.O;
            if ((form10.S + form10.U + form10.OX) < 2000)
            {
                form10.Z = 0;
            }
            if (form10.S < 0) form10.S = 0;
            // R takes U, but becomes 1 when LMX holds for it and IMX holds for XX.O.
            form10.R = form10.U;
            if (LMX(form10.R))
            {
                if (IMX(XX.O))
                {
                    form10.R = 1;
                }
            }
            // PX is set to 1 only when otherEarnings is negative or AMX holds and the row flag is
            // set.
            form10.PX = otherEarnings;
            if (form10.PX < 0 || AMX(form10.PX))
            {
                if (EOX(form10, KBH.Z(14672)))
                {
                    form10.PX = 1;
                }
            }
            // C.SM is finally capped at the smaller of the rated U and PZ.
            double limit = LOX(form10.U, 0.00526d);
            if (limit > PZ) limit = PZ;
            if (C.SM > limit) C.SM = limit;
            form10.D = form10.E + form10.T;
            // A is Z capped at L, the result of GOX on B and U. It is zeroed when the stored OX
            // fell under 2000. V is the rated A capped at PZ, and it becomes C.RM.
            form10.L = GOX(form10.B, form10.U);
            form10.A = form10.Z;
            if (form10.A > form10.L) form10.A = form10.L;
            if (belowThreshold) form10.A = 0;
            form10.V = LOX(form10.A, 0.00526d);
            if (form10.V > PZ) form10.V = PZ;
            C.RM = form10.V;
            // LX.MZ is cleared whenever IMX holds for C.RM, overriding the 2 set earlier.
            if (IMX(C.RM))
            {
                LX.MZ = 0;
            }
            // N is capped at maxBase and dropped to 0 under 2000, so 1999 becomes 0 while 2000 is
            // kept. C is the rated N capped at maxCredit.
            form10.N = creditBase + form10.O + form10.W;
            if (form10.N > maxBase) form10.N = maxBase;
            if (form10.N < 2000) form10.N = 0;
            form10.C = LOX(form10.N, TZ);
            if (form10.C > maxCredit) form10.C = maxCredit;
            form10.KX = form10.C;
            form10.XX = GOX(form10.D, form10.KX);
            // E.XX receives XX only when A.GP is false.
            if (this.A.GP == false)
            {
                E.XX = form10.XX;
            }
            else
            {
                E.XX = 0;
            }
            // C.BP is C capped at D.
            C.BP = form10.C;
            if (C.BP > form10.D) C.BP = form10.D;
        }
        private void JFX()
        {
            // Works the UserSchedule11 row: it bounds two month counts, then computes the
            // claimable amounts against a base left after the shared C totals.
            WKB schedule11 = A.XM.UserSchedule11.Rows[V] as WKB;
            if (schedule11 == null) return;
            // maxMonths is 12 unless A.GP is set. In that case it is parsed from characters 4 and
            // 5 of the QMX string, which must be at least six characters long with digits there,
            // or the conversion throws.
            int maxMonths = 12;
            // W is L plus the A summed by ROX, and C is D plus E, both taken from the T2202 rows.
            schedule11.A = ROX(A.XM.T2202, KBH.Z(14687));
            schedule11.W = schedule11.L + schedule11.A;
            schedule11.E = ROX(A.XM.T2202, KBH.Z(14698));
            schedule11.C = schedule11.D + schedule11.E;
            if (this.A.GP == true)
            {
                maxMonths = Convert.ToInt32(QMX(KBH.Z(927), KBH.Z(8217)).Substring(4, 2));
            }
            // W is capped at maxMonths. A message goes out only when JB and CB match one of two
            // pairs, and CB is cleared after sending it.
            if (schedule11.W > maxMonths)
            {
                // && binds tighter than ||, so this is one pair or the other. The test below
                // likewise matches any of four pairs despite its nesting.
                if (JB.Equals(KBH.Z(14709)) && CB.Equals(KBH.Z(14687)) || (JB.Equals(KBH.Z(3080)) && CB.Equals(KBH.Z(14720))))
                {
                    this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString(maxMonths));

                    CB = "";
                }
                schedule11.W = maxMonths;
            }
            if (schedule11.C > maxMonths)
            {
                if (JB.Equals(KBH.Z(14709)) && CB.Equals(KBH.Z(14698)) || (JB.Equals(KBH.Z(3080)) && CB.Equals(KBH.Z(14735))))
                {
                    this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString(maxMonths));
                    CB = "";
                }
                schedule11.C = maxMonths;
            }
            // When the two counts together exceed the limit, C is kept and W becomes the rest.
            // With maxMonths 12, W 8 and C 7, W becomes 5. C was already capped, so W cannot go
            // negative.
            if ((schedule11.W + schedule11.C) > maxMonths)
            {
                if (JB.Equals(KBH.Z(14709)) && CB.Equals(KBH.Z(14687)) || (JB.Equals(KBH.Z(3080)) && CB.Equals(KBH.Z(14720))
                    || (JB.Equals(KBH.Z(14709)) && CB.Equals(KBH.Z(14698)) || (JB.Equals(KBH.Z(3080)) && CB.Equals(KBH.Z(14735))))))
                {
                    this.A.QB(QSB.Z, WSB.S11_C_B, Convert.ToString(maxMonths));
                    CB = "";
                }
                schedule11.W = maxMonths - schedule11.C;
            }
            schedule11.U = SOX(A.XM.T2202, KBH.Z(5238));
            schedule11.M = schedule11.U + schedule11.S;
            // M up to and including 100 is dropped, so 100 becomes 0 while 100.01 is kept.
            if (schedule11.M <= 100)
                schedule11.M = 0;
            schedule11.B = schedule11.M + schedule11.O;
            schedule11.Q = schedule11.Z + schedule11.M + schedule11.O;
            // BX is T.FX unless that exceeds C.L, in which case it is the rated C.M.
            schedule11.BX = T.FX;
            if (schedule11.BX > C.L)
            {
                schedule11.BX = LOX(C.M, 6.666666666666667d);
            }
            // AXX runs before the sum, so the total reads the C fields as they stand after it.
            AXX();
            double total;
            total = C.GX + C.LX + C.YX + C.XP + C.NX + C.ZP + C.KP + C.PP + C.MP + C.BP + C.WP + C.GP + C.QM
                + C.AP + C.YP + C.VP + C.HP + C.UP + C.FP + C.NP + FMX(A.XM.RC269, KBH.Z(13214));
            // SM, RM and FM are counted only when PO is set. Otherwise they are zeroed, so later
            // readers of C also see zero.
            if (PO)
            {
                total = total + C.SM;
                total = total + C.RM;
                total = total + C.FM;
            }
            else
            {
                C.SM = 0;
                C.RM = 0;
                C.FM = 0;
            }
            schedule11.HX = total;
            // UX adds T.WX to BX less the total. SX is Z capped at UX, FX is the rest capped at B,
            // and their sum QX becomes C.TP.
            schedule11.UX = GOX(schedule11.BX, schedule11.HX) + T.WX;
            schedule11.SX = schedule11.Z > schedule11.UX ? schedule11.UX : schedule11.Z;
            schedule11.RX = GOX(schedule11.UX, schedule11.SX);
            schedule11.FX = schedule11.RX > schedule11.B ? schedule11.B : schedule11.RX;
            schedule11.QX = schedule11.SX + schedule11.FX;
            C.TP = schedule11.QX;
            schedule11.WX = schedule11.Q;
            schedule11.IX = schedule11.QX;
            schedule11.GX = GOX(schedule11.WX, schedule11.IX);
            // LX is B capped at OZ. JX is capped at VX times SSX unless A.KM is set, and GX less
            // JX gives NX.
            schedule11.LX = schedule11.B > OZ ? OZ : schedule11.B;
            schedule11.YX = schedule11.FX;
            schedule11.VX = GOX(schedule11.LX, schedule11.YX);
            total = schedule11.VX * SSX;
            if (false == this.A.KM)
            {
                if (schedule11.JX > total) schedule11.JX = total;
            }
            schedule11.NX = GOX(schedule11.GX, schedule11.JX);
        }
        /// <summary>
        /// Totals the FS12 attachment rows and returns U, or 0 when the form row is missing. M
        /// keeps the full total and O caps it at 10000. Z sums only attachments whose Z is above
        /// 15, so 15 itself is excluded. With S 6000 at Z 20 and S 7000 at Z 10, M is 13000, O is
        /// 10000 and Z is 6000.
        /// </summary>
        private double NFX()
        {
            FJO form12 = A.XM.FS12.Rows[V] as FJO;
            if (form12 == null) return 0;
            double total = 0;
            double qualifying = 0;
            foreach (QJO attachment in A.XM.FS12Att.Rows)
            {
                total += attachment.S;
                if (attachment.Z > 15)
                {
                    qualifying += attachment.S;
                }
            }
            form12.Z = qualifying;
            form12.O = form12.M = total;
            if (form12.O > 10000) form12.O = 10000;
            // B is capped at O before U is taken from O and B through GOX.
            if (form12.B > form12.O) form12.B = form12.O;
            form12.U = GOX(form12.O, form12.B);
            return form12.U;
        }
        /// <summary>
        /// Returns 0 here, and derived classes may override it, as they may ET below.
        /// </summary>
        protected virtual double DT
        {
            get { return 0; }
        }
        protected virtual double ET
        {
            get { return 0; }
        }
        /// <summary>
        /// Sets UB, SB or RB in P for each row whose code matches one of three values, and other
        /// codes add nothing. P is passed by ref and only ever gains bits, so calls on several
        /// tables build one mask.
        /// </summary>
        private void CFX(DataTable K, ref uint P)
        {
            if (K == null) return;
            foreach (DataRow row in K.Rows)
            {
                if (row.IsNull(KBH.Z(5579)) == false)
                {
                    string code;
                    code = (string)row[KBH.Z(5579)];
                    if (code == KBH.Z(7410)) P = P | UB;
                    else if (code == KBH.Z(7417)) P = P | SB;
                    else if (code == KBH.Z(7424)) P = P | RB;
                }
            }
        }
        /// <summary>
        /// Adds the UserT3 rows into K by category. The category comes from the row code, with UB
        /// when the code is null or unrecognized. Income and amount are added only when P has that
        /// category's bit, so an amount on a row outside the mask is computed and then dropped.
        /// </summary>
        private void DFX(OTO K, uint P)
        {
            double share = 1;
            double amount = 0;
            double income = 0; ;
            DataTable table = A.XM.UserT3;
            if (table == null) return;
            int index = 0;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    // The index counts every row, starting at 1, even rows that later throw, so
                    // the number in XP matches the row's position.
                    index++;
                    share = 1;
                    // The share column holds a percentage. 50 gives 0.5, a negative value gives 0,
                    // and zero, by NMX, or anything over 100 gives the full 1.
                    if (row.IsNull(KBH.Z(5607)) == false)
                    {
                        share = (double)row[KBH.Z(5607)];
                        share = share / 100d;
                    }
                    if (share < 0)
                        share = 0;
                    else
                        if (NMX(share, 0) || share > 1)
                            share = 1;
                    // flag always holds exactly one bit, so the else-if chain below posts to one
                    // category only.
                    uint flag = UB;
                    if (row.IsNull(KBH.Z(5579)) == false)
                    {
                        string code;
                        code = (string)row[KBH.Z(5579)];
                        if (code.Equals(KBH.Z(7417)))
                            flag = SB;
                        else if (code.Equals(KBH.Z(7424)))
                            flag = RB;
                    }
                    if (row.IsNull(KBH.Z(3678)) == false || ((P & flag) != 0))
                    {
                        amount = 0;
                        // Values are unboxed as double, so a column stored as another type throws,
                        // and the catch skips the rest of the row.
                        if (row.IsNull(KBH.Z(3678)) == false) amount = (double)row[KBH.Z(3678)] * share;
                        if ((P & flag) != 0)
                        {
                            income = 0;
                            if (row.IsNull(KBH.Z(3665)) == false) income = income + ((double)row[KBH.Z(3665)]) * share;
                            if (row.IsNull(KBH.Z(3696)) == false) income = income + ((double)row[KBH.Z(3696)]) * share;
                            // When income is zero by YMX and the amount is not, XP records this
                            // row's index. The row's values are still added below.
                            if (YMX(income, 0) && !YMX(amount, 0))
                                XP = KBH.Z(14750) + index.ToString() + KBH.Z(1919);
                            if ((flag & UB) != 0)
                            {
                                K.IX += income;
                                K.GX += amount;
                            }
                            else if ((flag & SB) != 0)
                            {
                                K.DX += income;
                                K.EX += amount;
                            }
                            else if ((flag & RB) != 0)
                            {
                                K.MP += income;
                                K.OP += amount;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }
        }
        /// <summary>
        /// Same per-row pass as DFX over the T5 rows, with an extra factor applied to income and
        /// amount. Afterwards, for each category, the running totals in K, including anything added
        /// by earlier passes on the same K, produce an excess that is added to LX, NX or PP.
        /// </summary>
        protected void EFX(OTO K, uint P)
        {
            double share = 1;
            double factor = 1;
            double amount = 0;
            double income = 0; ;
            int index = 0;
            DataTable table = A.XM.T5;
            if (table == null) return;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    index++;
                    share = 1;
                    if (row.IsNull(KBH.Z(5607)) == false)
                    {
                        share = (double)row[KBH.Z(5607)];
                        share = share / 100d;
                    }
                    if (share < 0)
                        share = 0;
                    else
                        if (NMX(share, 0) || share > 1)
                        share = 1;
                    // Factor defaults to 1 and falls back to 1 when it is zero by NMX or negative.
                    // With share 50 and factor 2, each value is multiplied by 0.5 and then by 2.
                    factor = 1;
                    if (row.IsNull(KBH.Z(14757)) == false)
                    {
                        factor = (double)row[KBH.Z(14757)];
                    }
                    if (NMX(factor, 0) || factor < 0)
                    {
                        factor = 1;
                    }
                    uint flag = UB;
                    if (row.IsNull(KBH.Z(5579)) == false)
                    {
                        string code;
                        code = (string)row[KBH.Z(5579)];
                        if (code.Equals(KBH.Z(7417)))
                            flag = SB;
                        else if (code.Equals(KBH.Z(7424)))
                            flag = RB;
                    }
                    if (row.IsNull(KBH.Z(3726)) == false || ((P & flag) != 0))
                    {
                        amount = 0;
                        if (row.IsNull(KBH.Z(3726)) == false) amount = ((double)row[KBH.Z(3726)]) * share * factor;
                        if ((P & flag) != 0)
                        {
                            income = 0;
                            // Income here comes from a single column and is assigned, not added.
                            if (row.IsNull(KBH.Z(3713)) == false) income = ((double)row[KBH.Z(3713)]) * share * factor;
                            if (YMX(income, 0) && !YMX(amount, 0))
                                XP = KBH.Z(3543) + index.ToString() + KBH.Z(1919);
                            if ((flag & UB) != 0)
                            {
                                K.IX += income;
                                K.GX += amount;
                            }
                            else if ((flag & SB) != 0)
                            {
                                K.DX += income;
                                K.EX += amount;
                            }
                            else if ((flag & RB) != 0)
                            {
                                K.MP += income;
                                K.OP += amount;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }
            // For each category, the excess is the amount less the rated income through GOX, and
            // it is added only when it is above 1. Totals added to K after this call are not part
            // of this step.
            if (K.JO() || (EOX(K.RX) == false))
            {
                double portion;
                double excess;
                portion = LOX(K.IX, 0.15d);
                excess = GOX(K.GX, portion);
                if (excess > 1) K.LX += excess;
                portion = LOX(K.DX, 0.15d);
                excess = GOX(K.EX, portion);
                if (excess > 1) K.NX += excess;
                portion = LOX(K.MP, 0.15d);
                excess = GOX(K.OP, portion);
                if (excess > 1) K.PP += excess;
            }
        }

        /// <summary>
        /// Same category pass over the UserT4PS rows, taking amount and income as stored with no
        /// share or factor.
        /// </summary>
        protected void TFX(OTO K, uint P)
        {
            double amount = 0;
            double income = 0; ;
            int index = 0;
            DataTable table = A.XM.UserT4PS;
            if (table == null) return;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    index++;
                    uint flag = UB;
                    if (row.IsNull(KBH.Z(5579)) == false)
                    {
                        string code;
                        code = (string)row[KBH.Z(5579)];
                        if (code.Equals(KBH.Z(7417)))
                            flag = SB;
                        else if (code.Equals(KBH.Z(7424)))
                            flag = RB;
                    }
                    if (row.IsNull(KBH.Z(3752)) == false || ((P & flag) != 0))
                    {
                        amount = 0;
                        if (row.IsNull(KBH.Z(3752)) == false) amount = (double)row[KBH.Z(3752)];
                        if ((P & flag) != 0)
                        {
                            income = 0;
                            if (row.IsNull(KBH.Z(3739)) == false) income = (double)row[KBH.Z(3739)];
                            if (YMX(income, 0))
                            {
                                if (!YMX(amount, 0))
                                {
                                    XP = KBH.Z(14770) + index.ToString() + KBH.Z(1919);
                                }
                            }
                            if ((flag & UB) != 0)
                            {
                                K.IX += income;
                                K.GX += amount;
                            }
                            else if ((flag & SB) != 0)
                            {
                                K.DX += income;
                                K.EX += amount;
                            }
                            else if ((flag & RB) != 0)
                            {
                                K.MP += income;
                                K.OP += amount;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }
        }
        /// <summary>
        /// Category pass over the T5013 rows. Income is one column plus a second column reduced by
        /// its own reduction column through GOX.
        /// </summary>
        protected void KQX(OTO K, uint P)
        {
            double amount = 0;
            double income = 0; ;
            int index = 0;
            DataTable table = A.XM.T5013;
            if (table == null) return;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    index++;
                    uint flag = UB;
                    if (row.IsNull(KBH.Z(5579)) == false)
                    {
                        string code;
                        code = (string)row[KBH.Z(5579)];
                        if (code.Equals(KBH.Z(7417)))
                            flag = SB;
                        else if (code.Equals(KBH.Z(7424)))
                            flag = RB;
                    }
                    if (row.IsNull(KBH.Z(1228)) == false || ((P & flag) != 0))
                    {
                        amount = 0;
                        if (row.IsNull(KBH.Z(1228)) == false) amount = (double)row[KBH.Z(1228)];
                        if ((P & flag) != 0)
                        {
                            income = 0;
                            // The reduction applies only to the second income column, and a null
                            // reduction counts as 0.
                            double reduction = 0;
                            if (row.IsNull(KBH.Z(13380)) == false)
                            {
                                reduction = (double)row[KBH.Z(13380)];
                            }
                            if (row.IsNull(KBH.Z(14781)) == false)
                            {
                                income += (double)row[KBH.Z(14781)];
                            }
                            if (row.IsNull(KBH.Z(3774)) == false)
                            {
                                income = income + GOX((double)row[KBH.Z(3774)], reduction);
                            }

                            if (YMX(income, 0))
                            {
                                if (!YMX(amount, 0))
                                {
                                    // A null column counts as zero, so that row is flagged as
                                    // well.
                                    if (row.IsNull(KBH.Z(3774)) || YMX((double)row[KBH.Z(3774)], 0))
                                    {
                                        XP = KBH.Z(14796) + index.ToString() + KBH.Z(1919);
                                    }
                                }
                            }
                            if ((flag & UB) != 0)
                            {
                                K.IX += income;
                                K.GX += amount;
                            }
                            else if ((flag & SB) != 0)
                            {
                                K.DX += income;
                                K.EX += amount;
                            }
                            else if ((flag & RB) != 0)
                            {
                                K.MP += income;
                                K.OP += amount;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {

                }
            }
        }
        /// <summary>
        /// Returns the summed income of the UserT3 rows and puts the matching amounts in K. Only
        /// rows with a nonzero share-scaled amount and an income of at least 1 are counted. A zero
        /// income sets XP, and an income between zero and 1, or a negative one, is skipped without
        /// a message.
        /// </summary>
        private double XQX(out double K)
        {
            double total = 0;
            double share = 1;
            double amount = 0;
            double income = 0; ;
            // K is set before the null-table return, so the caller always receives 0 or a sum.
            K = 0;
            DataTable table = A.XM.UserT3;
            if (table == null) return 0;
            int index = 0;
            foreach (DataRow row in table.Rows)
            {
                try
                {
                    index++;
                    share = 1;
                    if (row.IsNull(KBH.Z(5607)) == false)
                    {
                        share = (double)row[KBH.Z(5607)];
                        share = share / 100d;
                    }
                    if (share < 0)
                        share = 0;
                    else
                        if (NMX(share, 0) || share > 1)
                            share = 1;
                    if (row.IsNull(KBH.Z(3847)) == false)
                    {
                        amount = ((double)row[KBH.Z(3847)]) * share;
                        if (YMX(amount, 0d) == false)
                        {
                            income = 0;
                            if (row.IsNull(KBH.Z(3109)) == false) income = income + ((double)row[KBH.Z(3109)]) * share;
                            if (YMX(income, 0d))
                                XP = KBH.Z(14750) + index.ToString() + KBH.Z(1919);
                            else if (income >= 1)
                            {
                                // K and total change together only here, so a row that throws
                                // while being read adds to neither.
                                K = K + amount;
                                total += income;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }
            return total;
        }
    }
}
