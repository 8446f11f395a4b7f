/*
 * Computes derived amounts for several row tables held in BK, with UK and ZK supplying matching
 * spouse values, and writes the results into MK, TK, RK and the first BK.TP_C row. KJY walks four
 * child tables. It zeroes or derives per-row amounts from an age taken from the first four
 * characters of a date-like string, then totals them into a summary row and into RK. QJY fills MK
 * in a fixed sequence where later fields read earlier ones, and it also keeps state in SU and D.YA
 * between calls. RJY groups dependants by age and turns the counts into amounts on the TP_C row,
 * and ZJY adds messages for that row. DJY, JJY and MJY fill TK, and the Boolean properties report
 * whether RAY holds for selected fields.
 */
using System;
using ZenleRex;
using ZenleRex.TaxEngine2019;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

namespace A
{
    public partial class FYA : WFL
    {
        /// <summary>
        /// Rebuilds the summary row at index N of BK.TP_A from four child tables and sets the
        /// shared counter ZB along the way. The TP_A_B pass must run before the TP_A_C pass,
        /// because the TP_A_C pass only looks for matching TP_A_B rows when ZB is nonzero.
        /// </summary>
        private void KJY()
        {
            TaxQCDataRep.BRW summary = BK.TP_A.Rows[N] as TaxQCDataRep.BRW;
            summary.L = 0;
            // ZB counts qualifying TP_A_B rows for which RAY(row.Q) holds. It is reset here so
            // that each call starts from zero.
            ZB = 0;

            for (IEnumerator rows = BK.TP_A_A.Rows.GetEnumerator(); rows.MoveNext(); )
            {
                TaxQCDataRep.URW row;
                row = rows.Current as TaxQCDataRep.URW;
                // Caps Q at BB before Q feeds row.D. For example, Q 700 with BB 500 becomes 500.
                // The capped value is written back to the row, even for rows that are zeroed just
                // below.
                if (row.Q > BB)
                {
                    row.Q = BB;
                }

                int age;
                // -1 marks an unknown age. It stays -1 when LY() is true, when K isn't exactly
                // eight characters, or when its first four characters don't parse as an integer.
                age = -1;

                if (!row.LY())
                {
                    if (row.K.Length == 8)
                    {
                        int birthYear;
                        birthYear = 0;

                        if (Int32.TryParse(row.K.Substring(0, 4), out birthYear))
                        {
                            // Age is a plain year difference with no month check. For example, K
                            // starting with 2010 and an XAL.A of 2019 gives 9.
                            age = XAL.A - birthYear;
                        }
                    }
                }

                // Only rows with a known age under 18 and both W and L filled keep amounts. Every
                // other row has its four computed fields cleared and adds nothing to summary.L.
                if (row.YY() || String.IsNullOrEmpty(row.W) || row.FY() || String.IsNullOrEmpty(row.L) || age == -1 || age >= 18)
                {
                    row.R = 0;
                    row.N = 0;
                    row.E = 0;
                    row.D = 0;
                    continue;
                }

                // R = B + U, then N = ZVY(R, Z) and D = ZVY(Q, N), so D depends on the capped Q
                // above.
                row.R = row.B + row.U;
                row.N = ZVY(row.R, row.Z);
                row.D = ZVY(row.Q, row.N);
                summary.L += row.D;
            }

            summary.P = 0;

            for (IEnumerator rows = BK.TP_A_B.Rows.GetEnumerator(); rows.MoveNext(); )
            {
                TaxQCDataRep.XRW row;
                row = rows.Current as TaxQCDataRep.XRW;

                int age;
                age = -1;

                if (!row.IY())
                {
                    if (row.K.Length == 8)
                    {
                        int birthYear;
                        birthYear = 0;

                        if (Int32.TryParse(row.K.Substring(0, 4), out birthYear))
                        {
                            age = XAL.A - birthYear;
                        }
                    }
                }

                // This is the reverse of the first pass's age test: only rows with a known age of
                // 18 or more count. Their Q goes into summary.P unchanged, and ZB rises when
                // RAY(row.Q) holds.
                if (!row.N() && !String.IsNullOrEmpty(row.W) && !row.D() && !String.IsNullOrEmpty(row.L) && age != -1 && age >= 18)
                {
                    summary.P += row.Q;
                    if (RAY(row.Q))
                    {
                        ZB++;
                    }
                }
            }

            summary.K = 0;

            for (IEnumerator rows = BK.TP_A_C.Rows.GetEnumerator(); rows.MoveNext(); )
            {
                TaxQCDataRep.RRW row;
                row = rows.Current as TaxQCDataRep.RRW;
                // Z is set on every row before any filtering, so rows that are cleared below still
                // carry it.
                row.Z = NVY(XB, SKY);

                int age;
                age = -1;

                if (!row.JY())
                {
                    if (row.U.Length == 8)
                    {
                        int birthYear;
                        birthYear = 0;

                        if (Int32.TryParse(row.U.Substring(0, 4), out birthYear))
                        {
                            age = XAL.A - birthYear;
                        }
                    }
                }

                // Uses the same adult test as the TP_A_B pass. Rows that fail it clear five
                // fields: E, T, IY, YY and CY.
                if (row.LY() || String.IsNullOrEmpty(row.W) || row.KY() || String.IsNullOrEmpty(row.L) || age == -1 || age < 18)
                {
                    row.E = 0;
                    row.T = 0;
                    row.IY = 0;
                    row.YY = 0;
                    row.CY = 0;
                    continue;
                }

                // A row whose W and L both equal those of a TP_A_B row is cleared and skipped, so
                // it adds nothing to summary.K. The TP_A_B row must not have N() or D() true and
                // must have non-empty W and L. This inner scan does not re-check that row's age or
                // Q.
                if (ZB != 0)
                {
                    bool matched;
                    matched = false;

                    for (IEnumerator otherRows = BK.TP_A_B.Rows.GetEnumerator(); otherRows.MoveNext(); )
                    {
                        TaxQCDataRep.XRW other;
                        other = otherRows.Current as TaxQCDataRep.XRW;

                        if (other.N())
                        {
                            continue;
                        }

                        if (String.IsNullOrEmpty(other.W) || other.D())
                        {
                            continue;
                        }

                        if (String.IsNullOrEmpty(other.L))
                        {
                            continue;
                        }

                        if (row.W.Equals(other.W))
                        {
                            if (row.L.Equals(other.L))
                            {
                                row.E = 0;
                                row.T = 0;
                                row.IY = 0;
                                row.YY = 0;
                                row.CY = 0;
                                matched = true;
                                break;
                            }
                        }
                    }

                    if (matched)
                    {
                        continue;
                    }
                }

                row.N = 0;
                // Only a row aged exactly 18 gets a nonzero N. The two characters after the year
                // are parsed and multiplied by RB. For example, U starting with 200105 and an RB
                // of 100 gives 5 * 100 = 500. If those characters don't parse, N stays 0.
                if (age == 18)
                {
                    int month;
                    month = 0;

                    if (Int32.TryParse(row.U.Substring(4, 2), out month))
                    {
                        row.N = month * RB;
                    }
                }

                // Chains E = ZVY(Z, N), T = D + M, IY = ZVY(T, O) and CY = ZVY(E, IY). Of these,
                // only CY is added to summary.K.
                row.E = ZVY(row.Z, row.N);
                row.T = row.D + row.M;
                row.IY = ZVY(row.T, row.O);
                row.CY = ZVY(row.E, row.IY);
                summary.K += row.CY;
            }

            // RK.JW is set only after all three passes have finished their totals.
            RK.JW = summary.L + summary.P + summary.K;
            RK.TL = 0;

            for (IEnumerator rows = BK.TP_A_D.Rows.GetEnumerator(); rows.MoveNext(); )
            {
                TaxQCDataRep.ZRW row;
                row = rows.Current as TaxQCDataRep.ZRW;

                // TP_A_D rows get no age check. Only the N() and D() flags and non-empty W and L
                // decide whether Q goes into RK.TL.
                if (!row.N() && !String.IsNullOrEmpty(row.W) && !row.D() && !String.IsNullOrEmpty(row.L))
                {
                    RK.TL += row.Q;
                }
            }
        }

