/*
 * Fills calculated fields on per-index rows, each fetched from a Z.PA table at position N, and
 * pushes selected results into shared objects such as E, M, O, D, YY and T for other steps to
 * read; the row-based methods do nothing when the cast yields null. CBY builds paired totals on
 * one row, caps them against proportional shares and publishes four values to M, and FBY later
 * reuses that row's W, L, P and Q with a caller-supplied amount. PBY, WBY and LBY keep a T1032 row
 * on Z in step with the matching row on EPY by writing fields across both. SBY and QBY compute
 * chains of derived amounts that feed IIY, E, M and DKY. Several steps skip their work when EC is
 * set, but CBY's later half runs either way.
 */
namespace A
{
    using System;


    public abstract partial class CYA : UFL
    {
        /// <summary>
        /// CBY reads row N of T2209. When EC is false it rebuilds the row's derived totals from
        /// scratch. Whether or not EC is set, the tail from the HBY check onward recomputes the
        /// capped amounts from whatever values the row holds and stores four results in M.
        /// </summary>
        private void CBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.FOV row = Z.PA.T2209.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.FOV;
            if (row == null)
            {
                return;
            }
            if (!EC)
            {
                // flags starts at zero and is passed by ref through the four MQY calls, so each
                // call sees what the earlier ones left; HQY, TQY, OQY and IBY then all receive the
                // combined value, so the MQY calls must come first.
                uint flags = default(uint);
                // The outputs are cleared before HQY and the later helpers run, so values from a
                // previous pass do not leak into this one.
                row.XY = (row.TY = (row.WC = 0.0));
                row.RY = (row.HY = (row.KC = 0.0));
                row.XC = (row.XC = 0.0);
                row.RC = (row.RC = 0.0);
                // ZY, JY and FC are cleared only when row.FW() is true or OVY(row.SY) is false;
                // otherwise they keep their entered values and feed E.XY below.
                if (row.FW() || !OVY(row.SY))
                {
                    row.JY = (row.FC = 0.0);
                    row.ZY = 0.0;
                }
                MQY(Z.PA.UserT3, ref flags);
                MQY(Z.PA.T5, ref flags);
                MQY(Z.PA.UserT4PS, ref flags);
                MQY(Z.PA.T5013, ref flags);
                CC = "";
                HQY(row, flags);
                // These sums are taken after HQY and before TQY, OQY and IBY, so E.XY and E.RY are
                // already set when those three run.
                E.XY = row.ZY + row.JY + row.FC;
                E.RY = row.NY + row.MY + row.VC;
                TQY(row, flags);
                OQY(row, flags);
                IBY(row, flags);
                row.RC = ((!(row.RY > NVY(row.XY, 0.15))) ? row.RY : NVY(row.XY, 0.15));
                row.NC = ((!(row.HY > NVY(row.TY, 0.15))) ? row.HY : NVY(row.TY, 0.15));
                row.EC = ((!(row.KC > NVY(row.WC, 0.15))) ? row.KC : NVY(row.WC, 0.15));
                // Three parallel groups are computed: XC and RC from XY, RY and ZY+NY; ZC and NC
                // from TY, HY and JY+MY; GC and EC from WC, KC and FC+VC. Each result then has its
                // own adjustment field added.
                row.XC = ZVY(row.XY, row.ZY + row.NY);
                row.ZC = ZVY(row.TY, row.JY + row.MY);
                row.GC = ZVY(row.WC, row.FC + row.VC);
                row.RC = ZVY(row.RY, row.ZY + row.NY);
                row.NC = ZVY(row.HY, row.JY + row.MY);
                row.EC = ZVY(row.KC, row.FC + row.VC);
                row.XC += row.GY;
                row.RC += row.EY;
                row.ZC += row.OY;
                row.NC += row.YC;
                row.GC += row.SC;
                row.EC += row.UC;
                // A group whose second amount EAY reports as equal to zero also has its first
                // amount cleared, so XC, ZC or GC stays nonzero only alongside a nonzero RC, NC or
                // EC.
                if (EAY(row.RC, 0.0))
                {
                    row.XC = 0.0;
                }
                if (EAY(row.NC, 0.0))
                {
                    row.ZC = 0.0;
                }
                if (EAY(row.EC, 0.0))
                {
                    row.GC = 0.0;
                }
                // W and TC both hold the sum of the three second amounts, and L and MC the sum of
                // the first amounts; W and L are the values the tail below caps and compares.
                row.W = (row.TC = row.RC + row.NC + row.EC);
                row.L = (row.MC = row.XC + row.ZC + row.GC);
                // KAY is called for indices 0, 1 and 2, once with an empty last text argument and
                // once with JVL.V(7768). IF and YF accumulate all six results, while each index
                // also forms its own pair (KF/SF, QF/BF, UF/XF) from the row's stored base
                // amounts.
                double firstAmount = KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), "", 0);
                double secondAmount = KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(7768), 0);
                row.IF = firstAmount;
                row.YF = secondAmount;
                row.KF = row.CF + firstAmount;
                row.SF = row.FF + secondAmount;
                // Each pair is kept consistent both ways: if NAY reports the second amount, the
                // first is zeroed, and if the first truncates to zero as an int, the second is
                // zeroed. Truncation treats any value strictly between -1 and 1 as zero, e.g. KF =
                // 0.75 gives (int)0 and clears SF.
                if (NAY(row.SF))
                {
                    row.KF = 0.0;
                }
                if ((int)row.KF == 0)
                {
                    row.SF = 0.0;
                }
                firstAmount = KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), "", 1);
                secondAmount = KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(7768), 1);
                row.IF += firstAmount;
                row.YF += secondAmount;
                row.QF = row.AF + firstAmount;
                row.BF = row.VF + secondAmount;
                if (NAY(row.BF))
                {
                    row.QF = 0.0;
                }
                if ((int)row.QF == 0)
                {
                    row.BF = 0.0;
                }
                firstAmount = KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), "", 2);
                secondAmount = KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(7768), 2);
                row.IF += firstAmount;
                row.YF += secondAmount;
                row.UF = row.WF + firstAmount;
                row.XF = row.PF + secondAmount;
                if (NAY(row.XF))
                {
                    row.UF = 0.0;
                }
                if ((int)row.UF == 0)
                {
                    row.XF = 0.0;
                }
                // U and OC hold the total of the three first amounts, and B and HC the total of
                // the second amounts, after the per-pair clearing above.
                row.OC = (row.U = row.KF + row.QF + row.UF);
                row.HC = (row.B = row.SF + row.BF + row.XF);
                // V is built by joining UY, DY and CC in that order, skipping any that is empty or
                // whose flag method (KW, TW, XL) is true. The separator is added only when V
                // already has text, so there is never a leading one; e.g. UY skipped, DY "a" and
                // CC "b" give "a", the separator, then "b".
                if (IL.Equals(JVL.V(3654)))
                {
                    row.V = "";
                    if (!row.KW() && row.UY.Length != 0)
                    {
                        row.V += row.UY;
                    }
                    if (!row.TW() && row.DY.Length != 0)
                    {
                        if (row.V.Length != 0)
                        {
                            row.V += JVL.V(362);
                        }
                        row.V += row.DY;
                    }
                    if (!row.XL() && row.CC.Length != 0)
                    {
                        if (row.V.Length != 0)
                        {
                            row.V += JVL.V(362);
                        }
                        row.V += row.CC;
                    }
                }
            }
            // HBY runs only when EAY does not match O.T against the value read from T657P1.
            if (!EAY(O.T, BAY(Z.PA.T657P1, JVL.V(14809))))
            {
                HBY();
            }
            // P and R start equal: E.FC plus a value from T1206, less ten O fields. R later
            // divides U, and P divides L.
            row.P = (row.R = E.FC + BAY(Z.PA.T1206, JVL.V(13476)) - O.V - O.W - O.L - O.S - O.T - O.O - O.FY - O.WY - O.VY - O.PY);
            // K is floored at zero, so the share computed from it below cannot go negative through
            // K.
            row.K = M.U + M.P - HO - OO;
            if (row.K < 0.0)
            {
                row.K = 0.0;
            }
            // Capping L at P keeps the fraction L/P at most 1 when P is positive, so S never
            // exceeds K; e.g. L = 3000, P = 12000 and K = 4000 give S = 1000. A P of zero or less
            // skips the division and sets S to 0.
            if (row.L > row.P)
            {
                row.L = row.P;
            }
            if (row.P > 0.0)
            {
                row.S = row.L / row.P * row.K;
            }
            else
            {
                row.S = 0.0;
            }
            // Q is the smaller of W and S.
            row.Q = ((!(row.W < row.S)) ? row.S : row.W);
            row.Z = M.U + M.P;
            // The same proportional step applies to the other group: U is capped at R, then N = U
            // / R × Z with Z = M.U + M.P; e.g. U = 2000, R = 8000 and Z = 6000 give N = 1500.
            if (row.U > row.R)
            {
                row.U = row.R;
            }
            if (row.R > 0.0)
            {
                row.N = row.U / row.R * row.Z;
            }
            else
            {
                row.N = 0.0;
            }
            row.D = row.N + row.E;
            row.M = row.E + row.Z;
            row.T = row.Q;
            row.O = ZVY(row.M, row.T);
            // IY ends as the least of B, D and O.
            row.IY = ((!(row.B < row.D)) ? row.D : row.B);
            if (row.O < row.IY)
            {
                row.IY = row.O;
            }
            // YY combines Q and IY but never exceeds M.U.
            row.YY = row.Q + row.IY;
            if (row.YY > M.U)
            {
                row.YY = M.U;
            }
            // Results go to M: the totals of the second and first amounts, the capped YY and the
            // base P.
            M.QY = row.W + row.B;
            M.BY = row.L + row.U;
            M.XY = row.YY;
            M.RY = row.P;
        }
        /// <summary>
        /// FBY uses W, L, P and Q as CBY last left them on the same T2209 row. C is scaled by the
        /// share L/P: e.g. WY = 2000, LY = 8000 and C = 1200 give VY = 300, and KY is then the
        /// smaller of AY and 300. A non-positive LY gives VY = 0.
        /// </summary>
        protected void FBY(double C)
        {
            ZenleRex.TaxEngine2019.TaxDataRep.FOV row = Z.PA.T2209.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.FOV;
            if (row != null)
            {
                row.CY = row.W;
                // FY takes the T691 value when RAY reports the other T691 field, and otherwise
                // takes Q from CBY.
                row.FY = (RAY(BAY(Z.PA.T691, JVL.V(5893))) ? BAY(Z.PA.T691, JVL.V(14826)) : row.Q);
                row.AY = ZVY(row.CY, row.FY);
                row.WY = row.L;
                row.LY = row.P;
                row.PY = C;
                row.VY = ((row.LY <= 0.0) ? 0.0 : (row.WY / row.LY * row.PY));
                row.KY = row.AY;
                if (row.KY > row.VY)
                {
                    row.KY = row.VY;
                }
            }
        }
        /// <summary>
        /// V receives QV and S receives ZVY of W and K; nothing is written when row N of T1212 is
        /// not an AHV.
        /// </summary>
        protected void ABY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.AHV row = Z.PA.T1212.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.AHV;
            if (row != null)
            {
                row.V = QV;
                row.S = ZVY(row.W, row.K);
            }
        }
        /// <summary>
        /// VBY skips all work when EC is set. Otherwise U is a third of B, and Z is 1000 × R capped
        /// at 10000; N is the larger of the two, so B = 9000 and R = 4 give U = 3000, Z = 4000 and
        /// N = 4000. N is then capped by M into T, T caps E into O, and O caps B into IY.
        /// </summary>
        protected void VBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.VHV row = Z.PA.T1223.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.VHV;
            if (row == null)
            {
                return;
            }
            if (EC)
            {
            }
            else
            {
                row.U = row.B / 3.0;
                row.Z = 1000.0 * row.R;
                if (row.Z > 10000.0)
                {
                    row.Z = 10000.0;
                }
                row.N = row.U;
                if (row.N < row.Z)
                {
                    row.N = row.Z;
                }
                row.M = ZVY(row.E, row.D);
                row.T = row.N;
                if (row.T > row.M)
                {
                    row.T = row.M;
                }
                row.O = row.E;
                if (row.O > row.T)
                {
                    row.O = row.T;
                }
                row.IY = row.B;
                if (row.IY > row.O)
                {
                    row.IY = row.O;
                }
                // E.SY adds S to the capped IY, so it is updated only on the non-EC path.
                E.SY = row.IY + row.S;
            }
        }
        /// <summary>
        /// WBY runs only when Z.OC is set, and it writes JVL.V choices onto the EPY T1032 row based
        /// on this row's state.
        /// </summary>
        protected void WBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.UTV row = Z.PA.T1032.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.UTV;
            if (row != null && Z.OC)
            {
                // When this row lacks the 4492 option or NSY is set, 4492 and 4558 on EPY and 4558
                // on Z are all set to the JVL.V(13188) value.
                if (!OVY(row, JVL.V(4492)) || NSY)
                {
                    Z.AV(Z.PA.T1032, JVL.V(4558), JVL.V(13188));
                    EPY.AV(EPY.PA.T1032, JVL.V(4492), JVL.V(13188));
                    EPY.AV(EPY.PA.T1032, JVL.V(4558), JVL.V(13188));
                }
                else
                {
                    // Otherwise EPY's 4492 gets the JVL.V(1009) value, and EPY's 4558 takes 13188
                    // when this row has 4558 set and 1009 when it does not, so EPY's setting is
                    // the reverse of this row's.
                    if (OVY(row, JVL.V(4492)))
                    {
                        EPY.AV(EPY.PA.T1032, JVL.V(4492), JVL.V(1009));
                        if (OVY(row, JVL.V(4558)))
                        {
                            EPY.AV(EPY.PA.T1032, JVL.V(4558), JVL.V(13188));
                        }
                        else
                        {
                            EPY.AV(EPY.PA.T1032, JVL.V(4558), JVL.V(1009));
                        }
                    }
                    // EPY's 14833 field reverses this row's: set here gives 1009 there, and unset
                    // gives 13188.
                    string message = (!OVY(row, JVL.V(14833))) ? JVL.V(13188) : JVL.V(1009);
                    EPY.AV(EPY.PA.T1032, JVL.V(14833), message);
                }
            }
        }
        /// <summary>
        /// LBY mirrors the Z, N and NY fields the same way, writing to the EPY row at the same
        /// index.
        /// </summary>
        protected void LBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.UTV row = Z.PA.T1032.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.UTV;
            if (row != null && Z.OC)
            {
                ZenleRex.TaxEngine2019.TaxDataRep.UTV spouseRow = EPY.PA.T1032.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.UTV;
                // The reset case sets this row's N and the EPY row's Z and N to the 13188 value;
                // the EPY row's NY keeps its value.
                if (row.SF() || (!OVY(row.Z) || NSY))
                {
                    row.N = JVL.V(13188);
                    spouseRow.Z = JVL.V(13188);
                    spouseRow.N = JVL.V(13188);
                }
                else
                {
                    if (!row.SF())
                    {
                        if (OVY(row.Z))
                        {
                            spouseRow.Z = JVL.V(1009);
                            // EPY's N becomes 13188 when this row has N set and BF() is false, and
                            // 1009 otherwise.
                            spouseRow.N = ((!row.BF() && OVY(row.N)) ? JVL.V(13188) : JVL.V(1009));
                        }
                    }
                    // EPY's NY is set to 1009 when this row has NY set and UV() is false, and to
                    // 13188 otherwise.
                    spouseRow.NY = ((!row.UV() && OVY(row.NY)) ? JVL.V(1009) : JVL.V(13188));
                }
            }
        }
        /// <summary>
        /// PBY fills row N of T1032 unless EW is set. It copies text and number fields from IY and
        /// SY into slots chosen by primary, gathers amounts from Z or from Z.YF, derives FY, QY, BY
        /// and ZY, and routes ZY into E.B or YY.R. At the end it writes ZY to EPY's 14878 field,
        /// the same field the ZY cap compares against.
        /// </summary>
        protected void PBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.UTV row = Z.PA.T1032.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.UTV;
            if (row != null && !EW)
            {
                if (!row.KA() && !OVY(row.AY))
                {
                    // Z.HA is forced true only around the VY write and is then restored, so later
                    // code sees its earlier value.
                    bool savedFlag = Z.HA;
                    Z.HA = true;
                    if (row.VY != 12)
                    {
                        row.VY = 12;
                    }
                    Z.HA = savedFlag;
                }

                bool hasSpouse = Z.OC;
                ZenleRex.TaxEngine2019.TaxDataRep.UTV spouseRow = null;
                if (hasSpouse)
                {
                    spouseRow = (EPY.PA.T1032.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.UTV);
                }
                // primary decides which slots take IY's fields and which take SY's. When it is
                // true, Q and U come from IY and B and R from SY; when it is false the sources
                // reverse, and the V/W/K and L/P/S groups also trade sources.
                bool primary = row.BF() || !OVY(row.N);
                // The reset case clears the amounts, text fields and counters, zeroes E.B and
                // YY.R, sets D.TC to AY.FC capped at IF, and returns before any later step runs.
                if (row.SF() || (!OVY(row.Z) || NSY))
                {
                    row.E = 0.0;
                    row.UY = 0.0;
                    row.XY = 0.0;
                    row.RY = 0.0;
                    row.ZY = 0.0;
                    row.GY = 0.0;
                    row.JY = 0.0;
                    row.TY = 0.0;
                    row.FC = 0.0;
                    row.WY = 0;
                    row.HY = 0.0;
                    row.V = (row.W = (row.L = (row.P = "")));
                    row.K = (row.S = 0);
                    E.B = 0.0;
                    YY.R = 0.0;
                    D.TC = this.AY.FC;
                    if (D.TC > IF)
                    {
                        D.TC = IF;
                    }
                    row.N = JVL.V(13188);
                    return;
                }
                // VY defaults to 12 when it is zero or negative, and WY is clamped into 0..VY, so
                // WY = 15 with VY = 12 becomes 12. This keeps the ratio WY/VY used for UY between
                // 0 and 1.
                if (row.VY <= 0)
                {
                    row.VY = 12;
                }
                if (row.WY > row.VY)
                {
                    row.WY = row.VY;
                }
                if (row.WY < 0)
                {
                    row.WY = 0;
                }
                if (primary)
                {
                    row.V = this.IY.V;
                    row.W = this.IY.W;
                    row.K = this.IY.A;
                    if (!this.IY.XA() && !this.IY.DA())
                    {
                        if (!this.IY.TA())
                        {
                            // Q is assembled from IY's D, O and IY joined by JVL.V(224), and only
                            // when none of XA, DA or TA is true.
                            row.Q = this.IY.D + JVL.V(224) + this.IY.O + JVL.V(224) + this.IY.IY;
                        }
                    }
                    if (!this.IY.OA())
                    {
                        row.U = this.IY.YY;
                    }
                    row.L = "";
                    if (!this.IY.PW())
                    {
                        row.L = this.IY.GY;
                    }
                    if (!this.IY.SW())
                    {
                        row.P = this.IY.EY;
                    }
                    row.S = this.IY.NY;
                    // CY is read from Z here. In the non-primary branch it comes from EPY and only
                    // when hasSpouse is true; otherwise it keeps whatever value it held.
                    row.CY = Z.KW(Z.PA.UserT4A, JVL.V(14844));
                    if (hasSpouse)
                    {
                        if (!this.SY.XA())
                        {
                            if (!this.SY.DA())
                            {
                                if (!this.SY.TA())
                                {
                                    row.B = this.SY.D + JVL.V(224) + this.SY.O + JVL.V(224) + this.SY.IY;
                                }
                            }
                        }
                        if (!this.SY.OA())
                        {
                            row.R = this.SY.YY;
                        }
                    }
                }
                else
                {
                    row.L = (this.IY.KF() ? "" : this.IY.V);
                    row.P = (this.IY.QF() ? "" : this.IY.W);
                    row.S = this.IY.A;
                    row.V = "";
                    if (!this.IY.XA())
                    {
                        if (!this.IY.DA())
                        {
                            if (!this.IY.TA())
                            {
                                row.B = this.IY.D + JVL.V(224) + this.IY.O + JVL.V(224) + this.IY.IY;
                            }
                        }
                    }
                    if (!this.IY.OA())
                    {
                        row.R = this.IY.YY;
                    }
                    if (!this.IY.PW())
                    {
                        row.V = this.IY.GY;
                    }
                    if (!this.IY.SW())
                    {
                        row.W = this.IY.EY;
                    }
                    row.K = this.IY.NY;
                    if (hasSpouse)
                    {
                        row.CY = EPY.KW(EPY.PA.UserT4A, JVL.V(14844));
                        if (!this.SY.XA() && !this.SY.DA() && !this.SY.TA())
                        {
                            row.Q = this.SY.D + JVL.V(224) + this.SY.O + JVL.V(224) + this.SY.IY;
                        }
                        if (!this.SY.OA())
                        {
                            row.U = this.SY.YY;
                        }
                    }
                }
                // Without the 4558 option, the amounts come from Z after QSY, with PY depending on
                // VAY(). With the option, they come from Z.YF, with PY depending on WAY(). When
                // hasSpouse is false and the option is set, row.E is left unchanged and PY is
                // zeroed only when WAY() is under 65.
                if (!OVY(row, JVL.V(4558)))
                {
                    QSY();
                    row.E = BAY(Z.PA.UserFedWorkSheet, JVL.V(14859));
                    if (VAY() >= 65)
                    {
                        row.PY = Z.KW(Z.PA.T4ARCA, JVL.V(4727));
                    }
                    else
                    {
                        row.PY = 0.0;
                    }
                }
                else
                {
                    if (hasSpouse)
                    {
                        XAL spouseData = Z.YF;
                        int spouseAge = WAY();
                        row.E = spouseData.JV(spouseData.PA.UserFedWorkSheet, JVL.V(14859));
                        // These amounts feed only the netIncome sum that decides whether KBY is
                        // used.
                        row.D = spouseData.KW(spouseData.PA.UserT4RIF, JVL.V(3726)) + spouseData.KW(spouseData.PA.UserT4RIF, JVL.V(4182));
                        row.M = spouseData.KW(spouseData.PA.UserT4RSP, JVL.V(3726));
                        row.T = (row.O = (row.IY = 0.0));
                        if (spouseAge >= 65)
                        {
                            row.T = spouseData.KW(spouseData.PA.UserT4A, JVL.V(3109));
                            row.O = spouseData.KW(spouseData.PA.UserT4A, JVL.V(13555));
                            row.IY = spouseData.XW(JVL.V(4766));
                        }
                        row.T += spouseData.KW(spouseData.PA.UserT4A, JVL.V(3122));
                        row.IY += spouseData.KW(spouseData.PA.T5, JVL.V(13596));
                        // OY, YC and CC are copied from the EPY row, so HY below uses them unless
                        // primary rewrites OY.
                        row.OY = spouseRow.OY;
                        row.YC = spouseRow.YC;
                        row.CC = spouseRow.CC;
                        if (WAY() >= 65)
                        {
                            row.PY = spouseData.KW(spouseData.PA.T4ARCA, JVL.V(4727));
                        }
                        else
                        {
                            row.PY = 0.0;
                        }
                    }
                    else
                    {
                        if (WAY() < 65)
                        {
                            row.PY = 0.0;
                        }
                    }
                }
                // KY is PY plus CY, and QY is the room SY (ZVY of the threshold and FY) capped at
                // KY.
                row.FY = ZVY(row.E, row.CY);
                row.KY = row.PY + row.CY;
                double threshold = 105895.0;
                row.SY = ZVY(threshold, row.FY);
                row.QY = row.SY;
                // When the cap applies, OY is VW + WW in full. Otherwise it is VW plus WW scaled
                // by QY / PY, e.g. QY = 3000 and PY = 6000 give VW + 0.5 × WW. OY is set only when
                // primary is true, and it is left unchanged when PY is not positive.
                if (row.QY > row.KY)
                {
                    row.QY = row.KY;
                    if (primary)
                    {
                        row.OY = VW + WW;
                    }
                }
                else
                {
                    if (primary)
                    {
                        if (row.PY > 0.0)
                        {
                            double ratio = row.QY / row.PY;
                            row.OY = VW + WW * ratio;
                        }
                    }
                }
                row.HY = ZVY(row.OY, row.YC) + row.CC;
                row.BY = row.FY + row.QY;
                // The ratio is computed in float, and UY is BY scaled by WY over VY; e.g. WY = 3
                // and VY = 12 give a factor of 0.25. When WY is 0, XY takes BY whole rather than
                // the zero product.
                row.UY = NVY(row.BY, (float)row.WY / (float)row.VY);
                if (row.WY == 0)
                {
                    row.XY = row.BY;
                }
                else
                {
                    row.XY = row.UY;
                }
                row.RY = NVY(row.XY, 0.5);
                // reductionRatio stays 0 unless QY and BY are both positive, which also avoids
                // dividing by zero.
                double reductionRatio = 0.0;
                if (row.QY > 0.0 && row.BY > 0.0)
                {
                    reductionRatio = ZVY(row.QY, row.CY) / row.BY;
                }
                // ZY is capped at RY unless Z.WA is set. Without the 14833 option it is replaced
                // by RY outright. With hasSpouse and the 4558 option, a ZY above RY is kept only
                // when it equals the value already stored in EPY's 14878 field.
                if (!Z.WA)
                {
                    if (!OVY(row, JVL.V(14833)))
                    {
                        row.ZY = row.RY;
                    }
                    else if (hasSpouse && row.ZY > row.RY && OVY(row, JVL.V(4558)))
                    {
                        if (!EAY(EPY.JV(EPY.PA.T1032, JVL.V(14878)), row.ZY))
                        {
                            row.ZY = row.RY;
                        }
                    }
                    else if (row.ZY > row.RY)
                    {
                        row.ZY = row.RY;
                    }
                }
                row.EY = ZVY(row.ZY, NVY(row.ZY, reductionRatio));
                // Only one of E.B and YY.R holds ZY and the other is zeroed, so switching the 4558
                // option moves the amount instead of duplicating it.
                if (!OVY(row, JVL.V(4558)))
                {
                    E.B = row.ZY;
                    YY.R = 0.0;
                }
                else
                {
                    YY.R = row.ZY;
                    E.B = 0.0;
                }
                // Both branches end by setting D.TC to a total capped at IF.
                if (!OVY(row, JVL.V(4558)))
                {
                    row.GY = ZVY(row.E, row.EY);
                    D.TC = row.GY;
                    if (D.TC > IF)
                    {
                        D.TC = IF;
                    }
                    if (hasSpouse)
                    {
                        row.TY = spouseRow.TY;
                        row.DY = spouseRow.DY;
                        row.JY = spouseRow.JY;
                    }
                    else
                    {
                        row.TY = 0.0;
                        row.DY = 0.0;
                        row.JY = 0.0;
                    }
                }
                else
                {
                    row.GY = ((!hasSpouse) ? 0.0 : spouseRow.GY);
                    // DY is zero only when NAY reports both YY.Z and YY.SY; otherwise it is AY.FC.
                    if (NAY(YY.Z) && NAY(YY.SY))
                    {
                        row.DY = 0.0;
                    }
                    else
                    {
                        row.DY = AY.FC;
                    }
                    // KBY replaces EY only when DY is under 2000, VAY() is under 65, WAY() is 65
                    // or more, and the netIncome figure is at most 4000.
                    if (row.DY < 2000.0 && VAY() < 65 && WAY() >= 65)
                    {
                        double netIncome = row.D + row.M + row.T + row.O + row.IY + row.YY;
                        netIncome = ZVY(row.E, netIncome);
                        row.JY = ((netIncome <= 4000.0) ? KBY(row, netIncome) : row.EY);
                    }
                    else
                    {
                        row.JY = row.EY;
                    }
                    row.TY = row.DY + row.JY;
                    D.TC = row.TY;
                    if (D.TC > IF)
                    {
                        D.TC = IF;
                    }
                }
                double shareRatio = 0.0;
                // shareRatio is ZY / BY only when RAY reports BY; otherwise FC becomes NVY of HY
                // with 0.
                if (RAY(row.BY))
                {
                    shareRatio = row.ZY / row.BY;
                }
                row.FC = NVY(row.HY, shareRatio);
                if (hasSpouse)
                {
                    // This write is what the ZY check above compares against on a later pass, so
                    // that check depends on it.
                    EPY.AV(EPY.PA.T1032, JVL.V(14878), row.ZY);
                }
            }
        }
        /// <summary>
        /// KBY recomputes an amount from net income A and the row's PY, CY, WY and ZY. eligible is
        /// PY + CY capped at room, and combined adds it to netIncome; when WY is positive, combined
        /// is scaled by WY/12, so combined = 12000 with WY = 6 gives 6000 and half = 3000, unless
        /// ZY is lower. The result then drops by the fraction ZVY(eligible, CY) / combined of half.
        /// </summary>
        private double KBY(ZenleRex.TaxEngine2019.TaxDataRep.UTV C, double A)
        {
            double netIncome = ZVY(A, C.CY);
            double pensionTotal = C.PY + C.CY;
            double room = ZVY(103056.0, pensionTotal);
            double eligible = pensionTotal;
            if (eligible > room)
            {
                eligible = room;
            }
            double combined = netIncome + eligible;
            double prorated = combined;
            if (C.WY > 0)
            {
                prorated = (double)C.WY / 12.0 * combined;
            }
            double half = prorated * 0.5;
            if (half > C.ZY)
            {
                half = C.ZY;
            }
            double result = half;
            // The reduction applies only when eligible and combined are both positive, which also
            // avoids dividing by zero; otherwise half is returned as is.
            if (eligible > 0.0 && combined > 0.0)
            {
                result = half - ZVY(eligible, C.CY) / combined * half;
            }
            return result;
        }
        /// <summary>
        /// SBY fills row N of T1206. YIY, CIY, AIY and VIY are stored multiplied by 100, then a
        /// chain of derived amounts is written into the row and into M, E and O as it goes. The
        /// part run when BV is false produces AF, floored at FF, and passes it to IIY.
        /// </summary>
        protected void SBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.FHV row = Z.PA.T1206.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.FHV;
            if (row != null)
            {
                row.OY = YIY * 100.0;
                row.UC = (row.FC = CIY * 100.0);
                row.NC = AIY * 100.0;
                row.DC = VIY * 100.0;
                row.IF = WIY;
                row.FF = LIY;
                row.N = row.B + row.E;
                // row.D reads E.FC only after DKY(true) has run.
                DKY(true);
                row.D = E.FC;
                row.M = row.N + row.D;
                E.WC = row.M;
                row.IY = row.N;
                row.YY = NVY(row.IY, 0.33);
                M.V = row.YY;
                row.CY = NVY(row.YY, 6.666666666666667);
                O.UY = row.CY;
                row.FY = D.HC;
                row.AY = D.IF;
                row.VY = row.FY + row.AY;
                row.WY = NVY(row.VY, 0.15);
                row.LY = ZVY(row.YY, row.WY);
                row.PY = row.B;
                row.KY = row.Z;
                row.QY = NVY(row.KY, WV);
                row.SY = ZVY(row.PY, row.KY);
                row.BY = NVY(row.SY, PV);
                row.UY = row.QY + row.BY;
                row.XY = ZVY(row.LY, row.UY);
                M.R = row.XY;
                row.RY = M.Z;
                // The T/O share of RY is used only when O is positive; otherwise ZY is 0.
                if (row.O > 0.0)
                {
                    row.ZY = row.T / row.O * row.RY;
                }
                else
                {
                    row.ZY = 0.0;
                }
                row.NY = ZVY(row.XY, row.ZY);
                row.GY = M.N;
                row.EY = M.AY;
                row.DY = ZVY(row.GY, row.EY + M.E);
                // DY is floored at M.VY, and TY below is floored at NY, so each takes the larger
                // of its two candidates.
                if (M.VY > row.DY)
                {
                    row.DY = M.VY;
                }
                row.JY = M.FY;
                row.MY = row.DY + row.JY;
                row.TY = row.MY;
                if (row.TY < row.NY)
                {
                    row.TY = row.NY;
                }
                M.SY = M.KY + row.TY;
                if (!BV)
                {
                    row.HY = row.N;
                    row.CC = NVY(row.HY, YIY);
                    FIY = row.CC;
                    row.VC = NVY(row.CC, 1.0 / CIY);
                    LY.RL = row.VC;
                    row.WC = SIY;
                    row.KC = QIY;
                    row.SC = row.WC + row.KC;
                    row.XC = NVY(row.SC, CIY);
                    row.RC = ZVY(row.CC, row.XC);
                    row.ZC = row.SY;
                    row.GC = NVY(row.ZC, AIY);
                    row.EC = row.KY;
                    row.JC = NVY(row.EC, VIY);
                    row.MC = row.GC + row.JC;
                    row.TC = ZVY(row.RC, row.MC);
                    // YF uses IF scaled by HC / OC only when RAY reports OC, so a zero OC is never
                    // used as a divisor.
                    if (RAY(row.OC))
                    {
                        row.YF = NVY(row.IF, row.HC / row.OC);
                    }
                    else
                    {
                        row.YF = 0.0;
                    }
                    row.CF = ZVY(row.TC, row.YF);
                    row.AF = row.CF;
                    if (row.AF < row.FF)
                    {
                        row.AF = row.FF;
                    }
                    IIY = row.AF;
                }
            }
        }
        /// <summary>
        /// The property is write-only and virtual, so a derived class may send the value elsewhere;
        /// the base setter stores it in T.P.
        /// </summary>
        protected virtual double IIY
        {
            set
            {
                T.P = value;
            }
        }

        /// <summary>
        /// QBY skips its work when EC is set. Otherwise it weights six amounts (S, B, R, N, D and
        /// O), scaling D by 1 / M only when M is positive and doubling O, and combines their total
        /// with the sum of five others through ZVY. P is half of L, and PY is capped at V before
        /// RVY receives it.
        /// </summary>
        private void QBY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.JEV row = Z.PA.BusLoss.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.JEV;
            if (row != null)
            {
                if (EC)
                {
                }
                else
                {
                    row.K = NVY(row.S, 2.0);
                    row.Q = NVY(row.B, 1.5);
                    row.U = NVY(row.R, 1.3333333333333333);
                    row.Z = NVY(row.N, 1.3333333333333333);
                    if (row.M > 0.0)
                    {
                        row.E = NVY(row.D, 1.0 / row.M);
                    }
                    else
                    {
                        row.E = 0.0;
                    }
                    row.T = row.O * 2.0;
                    row.IY = row.K + row.Q + row.U + row.Z + row.E + row.T;
                    row.WY = row.YY + row.CY + row.FY + row.AY + row.VY;
                    row.LY = ZVY(row.IY, row.WY);
                    row.W = row.LY;
                    row.L = ZVY(row.V, row.W);
                    row.P = row.L * 0.5;
                    row.PY = row.LY;
                    if (row.PY > row.V)
                    {
                        row.PY = row.V;
                    }
                    // RVY, E.T and E.O are set before the schedule from Z.EW gets MT() and before
                    // DKY(false) runs last.
                    RVY(JVL.V(1423), JVL.V(14885), row.PY);
                    E.T = row.V;
                    E.O = row.P;
                    YYA schedule = Z.EW(JVL.V(1423), 0);
                    if (schedule != null)
                    {
                        schedule.MT();
                    }
                    DKY(false);
                }
            }
        }

        /// <summary>
        /// The property is getter-only and yields IA.
        /// </summary>
        private double BBY
        {
            get
            {
                double result = IA;
                int count = (int)SVY(Z.PA.UserT4AP, JVL.V(4275));
                return result;
            }
        }
    }
}