        /// <summary>
        /// True when RAY holds for any of five MK fields or two RK fields. RK.DW and RK.YL are both
        /// written by QJY, so the result reflects the last QJY run.
        /// </summary>
        public Boolean SJY
        {
            get
            {
                if (RAY(MK.CY) || RAY(MK.SY) || RAY(MK.O) || RAY(MK.E) || RAY(MK.YC) || RAY(RK.DW) || RAY(RK.YL))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Fills MK in an order where later steps read earlier results. MK.L, built from RK.KV,
        /// RK.D and RK.AY, feeds MK.K, MK.BY and MK.MY. MK.O feeds MK.YY and MK.AY, and MK.SY feeds
        /// MK.XY and then MK.ZY. The method also writes RK.DW and RK.YL and may change D.YA and SU,
        /// so the sequence of assignments must be kept.
        /// </summary>
        private void QJY()
        {
            MK.V = RK.KV + RK.D;
            MK.W = RK.AY;
            MK.L = MK.V + MK.W;
            MK.P = GB;
            MK.K = ZVY(MK.L, MK.P);

            // When XK is set and IL and YL equal the two looked-up values, YV on Z.YF is called
            // with the same value IL was compared to.
            if (XK)
            {
                if (IL.Equals(JVL.V(21736)))
                {
                    if (YL.Equals(JVL.V(3847)))
                    {
                        Z.YF.YV(JVL.V(21736));
                    }
                }
            }

            Boolean qualifies;
            // UEY is read once into qualifies here. The D and spouse-branch checks further down
            // read UEY again directly.
            qualifies = UEY;
            MK.U = 0;

            // MK.S gets EB when OVY on MK holds for the first key and, if qualifies is true, for
            // the second key too. MK.U becomes ZVY(DB, JB * MK.R) only when OVY holds for a third
            // key and qualifies is false.
            if (OVY(MK, JVL.V(26030)) && (!qualifies || OVY(MK, JVL.V(26041))))
            {
                MK.S = EB;

                if (OVY(MK, JVL.V(26052)) && !qualifies)
                {
                    MK.U = ZVY(DB, JB * MK.R);
                }
            }
            else
            {
                MK.S = 0;
            }

            // VAY() and WAY() are each compared to 65. E needs only VAY, while D also needs UEY to
            // be true.
            if (VAY() >= 65)
            {
                MK.E = TB;
            }
            else
            {
                MK.E = 0;
            }

            if (UEY && WAY() >= 65)
            {
                MK.D = HB;
            }
            else
            {
                MK.D = 0;
            }

            if (!qualifies)
            {
                MK.CY = 0;
            }

            // Runs when RAY holds for RK.NC or RK.GC. It reads the first row of three BK tables,
            // so each of those tables must have at least one row here.
            if (RAY(RK.NC) || RAY(RK.GC))
            {
                TaxQCDataRep.ORW d250;
                d250 = BK.TP_D250.Rows[0] as TaxQCDataRep.ORW;

                TaxQCDataRep.FZW d297;
                d297 = BK.TP_D297.Rows[0] as TaxQCDataRep.FZW;

                TaxQCDataRep.GZW ownQ;
                ownQ = BK.TP_Q.Rows[0] as TaxQCDataRep.GZW;

                double amount;
                amount = 0;

                Boolean fromOwn;
                fromOwn = false;

                // amount is K from the own TP_Q row scaled by N / Z. ratio stays 0 unless RAY(N),
                // which leaves amount at 0. For example, K 1000, N 3 and Z 12 give 1000 * 0.25 =
                // 250.
                if (RAY(ownQ.K))
                {
                    double ratio;
                    ratio = 0;

                    if (RAY(ownQ.N))
                    {
                        ratio = ownQ.N / ownQ.Z;
                    }

                    amount = ownQ.K * ratio;
                    fromOwn = true;
                }

                // With XK set and RAY(spouseQ.K), the spouse row's amount replaces the own amount
                // and fromOwn becomes false, so only one source's amount reaches the lines below.
                if (XK)
                {
                    TaxQCDataRep.GZW spouseQ;
                    spouseQ = UK.TP_Q.Rows[0] as TaxQCDataRep.GZW;

                    if (RAY(spouseQ.K))
                    {
                        double ratio;
                        ratio = 0;

                        if (RAY(spouseQ.N))
                        {
                            ratio = spouseQ.N / spouseQ.Z;
                        }

                        amount = spouseQ.K * ratio;
                        fromOwn = false;
                    }
                }

                // amount is passed to ZVY against RK.NC + RK.GC only when it did not come from the
                // own row, while MK.GC always uses it against RK.HA. MK.RC and MK.ZC enter EC with
                // whatever values they already hold.
                MK.UC = ZVY(RK.NC + RK.GC, !fromOwn ? amount : 0);
                MK.XC = d250.W;
                MK.NC = d297.D + d297.M + d297.FY;
                MK.GC = ZVY(RK.HA, amount);
                MK.EC = MK.XC + MK.RC + MK.ZC + MK.NC + MK.GC;
                MK.DC = ZVY(MK.UC, MK.EC);
                // JC = EVY(DC, IU), then JC is replaced by YU when HAY(JC, YU) holds.
                MK.JC = EVY(MK.DC, IU);

                if (HAY(MK.JC, YU))
                {
                    MK.JC = YU;
                }
            }
            else
            {
                MK.UC = 0;
                MK.XC = 0;
                MK.RC = 0;
                MK.ZC = 0;
                MK.NC = 0;
                MK.GC = 0;
                MK.EC = 0;
                MK.DC = 0;
                MK.JC = 0;
            }

            // Mirrors the own block using ZK and the UK tables, but with the roles reversed. The
            // spouse TP_Q row wins when RAY(spouseQ.K). The amount is passed to ZVY against ZK.NC
            // + ZK.GC only when it came from the own row.
            if (XK)
            {
                if (RAY(ZK.NC) || RAY(ZK.GC))
                {
                    TaxQCDataRep.ORW spouseD250;
                    spouseD250 = UK.TP_D250.Rows[0] as TaxQCDataRep.ORW;

                    TaxQCDataRep.FZW spouseD297;
                    spouseD297 = UK.TP_D297.Rows[0] as TaxQCDataRep.FZW;

                    TaxQCDataRep.GZW spouseQ;
                    spouseQ = UK.TP_Q.Rows[0] as TaxQCDataRep.GZW;

                    TaxQCDataRep.NRW spouseB;
                    spouseB = UK.TP_B.Rows[0] as TaxQCDataRep.NRW;

                    TaxQCDataRep.GZW ownQ;
                    ownQ = BK.TP_Q.Rows[0] as TaxQCDataRep.GZW;

                    double spouseAmount;
                    spouseAmount = 0;

                    Boolean fromSpouse;
                    fromSpouse = false;

                    if (RAY(ownQ.K))
                    {
                        double ratio;
                        ratio = 0;

                        if (RAY(ownQ.N))
                        {
                            ratio = ownQ.N / ownQ.Z;
                        }

                        spouseAmount = ownQ.K * ratio;
                        fromSpouse = false;
                    }

                    if (RAY(spouseQ.K))
                    {
                        double ratio;
                        ratio = 0;

                        if (RAY(spouseQ.N))
                        {
                            ratio = spouseQ.N / spouseQ.Z;
                        }

                        spouseAmount = spouseQ.K * ratio;
                        fromSpouse = true;
                    }

                    MK.MC = ZVY(ZK.NC + ZK.GC, !fromSpouse ? spouseAmount : 0);
                    MK.TC = spouseD250.W;
                    MK.HC = spouseB.RC;
                    MK.OC = spouseB.ZC;
                    MK.IF = spouseD297.D + spouseD297.M + spouseD297.FY;
                    MK.YF = ZVY(ZK.HA, spouseAmount);
                }
                else
                {
                    // This branch also clears CF, FF and AF, but those three are recomputed right
                    // after the if-else from TC, HC, OC, IF and YF.
                    MK.MC = 0;
                    MK.TC = 0;
                    MK.HC = 0;
                    MK.OC = 0;
                    MK.IF = 0;
                    MK.YF = 0;
                    MK.CF = 0;
                    MK.FF = 0;
                    MK.AF = 0;
                }
            }
            else if (!UEY)
            {
                MK.MC = 0;
                MK.HC = 0;
                MK.OC = 0;
                MK.IF = 0;
                MK.YF = 0;
            }

            // These steps run in every case and mirror EC, DC and JC, including the cap of AF at
            // YU.
            MK.CF = MK.TC + MK.HC + MK.OC + MK.IF + MK.YF;
            MK.FF = ZVY(MK.MC, MK.CF);
            MK.AF = EVY(MK.FF, IU);

            if (HAY(MK.AF, YU))
            {
                MK.AF = YU;
            }

            MK.M = MK.JC;
            MK.T = MK.AF;
            // MK.O sums S, U, E, D, M and T, where M and T are the capped JC and AF.
            MK.O = MK.S + MK.U + MK.E + MK.D + MK.M + MK.T;
            MK.IY = NVY(MK.K, OB);
            MK.YY = ZVY(MK.O, MK.IY);

            // When NV is set and OVY fails for this key, CY comes from HPY. Otherwise the earlier
            // value stays, which is zero when qualifies is false.
            if (NV)
            {
                if (!OVY(MK, JVL.V(20607)))
                {
                    MK.CY = HPY(JVL.V(14501), JVL.V(26063));
                }
            }

            MK.AY = ZVY(MK.YY, MK.CY);
            RK.DW = MK.AY;

            // IY is cleared only after YY and AY have used it, so this changes the stored IY and
            // not the results already derived from it.
            if (NAY(MK.O))
            {
                MK.IY = 0;
            }

            MK.WY = SVY(Z.PA.RL1, JVL.V(24526)) + SVY(BK.RL22, JVL.V(14687));
            MK.VY = D.SF;

            double limitQ;
            limitQ = LVL.Q;

            double limitB;
            limitB = LVL.B;

            double limitU;
            limitU = LVL.U;

            Boolean overrideFirst;
            overrideFirst = OVY(D, JVL.V(13060));

            Boolean overrideSecond;
            overrideSecond = OVY(D, JVL.V(13075));

            // Each D field is capped on its own. UF and ZF are capped at LVL.Q unless the matching
            // OVY check on D holds, XF and GF at LVL.B, and RF and DF at LVL.U. For example, UF
            // 6000, ZF 2000 and limitQ 5000 with no OVY hits give 5000 + 2000 = 7000.
            MK.VY = (D.UF > limitQ && !overrideFirst ? limitQ : D.UF) + (D.ZF > limitQ && !overrideSecond ? limitQ : D.ZF);
            MK.VY += (D.XF > limitB ? limitB : D.XF) + (D.GF > limitB ? limitB : D.GF);
            MK.VY += (D.RF > limitU ? limitU : D.RF) + (D.DF > limitU ? limitU : D.DF);
            MK.VY += D.AA;
            MK.VY += SVY(Z.PA.T4, JVL.V(13092)) + SVY(Z.PA.UserT4A, JVL.V(13105));
            // SY starts from ZVY of VY + WY + LY + HK.XV against PY, then adds D.WA and D.FA
            // before D.YA is taken off.
            MK.SY = ZVY(MK.VY + MK.WY + MK.LY + HK.XV, MK.PY);
            MK.SY += D.WA;
            MK.SY += D.FA;

            // First raises D.YA to SU. If D.YA then exceeds SY and Z.WA is false, SU keeps the
            // larger value and D.YA is lowered to SY. For example, SU 0, D.YA 800 and SY 500 give
            // SU 800, D.YA 500 and SY 0. On the next call SU restores D.YA to 800 before comparing
            // again. With Z.WA true, SU is cleared and D.YA stays above SY.
            if (SU > D.YA)
            {
                D.YA = SU;
            }

            if (D.YA > MK.SY)
            {
                if (!Z.WA)
                {
                    if (SU < D.YA)
                    {
                        SU = D.YA;
                    }

                    D.YA = MK.SY;
                }
                else
                {
                    SU = 0;
                }
            }
            else
            {
                SU = 0;
            }

            MK.SY -= D.YA;

            // SY can only be negative here when Z.WA has left D.YA above SY. The result is floored
            // at zero.
            if (MK.SY < 0)
            {
                MK.SY = 0;
            }

            // XY = ZVY(SY, NVY(MK.L, CU)) is copied into RK.YL. When SY is zero, UY, XY, RK.YL and
            // BY are all cleared together.
            if (MK.SY > 0)
            {
                MK.BY = MK.L;
                MK.UY = NVY(MK.BY, CU);
                MK.XY = ZVY(MK.SY, MK.UY);
                RK.YL = MK.XY;
            }
            else
            {
                MK.UY = MK.XY = RK.YL = MK.BY = 0;
            }

            MK.QY = MK.SY;
            MK.TY = LU;

            // The ZY to YC block needs OVY to fail for this key and four conditions to hold: MK.L
            // at most FU, VAY() at least 18, BJY above AU, and XEY. In every other case all eight
            // fields are cleared.
            if (!OVY(MK, JVL.V(26078)))
            {
                if (MK.L <= FU && VAY() >= 18 && BJY > AU && XEY)
                {
                    TaxQCDataRep.ORW d250;
                    d250 = BK.TP_D250.Rows[0] as TaxQCDataRep.ORW;

                    // ZY reuses XY, so this block depends on the SY and XY steps above. JY =
                    // NVY(ZY + d250.K, VU), capped at WU. A nonpositive JY clears OY, YC, HY and
                    // MY but leaves ZY, GY and DY as set.
                    MK.ZY = MK.XY;
                    MK.GY = d250.K;
                    MK.DY = MK.ZY + MK.GY;
                    MK.JY = NVY(MK.DY, VU);

                    if (HAY(MK.JY, WU))
                    {
                        MK.JY = WU;
                    }

                    if (MK.JY > 0)
                    {
                        MK.MY = MK.L;
                        // HY = ZVY(MK.L, LU), OY = NVY(HY, PU), and YC = ZVY(JY, OY).
                        MK.HY = ZVY(MK.MY, MK.TY);
                        MK.OY = NVY(MK.HY, PU);
                        MK.YC = ZVY(MK.JY, MK.OY);
                    }
                    else
                    {
                        MK.OY = MK.YC = MK.HY = MK.MY = 0;
                    }
                }
                else
                {
                    MK.ZY = 0;
                    MK.GY = 0;
                    MK.DY = 0;
                    MK.JY = 0;
                    MK.MY = 0;
                    MK.HY = 0;
                    MK.OY = 0;
                    MK.YC = 0;
                }
            }
            else
            {
                MK.ZY = 0;
                MK.GY = 0;
                MK.DY = 0;
                MK.JY = 0;
                MK.MY = 0;
                MK.HY = 0;
                MK.OY = 0;
                MK.YC = 0;
            }

            // NY and EY copy ZY and GY after either branch. SC is then NVY of KC and 0.2, where KC
            // = ZVY(CC, KU) + WC.
            MK.NY = MK.ZY;
            MK.EY = MK.GY;
            MK.FC = KU;
            MK.VC = ZVY(MK.CC, MK.FC);
            MK.KC = MK.VC + MK.WC;
            MK.SC = NVY(MK.KC, 0.2);
        }

        /// <summary>
        /// Combines RK fields with the first BK.TP_L row. The base is ZVY(RK.EY, RK.DY) + RK.TY +
        /// RK.OY, passed to ZVY against RK.CC + RK.IA + RK.CA. It then adds only the positive
        /// values among five row fields, plus two BAY lookups. A negative field such as U = -300
        /// adds nothing rather than lowering the total.
        /// </summary>
        private double BJY
        {
            get
            {
                TaxQCDataRep.BZW row;
                row = BK.TP_L.Rows[0] as TaxQCDataRep.BZW;

                double baseAmount;
                baseAmount = ZVY(RK.EY, RK.DY) + RK.TY + RK.OY;

                double firstReduction;
                firstReduction = RK.CC;

                double secondReduction;
                secondReduction = RK.IA + RK.CA;

                double totalReduction;
                totalReduction = firstReduction + secondReduction;

                double adjusted;
                adjusted = ZVY(baseAmount, totalReduction);

                double positiveSum;
                positiveSum = 0;

                if (row.W > 0)
                {
                    positiveSum += row.W;
                }

                if (row.U > 0)
                {
                    positiveSum += row.U;
                }

                if (row.Z > 0)
                {
                    positiveSum += row.Z;
                }

                if (row.M > 0)
                {
                    positiveSum += row.M;
                }

                if (row.YY > 0)
                {
                    positiveSum += row.YY;
                }

                double firstExtra;
                firstExtra = BAY(JVL.V(24100), JVL.V(5182));

                double secondExtra;
                secondExtra = BAY(JVL.V(24100), JVL.V(4810));

                return adjusted + positiveSum + firstExtra + secondExtra;
            }
        }

        /// <summary>
        /// Returns the second column of BU for income, assuming BU's first column ascends. Below
        /// the first bound it returns 75, and at or above the last bound it returns 26. Otherwise
        /// it returns the row whose bound is the first one at or above income. For example, with
        /// bounds 100, 200 and 300, an income of 150 matches index 1. An income exactly equal to
        /// the first bound matches no row and returns 0.
        /// </summary>
        private static double UJY(double income)
        {
            int count;
            count = BU.GetLength(0);

            if (income < BU[0, 0])
            {
                return 75;
            }

            if (income >= BU[count - 1, 0])
            {
                return 26;
            }

            for (int index = 1; index < count; index++)
            {
                if (income > BU[index - 1, 0] && income <= BU[index, 0])
                {
                    return BU[index, 1];
                }
            }

            return 0;
        }

        /// <summary>
        /// True when RAY holds for SY or KY of the first TP_C row. Both fields are written by RJY,
        /// and ZJY returns early when this is false.
        /// </summary>
        public Boolean XJY
        {
            get
            {
                TaxQCDataRep.GRW row;
                row = BK.TP_C.Rows[0] as TaxQCDataRep.GRW;

                if (RAY(row.SY) || RAY(row.KY))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Groups dependants into three counters and turns them into amounts on the first TP_C row.
        /// It then picks a rate from BU using row.VY and copies row.SY into RK.JK. UU counts every
        /// dependant with a parsed year and an age under 18, whether or not that dependant is later
        /// grouped.
        /// </summary>
        private void RJY()
        {
            TaxQCDataRep.GRW row;
            row = BK.TP_C.Rows[0] as TaxQCDataRep.GRW;

            int youngChildren, disabledChildren, olderChildren;
            youngChildren = 0;
            disabledChildren = 0;
            olderChildren = 0;
            UU = 0;

            // Any exception while reading the dependants is swallowed, and the counts gathered so
            // far are still used. A dependant whose birth date doesn't parse as a year is
            // skipped.
            try
            {
                for (IEnumerator rows = Z.PA.Dependant.Rows.GetEnumerator(); rows.MoveNext(); )
                {
                    System.Data.DataRow dataRow;
                    dataRow = ((System.Data.DataRow)rows.Current);
                    TaxDataRep.OEV dependant;
                    dependant = dataRow as TaxDataRep.OEV;

                    if (dataRow != null)
                    {
                        // Rows where RC() or NC() holds are skipped before anything is counted,
                        // including UU.
                        if (dependant.RC() || dependant.NC())
                        {
                            continue;
                        }

                        String birthDate;
                        birthDate = dependant.L;

                        double expenses;
                        expenses = WUY(dependant.P, true);

                        int age, birthYear;
                        age = 0;
                        birthYear = 0;

                        // An empty birth date skips parsing and leaves age at 0. Such a row is
                        // then dropped by the next check, so it is never grouped.
                        if (birthDate.Length != 0)
                        {
                            if (birthDate.Length < 4 || !Int32.TryParse(birthDate.Substring(0, 4), out birthYear))
                            {
                                continue;
                            }
                            age = XAL.A - birthYear;

                            if (age < 18)
                            {
                                UU++;
                            }
                        }

                        // Grouping needs a birth date, and RAY must hold for the expenses that WUY
                        // returns for P.
                        if (birthDate.Length == 0 || !RAY(expenses))
                        {
                            continue;
                        }

                        // The groups are exclusive and tested in order. The disabledChildren test
                        // (birthYear <= XAL.A, FF() false and R equal to the first key) takes
                        // precedence over age. Age 0 to 6 is young. Age 7 to 16, or 17 with FF()
                        // false and R equal to a second key, counts as older when PF() holds or N
                        // matches none of eight keys.
                        if (birthYear <= XAL.A && !dependant.FF() && dependant.R.Equals(JVL.V(492)))
                        {
                            disabledChildren++;
                        }
                        else if (age <= 6)
                        {
                            youngChildren++;
                        }
                        else if ((age <= 16 && age > 6) || (age <= 17 && !dependant.FF() && dependant.R.Equals(JVL.V(489))))
                        {
                            if (dependant.PF() || (!dependant.N.Equals(JVL.V(15199)) && !dependant.N.Equals(JVL.V(15221))
                                                        && !dependant.N.Equals(JVL.V(15394)) && !dependant.N.Equals(JVL.V(15417))
                                                        && !dependant.N.Equals(JVL.V(15212)) && !dependant.N.Equals(JVL.V(15234))
                                                        && !dependant.N.Equals(JVL.V(15373)) && !dependant.N.Equals(JVL.V(15440))))
                            {
                                olderChildren++;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            // E = ZVY(Z, N). Z comes from WUY with a null first argument, and N sums two SVY
            // lookups, plus the matching EPY.KW values when XK is set.
            row.Z = WUY(null, true);
            row.N = SVY(JVL.V(24867), JVL.V(24526)) + SVY(JVL.V(5220), JVL.V(25252));

            if (XK)
            {
                row.N += EPY.KW(JVL.V(24867), JVL.V(24526)) + EPY.KW(JVL.V(5220), JVL.V(25252));
            }

            row.E = ZVY(row.Z, row.N);
            // Each count is multiplied by a fixed per-head amount. For example, one young and two
            // older with no disabledChildren give O = 9660 and YY = 10170, so CY = 19830.
            row.M = disabledChildren * 13220;
            row.O = youngChildren * 9660;
            row.YY = olderChildren * 5085;
            row.D = disabledChildren;
            row.T = youngChildren;
            row.IY = olderChildren;

            row.CY = row.M + row.O + row.YY;

            row.FY = RK.KV + RK.D;
            row.AY = RK.AY;
            row.VY = row.FY + row.AY;

            // WY is E capped at the total CY. For example, E 25000 with CY 19830 gives WY 19830.
            row.WY = row.E;
            if (row.WY > row.CY)
            {
                row.WY = row.CY;
            }

            // This is the same lookup as UJY, written inline. When no row matches, as with VY
            // equal to the first bound, LY keeps its previous value instead of becoming 0.
            int bracketCount;
            bracketCount = BU.GetLength(0);

            if (row.VY < BU[0, 0])
            {
                row.LY = 75;
            }
            else if (row.VY >= BU[bracketCount - 1, 0])
            {
                row.LY = 26;
            }
            else
            {
                double income;
                income = row.VY;

                for (int index = 1; index < bracketCount; index++)
                {
                    if (income > BU[index - 1, 0] && income <= BU[index, 0])
                    {
                        row.LY = BU[index, 1];
                        break;
                    }
                }
            }

            // LY is stored as a whole-number percentage and is divided by 100 before NVY. For
            // example, LY 26 is passed as 0.26.
            row.PY = NVY(row.WY, row.LY / 100d);

            // KY is capped at PY unless Z.WA is set. The OVY branch below may set KY again.
            if (row.KY > row.PY)
            {
                if (!Z.WA)
                {
                    row.KY = row.PY;
                }
            }

            // If OVY fails for this key, KY becomes PY only when NV is set and JW is false, and 0
            // otherwise. If OVY holds, KY keeps its value. With NV set, Z.XA then decides whether
            // QY or the part of PY not taken by KY is passed to the spouse TP_C table through
            // EPY.AV.
            if (!OVY(row, JVL.V(26087)))
            {
                if (NV)
                {
                    if (!JW)
                    {
                        row.KY = row.PY;
                    }
                    else
                    {
                        row.KY = 0;
                    }
                }
                else
                {
                    row.KY = 0;
                }
            }
            else
            {
                if (NV)
                {
                    if (Z.XA.Equals(JVL.V(26087)))
                    {
                        EPY.AV(UK.TP_C, JVL.V(26087), row.QY);
                    }

                    if (Z.XA.Equals(JVL.V(24381)))
                    {
                        if (row.KY > row.PY)
                        {
                            row.KY = row.PY;
                        }

                        double remaining;
                        remaining = ZVY(row.PY, row.KY);

                        EPY.AV(UK.TP_C, JVL.V(24381), remaining);
                    }
                }
            }

            // SY is ZVY of GVY(PY) against GVY(KY), and it is mirrored into RK.JK. XJY reads SY.
            row.SY = ZVY(GVY(row.PY), GVY(row.KY));
            RK.JK = row.SY;
        }

        /// <summary>
        /// Adds messages only when XJY holds. ERROR1 is added when OVY fails for all eight keys on
        /// the row. One scan of the Z.WV rows then decides ERROR2 (a counted row's number isn't a
        /// positive integer), ERROR4 (a number equals IY.A or a nonzero IY.NY) and ERROR3 (more
        /// than 13 counted rows). Each message is added at most once per call.
        /// </summary>
        private void ZJY(StringCollection errors)
        {
            if (!XJY)
            {
                return;
            }

            TaxQCDataRep.GRW row;
            row = BK.TP_C.Rows[0] as TaxQCDataRep.GRW;

            if (!OVY(row, JVL.V(26098)))
            {
                if (!OVY(row, JVL.V(7694)))
                {
                    if (!OVY(row, JVL.V(14923)))
                    {
                        if (!OVY(row, JVL.V(26105)))
                        {
                            if (!OVY(row, JVL.V(26112)))
                            {
                                if (!OVY(row, JVL.V(26119)))
                                {
                                    if (!OVY(row, JVL.V(6292)))
                                    {
                                        if (!OVY(row, JVL.V(26126)))
                                        {
                                            errors.Add(BKW.S(SKW.ANNEXEC_ERROR1));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            Boolean missingNumber;
            missingNumber = false;

            int count;
            count = 0;

            Boolean ownNumber;
            ownNumber = false;

            int rowCount;
            rowCount = Z.WV(JVL.V(22090));

            for (int index = 0; index < rowCount; index++)
            {
                String name;
                name = Z.OV(JVL.V(22090), JVL.V(22109), index);

                double amount;
                amount = BAY(JVL.V(22090), JVL.V(22138), index);

                // Rows with a blank name or with ZAY(amount) false are skipped and are not
                // counted.
                if (name.Trim().Length == 0 || !ZAY(amount))
                {
                    continue;
                }

                ulong number;
                number = 0;

                // count rises before the number is checked, so rows with an unusable number still
                // count toward the limit of 13.
                count++;

                // Two substrings are removed before parsing. A failed parse or a value of 0 sets
                // missingNumber when ZAY(amount) holds, and that row is then not compared with IY.
                if (!UInt64.TryParse(Z.OV(JVL.V(22090), JVL.V(22153), index).Replace(JVL.V(224), "").Replace(JVL.V(327), ""), out number) || number <= 0)
                {
                    if (ZAY(amount))
                    {
                        missingNumber = true;
                        continue;
                    }
                }

                // number is cast to long for both comparisons, and the nonzero test guards only
                // the IY.NY comparison.
                if ((long)number == IY.A || (number != 0 && (long)number == IY.NY))
                {
                    ownNumber = true;
                }
            }

            if (missingNumber)
            {
                errors.Add(BKW.S(SKW.ANNEXEC_ERROR2));
            }

            if (ownNumber)
            {
                errors.Add(BKW.S(SKW.ANNEXEC_ERROR4));
            }

            if (count > 13)
            {
                errors.Add(BKW.S(SKW.ANNEXEC_ERROR3));
            }
        }

        /// <summary>
        /// True when RAY holds for any of nine TK fields. OY, one of them, is written by MJY.
        /// </summary>
        public Boolean NJY
        {
            get
            {
                if (RAY(TK.W) || RAY(TK.K) || RAY(TK.Q) || RAY(TK.E) || RAY(TK.M) || RAY(TK.O)
                    || RAY(TK.CY) || RAY(TK.FY) || RAY(TK.OY))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Reads only TK.JY, which MJY sets to NVY(TK.NY, ratio).
        /// </summary>
        public Boolean GJY
        {
            get
            {
                if (RAY(TK.JY))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns a copy of table with its changes accepted. When the first TP_E row's JY is
        /// positive, the copy is returned unedited. Otherwise K and S are emptied on every row the
        /// filter selects, and AcceptChanges makes those edits the copy's baseline. The table
        /// passed in is not edited.
        /// </summary>
        private DataTable EJY(ZenleRex.TaxEngine2019.QCNetfileDS.AnnexeEDataTable table)
        {
            TaxQCDataRep.VZW row;
            row = BK.TP_E.Rows[0] as TaxQCDataRep.VZW;

            System.Data.DataTable copy;
            copy = table.Copy();

            if (row.JY > 0)
            {
                copy.AcceptChanges();
                return copy;
            }

            DataRow[] rows;
            rows = copy.Select(JVL.V(26133));

            for (int index = 0; index < rows.Length; index++)
            {
                ZenleRex.TaxEngine2019.QCNetfileDS.OHW annexeRow;
                annexeRow = (ZenleRex.TaxEngine2019.QCNetfileDS.OHW)rows[index];

                annexeRow.K = "";
                annexeRow.S = "";
            }

            copy.AcceptChanges();

            return copy;
        }

        /// <summary>
        /// TK.U = TK.L - TK.B, where L = RK.OL + TK.W and B = RK.HL + TK.K + TK.Q. GZY runs after P
        /// is set and before B is summed, so B uses the TK.K and TK.Q values present after that
        /// call. U is a plain difference: L 1000 and B 1500 give -500, which is copied into RK.WP.
        /// </summary>
        private void DJY()
        {
            TK.V = RK.OL;
            TK.L = TK.V + TK.W;
            TK.P = RK.HL;
            GZY();

            // S gets one of two looked-up values depending on whether NAY holds for M.U.
            if (NAY(M.U))
            {
                TK.S = JVL.V(513);
            }
            else
            {
                TK.S = JVL.V(590);
            }

            TK.B = TK.P + TK.K + TK.Q;
            TK.U = TK.L - TK.B;
            RK.WP = TK.U;
        }

        /// <summary>
        /// Derives TK.D from RK.UP, RK.XP and TK.E, calls KZY, and then keeps the larger of D and M
        /// in T. IY and YY are ZVY(T, O), and IY is copied into RK.RP.
        /// </summary>
        private void JJY()
        {
            TK.R = RK.UP;
            TK.Z = RK.XP;
            TK.N = ZVY(TK.R, TK.Z);
            TK.D = ZVY(TK.N, TK.E);

            KZY();

            // When D wins, M is zeroed so that only one of the two stays. For example, D 400 and M
            // 300 give T 400 and M 0, while D 200 and M 300 give T 300 with M unchanged.
            if (TK.D > TK.M)
            {
                TK.T = TK.D;
                TK.M = 0;
            }
            else
            {
                TK.T = TK.M;
            }

            TK.IY = ZVY(TK.T, TK.O);
            TK.YY = TK.IY;
            RK.RP = TK.IY;

            // RK.RP was already written, so it keeps the computed value even when this clears the
            // TK fields because NAY holds for E, M and O.
            if (NAY(TK.E) && NAY(TK.M) && NAY(TK.O))
            {
                TK.R = TK.Z = TK.N = TK.D = TK.T = TK.IY = TK.YY = 0;
            }
        }

        /// <summary>
        /// Runs two parallel steps, each with a ratio rounded to four places away from zero. The
        /// first ratio is PY / KY when RAY(KY) and KY &gt;= PY, else 0, and the second is GY / EY
        /// under the same rule. For example, PY 1 and KY 3 give 0.3333, and SY gets NVY(0.3333,
        /// 100). The first step's QY flows through RY into ZY, which the second step reads.
        /// </summary>
        private void MJY()
        {
            TK.AY = TK.CY + TK.FY;
            // VY is fixed at 0, so WY is ZVY(AY, 0).
            TK.VY = 0;
            TK.WY = ZVY(TK.AY, TK.VY);
            double ratio;
            ratio = 0;

            if (RAY(TK.KY))
            {
                if (TK.KY >= TK.PY)
                {
                    ratio = System.Math.Round(TK.PY / TK.KY, 4, MidpointRounding.AwayFromZero);
                }
            }

            TK.SY = NVY(ratio, 100);
            TK.QY = NVY(TK.LY, ratio);
            TK.TY = ZVY(TK.WY, TK.QY);
            TK.RY = TK.QY;
            TK.BY = TK.CY;
            TK.UY = TK.FY;
            TK.XY = TK.BY + TK.UY;
            TK.ZY = ZVY(TK.XY, TK.RY);
            // ratio is reset so the second step doesn't reuse the first step's result when its own
            // checks fail.
            ratio = 0;

            if (RAY(TK.EY))
            {
                if (TK.EY >= TK.GY)
                {
                    ratio = System.Math.Round(TK.GY / TK.EY, 4, MidpointRounding.AwayFromZero);
                }
            }

            TK.DY = NVY(ratio, 100);
            TK.JY = NVY(TK.NY, ratio);
            TK.MY = ZVY(TK.ZY, TK.JY);
            TK.HY = 0;
            TK.OY = 0;

            // HY adds QY only when RAY(TY) holds and JY only when RAY(MY) holds, and OY is then
            // NVY(HY, 0.85).
            if (RAY(TK.TY))
            {
                TK.HY = TK.QY;
            }

            if (RAY(TK.MY))
            {
                TK.HY += TK.JY;
            }

            TK.OY = NVY(TK.HY, 0.85);
        }

        /// <summary>
        /// Reads only RK.PK.
        /// </summary>
        public Boolean TJY
        {
            get
            {
                if (RAY(RK.PK))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns false whenever NAY(RK.PK) holds, before any row field is read. Otherwise it is
        /// true when RAY holds for any of ten fields of the first TP_F row.
        /// </summary>
        public Boolean HJY
        {
            get
            {
                TaxQCDataRep.WZW row;
                row = BK.TP_F.Rows[0] as TaxQCDataRep.WZW;

                if (NAY(RK.PK))
                {
                    return false;
                }

                if (RAY(row.Q) || RAY(row.M) || RAY(row.T) || RAY(row.O) || RAY(row.CY)
                    || RAY(row.FY) || RAY(row.VY) || RAY(row.WY) || RAY(row.QY) || RAY(row.BY))
                {
                    return true;
                }

                return false;
            }
        }
    }
}
