/*
 * Supplies one set of rates, thresholds and form calculations on top of WFL, with fixed constants
 * loaded in the constructor. VYY is the main chain: it picks a tax band from O.QY on the P428 row,
 * builds and sums the credit amounts, runs CIC twice, then calls SBY and PYY. PYY fills the P479
 * row, calls PIC for the LIC-based percentage amounts, and leaves results in T. HO triggers that
 * whole chain when NAY holds on one lookup, CH and FH build message lists, KO resets shared
 * fields, and VO runs KIC (the S14 row) for one key before delegating.
 */
using System;
using ZenleRex.TaxEngine2019;

namespace A
{
    public class CFL : WFL
    {
        /// <summary>
        /// Base construction runs first, so the values assigned below are the ones the rest of this
        /// class reads from BJ, VY, UJ and XJ.
        /// </summary>
        public CFL(XAL C,int A)
          : base(C,A)
        {
          // Every entry set here is a literal or a static field; none depends on the C or A
          // arguments.
          BJ.C = 1275;
          BJ.A = 650;
          BJ.V = 0;
          BJ.W = 0.75;
          BJ.L = 0;
          BJ.P = 400;
          BJ.K = 0.5;
          BJ.S = 300;
          BJ.Q = 750;
          BJ.B = 0.3333;
          BJ.U = 475;
          // Static initializers run before any instance constructor, so RN is already 2352 when
          // copied into VY.HC.
          VY.HC = CFL.RN;
          VY.OC = 100000000;
          VY.TY = AY.WC;
          VY.HY = CYA.OA;
          UJ.C = 37790;
          UJ.A = 7494;
          UJ.V = 2000;
          XJ.C = 0;
          XJ.A = 0;
          XJ.V = 5000;
          LY.UF = 0;
        }

        /// <summary>
        /// Compared against PY.KC in XCY and scaled by SKY into row.KC in VYY; it is only read in
        /// this class.
        /// </summary>
        private static double XG = 12069;
        /// <summary>
        /// Cap in VYY: row.KA is the smaller of 3% of the income figure and RN, e.g. 50000 gives
        /// 1500 but 100000 gives 3000, capped to 2352.
        /// </summary>
        private static double RN = 2352;
        
        /// <summary>
        /// Clears LY and WY fields and SO (which writes LY.VA), then zeroes nine amounts on this
        /// index's PS2 row and calls FKY.
        /// </summary>
        public override void KO()
        {
            LY.HC = 0;
            LY.OC = String.Empty;
            WY.KY = 0;
            WY.SY = 0;
            WY.DY = 0;
            WY.JY = 0;
            WY.TY = 0;
            WY.HY = 0;
            WY.CC = 0;
            WY.NC = 0;
            WY.GC = 0;
            WY.DC = 0;
            WY.MC = 0;
            WY.RF = 0;
            WY.D = String.Empty;
            WY.M = String.Empty;
            WY.T = String.Empty;
            SO = 0;

            var DD = Z.PA.PS2.Rows[N] as TaxDataRep.NMV;
            // When row N is missing or not an NMV the method returns here, so FKY is skipped.
            if (DD == null) {
                return;
            }

            DD.V = DD.W = DD.L = DD.P = DD.S = DD.Q = 0;
            DD.U = DD.K = DD.B = 0;
            FKY();
        }
        
        /// <summary>
        /// Backed by LY.VA, so reads and writes go straight to that field.
        /// </summary>
        public override double SO
        {
            get {
                return LY.VA;
            }
            set {
                LY.VA = value;
            }
        }

        protected override double ZO()
        {
            return 0;
        }

        /// <summary>
        /// Adds a band rate to the base result, chosen by where LY.V sits among LY.Z, LY.IY, LY.WY
        /// and LY.UY; a value equal to a threshold takes the lower band, e.g. LY.V == LY.IY gives 9
        /// plus the base value.
        /// </summary>
        protected override double YO(double C)
        {
            double D = base.YO(C);
            double E = 0.0;
            if (LY.V <= LY.Z)
            {
                E = 6.4;
            }
            else if (LY.V <= LY.IY && LY.V > LY.Z)
            {
                E = 9;
            }
            else if (LY.V <= LY.WY && LY.V > LY.IY)
            {
                E = 10.9;
            }
            else if (LY.V <= LY.UY && LY.V > LY.WY)
            {
                E = 12.8;
            }
            else
            {
                E = 15;
            }

            return E + D;
        }

        /// <summary>
        /// Same rate as the top band in VYY and YO.
        /// </summary>
        protected override double YIY
        {
            get
            {
                return 0.15;
            }
        }

        /// <summary>
        /// Same rate as the lowest band in VYY, also used for D.AY in PYY.
        /// </summary>
        protected override double CIY
        {
            get
            {
                return 0.064;
            }
        }

        /// <summary>
        /// Write-only; the value is stored in LY.PV.
        /// </summary>
        protected override double FIY
        {
            set
            {
                LY.PV = value;
            }
        }

        /// <summary>
        /// The same pair of rates, 0.1202 and 0.023, is passed to UIC in VYY.
        /// </summary>
        protected override double AIY
        {
            get
            {
                return 0.1202;
            }
        }

        protected override double VIY
        {
            get
            {
                return 0.023;
            }
        }

        protected override double WIY
        {
            get
            {
                return LY.SW;
            }
        }

        protected override double LIY
        {
            get
            {
                return LY.XW;
            }
        }

        protected override double PIY
        {
            get
            {
                return UY.S;
            }
        }

        protected override double KIY
        {
            get
            {
                return XY.E;
            }
        }

        protected override double SIY
        {
            get
            {
                return LY.IA;
            }
        }

        protected override double QIY
        {
            get
            {
                return LY.YA;
            }
        }

        protected override double HIY
        {
            get
            {
                return LY.UL;
            }
        }

        protected override double GO
        {
            get
            {
                return 48;
            }
        }

        protected override double MH
        {
            get
            {
                return LY.FV;
            }
        }

        /// <summary>
        /// Both names are returned from JVL lookups by fixed index.
        /// </summary>
        public override String QH
        {
            get
            {
                return JVL.V(917);
            }
        }

        protected override String SH
        {
            get
            {
                return JVL.V(394119);
            }
        }

        /// <summary>
        /// Starts from the base list; each message is added only when its amount passes RAY, DVY
        /// holds and Z.OC is false. When Z.OC is true, CH checks these same two amounts against
        /// limits instead.
        /// </summary>
        protected override System.Collections.Specialized.StringCollection FH
        {
            get
            {
                var _rowDynamic = Z.PA.MB428A.Rows[N];
                var ll = base.FH;
                if (RAY(LY.AF))
                {
                    if (DVY)
                    {
                        if (!Z.OC)
                        {
                            ll.Add(BKW.S(SKW.ArtsClaimed));
                        }
                    }
                }

                if (RAY(WY.VY))
                {
                    if (DVY)
                    {
                        if (!Z.OC)
                        {
                            ll.Add(BKW.Q(SKW.FitnessClaimed, JVL.V(31053)));
                        }
                    }
                }
                return ll;
            }
        }

        protected override System.Collections.Specialized.StringCollection CH
        {
            get
            {
                // Extends the base list with validation messages from the IY answers, the limit
                // checks, QIC and the S14 row.
                System.Collections.Specialized.StringCollection ll = base.CH;
                // Added when the IY value has length 5 and the other answer equals one fixed
                // string, or when that answer is empty.
                if ((UAY(IY, JVL.V(957)).Length == 5 && UAY(JVL.V(927), JVL.V(944)).Equals(JVL.V(590))) || UAY(JVL.V(927), JVL.V(944)).Length == 0)
                {
                    ll.Add(BKW.S(SKW.YukonFirstNationError));
                }

                // For the other fixed answer, a message is raised if the follow-up answer is empty
                // or the IY value is not exactly 5 characters long.
                if (UAY(JVL.V(927), JVL.V(944)).Equals(JVL.V(513)))
                {
                    if (UAY(JVL.V(927), JVL.V(994)).Length == 0 || UAY(IY, JVL.V(957)).Length != 5)
                    {
                        ll.Add(BKW.S(SKW.YukonFirstNationQuestion));
                    }
                }
                if (Z.OC)
                {
                    // RIC runs right before YM is read, and ZIC right before FM, the same order
                    // PYY uses with RIC and YM.
                    RIC();
                    // Raised when the looked-up amount plus WY.VY exceeds YM, e.g. 300 + 250
                    // against a YM of 500.
                    if (Z.JV(Z.IF, JVL.V(5349), JVL.V(5182)) + WY.VY > YM)
                    {
                        ll.Add(BKW.Q(SKW.LNK_L365, JVL.V(31053)));
                    }

                    ZIC();
                    if (Z.JV(Z.IF, JVL.V(15769), JVL.V(391280)) + LY.AF > FM)
                    {
                        ll.Add(BKW.Q(SKW.LNK_L370, JVL.V(31042)));
                    }
                }

                // QIC appends its own entries to the same list before the S14 checks.
                QIC(ll);
                var S14 = Z.PA.YTS14.Rows[N] as TaxDataRep.QYW;
                // Flags the row when KY() is true or when V starts with neither of the two
                // accepted prefixes.
                if (S14.KY() || (!S14.V.StartsWith(JVL.V(1009)) && !S14.V.StartsWith(JVL.V(3930))))
                {
                    ll.Add(BKW.S(SKW.YT_S14_F63790));
                }

                // t is true only when none of the listed YY amounts passes RAY.
                var t = (!RAY(YY.ZC) && !RAY(YY.EC) && !RAY(YY.JC) && !RAY(YY.TC) && !RAY(YY.YF) && !RAY(YY.RY) && !RAY(YY.DY) && !RAY(YY.MY) && !RAY(YY.HY) && !RAY(YY.FC) && !RAY(YY.WY) && !RAY(YY.ZC) && !RAY(YY.AY));
                // Combined with t, this raises a message when S14.VY fails NAY while none of those
                // YY amounts does.
                if (!NAY(S14.VY) && t)
                {
                    ll.Add(BKW.S(SKW.YT_S14_63855_NOSELFEMP));
                }

                return ll;
            }
        }

        /// <summary>
        /// Empty override: calls do nothing here and the base implementation is not run.
        /// </summary>
        public override void AO(bool C)
        {
        }

        protected override double WYY
        {
            get
            {
                return LVL.K;
            }
        }

        protected override double OIY()
        {
            return PY.SC;
        }

        protected override double IYY()
        {
            return PY.IA;
        }

        /// <summary>
        /// Below or at LY.Z the EY.QY amount is returned as is; above it the result comes from NVY
        /// on PY.VV with 15.625.
        /// </summary>
        protected override double YYY()
        {
            double D = EY.QY;
            if (D > LY.Z)
            {
                return NVY(PY.VV, 15.625);
            }
            return D;
        }

        protected override double CYY()
        {
            // The final term is a lookup on the RC269 table added to the listed PY and GY amounts.
            return PY.KC + PY.UF + PY.XF + PY.RF + GY.UC + PY.ZF + PY.AF + PY.IF + PY.AA + EPY.JV(EPY.PA.RC269, JVL.V(13214));
        }

        protected override double FYY()
        {
            // The BAY term at the end is the same lookup that VYY adds into row.GA.
            return LY.KC + LY.SC + LY.NC + LY.GC + LY.UF + LY.XF + LY.RF + LY.ZF + LY.TF + LY.IA + LY.YA + LY.IF + LY.AF + D.CC + D.VC + D.YC + D.UC + BAY(JVL.V(8197), JVL.V(13214));
        }

        /// <summary>
        /// Empty override, so the base PO logic does not run for this class.
        /// </summary>
        public override void PO(bool C)
        {

        }

        protected override double AYY
        {
            get
            {
                // Same split as YYY but on O.QY, with O.UY added in both branches.
                if (O.QY > LY.Z)
                {
                    return NVY(LY.VV, 15.625) + O.UY;
                }
                return O.QY + O.UY;
            }
        }

        protected override double BCY
        {
            get
            {
                return 1000;
            }
        }
        
        /// <summary>
        /// Fills the P479 row: sets VY against its limit, caps the claimed amounts, runs PIC and
        /// spreads leftovers across sub-lines in a fixed order.
        /// </summary>
        protected override void PYY()
        {
            var D = Z.PA.P479.Rows[N] as TaxDataRep.WMV;
            if (D == null) {
                return;
            }
            // When VAY() is below 19, a nonzero KY is cleared before it is added into D.QY further
            // down.
            if (VAY() < 19) {
                if (RAY(D.KY)) {
                    D.KY = 0;
                }
            }

            double rest;
            // If OL() holds or OVY fails on D.O, VY is recomputed; otherwise a value over 500 may
            // raise a one-time message.
            if (D.OL() || !OVY(D.O))
            {
                // flag3 is true unless both DVY and Z.OC hold; in that case it is E.FC > IY.MY.
                bool flag3;
                if (DVY)
                {
                    if (Z.OC)
                    {
                        if (Z.OC)
                        {
                            flag3 = (E.FC > IY.MY);
                        }
                        else
                        {
                            flag3 = false;
                        }
                    }
                    else
                    {
                        flag3 = true;
                    }
                }
                else
                {
                    flag3 = true;
                }
                RIC();
                double d = YM;
                // Z.HA is forced true only while VY is written and restored afterwards; EAY skips
                // the write when the value already matches.
                bool flag4 = Z.HA;
                Z.HA = true;
                if (flag3)
                {
                    if (!EAY(D.VY, d))
                    {
                        D.VY = d;
                    }
                }
                else if (!EAY(D.VY, 0))
                {
                    D.VY = 0;
                }
                Z.HA = flag4;
            }
            else if (D.VY > 500)
            {
                if (YL.Equals(JVL.V(5182)) && IL.Equals(JVL.V(5349)))
                {
                    Z.JW(KKW.C, SKW.FitnessArtMaxClaimed, JVL.V(391351), JVL.V(391358));
                    // Clearing YL makes the Equals test fail on later calls, so the message comes
                    // once until YL is set to that value again.
                    YL = "";
                }
            }

            D.AY = NVY(D.VY, 0.064);
            D.WY = T.P;
            // NY is QY capped first by T.P and then by 25000, e.g. KY 20000 + SY 10000 = 30000
            // with T.P 40000 gives NY 25000.
            D.QY = D.KY + D.SY;
            D.NY = D.QY;
            if (D.NY > D.WY)
            {
                D.NY = D.WY;
            }

            if (D.NY > 25000)
            {
                D.NY = 25000;
            }
            D.MY = ZVY(D.QY, D.NY);
            // HY is limited to 1250 before it is added into VC.
            if (D.HY > 1250)
            {
                D.HY = 1250;
            }
            // UC is VC capped by SC, where SC = T.P − (LY + NY): T.P 40000, LY 10000, NY 25000
            // leaves SC 5000, so a VC of 6000 yields UC 5000.
            D.VC = D.HY + D.CC;
            D.WC = T.P;
            D.KC = D.LY + D.NY;
            D.SC = D.WC - D.KC;
            D.UC = D.VC;
            if (D.UC > D.SC)
            {
                D.UC = D.SC;
            }
            D.XC = ZVY(D.VC, D.UC);
            D.TC = D.NY + D.UC + D.MC;
            // PIC must run before OF is copied into IF, since PIC is what writes OF.
            PIC();
            D.IF = D.OF;
            D.YF = D.AY + D.HC + D.IF;
            T.XY = D.YF;
            // The final MY is the part of QY above NY, and that remainder is shared out to DY, JY
            // and TY in that order.
            rest = D.QY - D.NY;
            D.MY = rest;
            // Each sub-line is cut to what is still left, and once one is cut the later ones drop
            // to 0, e.g. rest 5000, DY 3000, JY 4000 gives JY 2000 and TY 0. Skipped entirely when
            // Z.WA holds.
            if (!Z.WA)
            {
                if (D.DY > rest) {
                    D.DY = rest;
                    D.JY = D.TY = 0;
                } else {
                    rest -= D.DY;
                    if (D.JY > rest) {
                        D.JY = rest;
                        D.TY = 0;
                    } else {
                        rest -= D.JY;
                        if (D.TY > rest) {
                            D.TY = rest;
                        }
                    }
                }
            }

            // Same cascade for VC − UC over NC, GC and DC, but without the Z.WA condition.
            rest = D.VC - D.UC;
            D.RC = rest;
            if (D.NC > rest) {
                D.NC = rest;
                D.GC = D.DC = 0;
            } else {
                rest -= D.NC;
                if (D.GC > rest) {
                    D.GC = rest;
                    D.DC = 0;
                } else {
                    rest -= D.GC;
                    if (D.DC > rest) {
                        D.DC = rest;
                    }
                }
            }

            XKY();
        }

        /// <summary>
        /// Reads and writes field N of this index's PS2 row.
        /// </summary>
        protected override double UCY
        {
            get {
                return (Z.PA.PS2.Rows[N] as TaxDataRep.NMV).N;
            }
            set {
                (Z.PA.PS2.Rows[N] as TaxDataRep.NMV).N = value;
            }
        }

        protected override bool XCY
        {
            get
            {
                // True when PY.KC differs from XG according to EAY.
                return !EAY(PY.KC, XG);
            }
        }

        /// <summary>
        /// With A set, C.N gets GY.YC scaled by SKY when PY.KC equals XG, or unscaled otherwise;
        /// with A clear, C.Z is zeroed. The base YCY runs after either adjustment.
        /// </summary>
        protected override void YCY(TaxDataRep.NMV C, bool A)
        {
            if (A)
            {
                var workRow = EPY.PA.PWS.Rows[N];
                float factor = SKY;
                if (!XCY) {
                    C.N = NVY(GY.YC, factor);
                } else {
                    C.N = GY.YC;
                }

                base.YCY(C, A);
            }
            else {
                C.Z = 0;
                base.YCY(C, A);
            }
        }

        /// <summary>
        /// Zeroes two fields and does not call the base implementation.
        /// </summary>
        protected override void FCY(TaxDataRep.UMV C)
        {
            C.S = 0;
            C.R = 0;
        }

        /// <summary>
        /// Returns early without a P428 row; otherwise GYY and XIC run before any band values are
        /// set.
        /// </summary>
        protected override void VYY()
        {
            var row = Z.PA.P428.Rows[N] as TaxDataRep.AMV;
            if (row == null) {
                return;
            }
            GYY();
            XIC();
            // Each threshold is paired with the accumulated tax at that point: 47630 × 0.064 ≈
            // 3048, 3048 + (95259 − 47630) × 0.09 ≈ 7335, 7335 + 52408 × 0.109 ≈ 13047, 13047 +
            // 352333 × 0.128 ≈ 58146.
            row.Z = 47630;
            row.D = 3048;
            row.IY = 95259;
            row.FY = 7335;
            row.WY = 147667;
            row.KY = 13047;
            row.UY = 500000;
            row.ZY = 58146;
            row.V = O.QY;
            // Only the matching band's fields are written and that band's total goes to VV; e.g. V
            // = 100000 gives YY = 4741, CY = NVY(4741, 0.109) and AY = CY + 7335.
            if (row.V <= row.Z) {
                row.L = row.V;
                row.K = row.L - row.P;
                row.S = NVY(row.K, 0.064);
                row.B = row.S + row.Q;
                row.VV = row.B;
            } else if (row.V <= row.IY && row.V > row.Z) {
                row.R = row.V;
                row.N = row.R - row.Z;
                row.E = NVY(row.N, 0.09);
                row.M = row.E + row.D;
                row.VV = row.M;
            } else if (row.V <= row.WY && row.V > row.IY) {
                row.O = row.V;
                row.YY = row.O - row.IY;
                row.CY = NVY(row.YY, 0.109);
                row.AY = row.CY + row.FY;
                row.VV = row.AY;
            } else if (row.V <= row.UY && row.V > row.WY) {
                row.VY = row.V;
                row.LY = row.VY - row.WY;
                row.PY = NVY(row.LY, 0.128);
                row.SY = row.PY + row.KY;
                row.VV = row.SY;
            } else {
                row.BY = row.V;
                row.XY = row.BY - row.UY;
                row.RY = NVY(row.XY, 0.15);
                row.NY = row.RY + row.ZY;
                row.VV = row.NY;
            }

            // Local copy of the SKY property, read once and reused for row.KC and row.WA.
            var SKY = this.SKY;
            row.KC = NVY(CFL.XG, SKY);
            row.SC = D.ZY;
            row.NC = D.GY;
            row.GC = D.JY;
            row.EC = D.CC;
            row.UF = D.FC;
            row.XF = D.WC;
            row.RF = D.SC;
            row.ZF = D.GC;
            row.IF = D.MC;
            row.JF = row.IF;
            row.TF = D.TC;
            row.OF = D.VC;
            row.IA = D.HC;
            row.YA = WIC();
            row.FA = D.CF;
            row.AA = BAY(JVL.V(6299), JVL.V(4936));
            // The PS2 amount is scaled by SKY only when Z.DC holds; a factor of 1 is used
            // otherwise.
            row.WA = NVY(BAY(Z.PA.PS2, JVL.V(7592)), Z.DC ? SKY : 1);
            // Only one of GC and NC is kept: the larger, with NC kept on a tie.
            if (row.GC > row.NC) {
                row.NC = 0;
            } else {
                row.GC = 0;
            }

            row.PA = D.SF;
            // A negative YY.PY is subtracted, raising d by its size, e.g. FC 60000 and PY −5000
            // give 65000, and 3% of that, 1950, stays under RN.
            var d = E.FC;
            if (YY.PY < 0) {
                d -= YY.PY;
            }

            d *= 0.03;
            row.KA = d < RN ? d : RN;
            row.BA = ZVY(row.PA, row.KA);
            row.RA = D.PA;
            row.ZA = row.BA + row.RA;
            // NIC runs after ZA is set and before the sum, which also reads row.AF and row.QF.
            NIC();
            // GL is the sum without ZA; GA adds ZA and the same BAY term FYY uses, and TA is GA at
            // the lowest band rate.
            d = row.KC;
            d += row.SC;
            d += row.NC;
            d += row.GC;
            d += D.CC;
            d += D.VC;
            d += D.YC;
            d += row.UF;
            d += row.XF;
            d += row.RF;
            d += D.UC;
            d += row.ZF;
            d += row.AF;
            d += row.IF;
            d += row.TF;
            d += row.IA;
            d += row.YA;
            d += row.FA;
            d += row.AA;
            d += row.QF;
            d += row.WA;
            row.GL = d;
            d += row.ZA;
            d += BAY(JVL.V(8197), JVL.V(13214));
            row.GA = d;
            row.TA = NVY(d, 0.064);
            // The two UserSchedule9 amounts use the lowest rate and the 0.128 band rate.
            row.OA = NVY(BAY(Z.PA.UserSchedule9, JVL.V(3726)), 0.064);
            row.YV = NVY(BAY(Z.PA.UserSchedule9, JVL.V(4727)), 0.128);
            row.CV = row.OA + row.YV;
            row.BV = row.FV = row.TA + row.CV;
            row.SV = row.VV + row.PV;
            row.XV = UIC(0.1202, 0.023);
            // The factor 0.4267 is applied to M.S here and to NV at JV.
            row.ZV = NVY(M.S, 0.4267);
            row.EV = row.BV + row.XV + row.ZV;
            row.DV = ZVY(row.SV, row.EV);
            // NV takes the second field of that lookup only when its first field passes RAY.
            if (RAY(BAY(JVL.V(4894), JVL.V(5893)))) {
                row.NV = BAY(JVL.V(4894), JVL.V(391504));
            } else {
                row.NV = 0;
            }

            row.JV = NVY(row.NV, 0.4267);
            row.TV = row.DV + row.JV;
            // CIC runs twice: first with SW at 0 so FBY gets the amount before SW, then again
            // after SW is loaded to produce XW.
            row.UW = VY.YF;
            row.SW = 0;
            FBY(CIC(row));
            row.SW = BAY(JVL.V(3654), JVL.V(391017));
            row.XW = CIC(row);
            // PYY runs last, after SBY, so the P479 row is built from values computed above.
            SBY();
            PYY();
        }

        /// <summary>
        /// Subtracts in two steps through ZVY, first SW then UW, and also stores the first step in
        /// QW on the row it is given.
        /// </summary>
        private double CIC(TaxDataRep.AMV C)
        {
            C.QW = ZVY(C.TV, C.SW);
            return ZVY(C.QW, C.UW);
        }

        private double WIC()
        {
            var _rowDynamic = Z.PA.UserFedWorkSheet.Rows[N] as TaxDataRep.AIW;
            return WSY(_rowDynamic, false);
        }
        
        /// <summary>
        /// C becomes true when IY.VP() is false and IY.DC is non-empty; the rate is 95 only if DC
        /// matches one of eleven fixed strings, else 0.
        /// </summary>
        private double LIC(out bool C)
        {
            double e = default(double);
            C = false;

            try
            {
                if (!IY.VP())
                {
                    if (IY.DC.ToString().Length != 0)
                    {
                        C = true;
                        string s = IY.DC;
                        if (s == JVL.V(6594) || s == JVL.V(6605) || s == JVL.V(6616) || s == JVL.V(6627)
                            || s == JVL.V(6638) || s == JVL.V(6649) || s == JVL.V(6660) || s == JVL.V(6671)
                            || s == JVL.V(6682) || s == JVL.V(6693) || s == JVL.V(6704))
                        {
                            e = 95.0;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return e;
        }
        
        private void PIC()
        {
            var _rowDynamic = Z.PA.P479.Rows[N] as TaxDataRep.WMV;
            if (_rowDynamic == null) {
                return;
            }
            bool flag = false;
            double num = LIC(out flag);
            // The rate is stored truncated to int, so 95.0 becomes 95.
            _rowDynamic.RY = (int)num;
            if (flag)
            {
                if (RAY(BAY(JVL.V(4894), JVL.V(5893))))
                {
                    _rowDynamic.DF = BAY(JVL.V(4894), JVL.V(13272));
                }
                else
                {
                    _rowDynamic.DF = M.U;
                }
                // JF is DF at num/100, e.g. DF 2000 with num 95 uses a factor of 0.95; OF applies
                // 0.95 to MF less TF via ZVY, and IA = JF + OF goes to T.S.
                _rowDynamic.JF = NVY(_rowDynamic.DF, num / 100.0);
                T.T = _rowDynamic.JF;
                _rowDynamic.MF = LY.QW;
                _rowDynamic.TF = _rowDynamic.SY + _rowDynamic.UC + _rowDynamic.MC;
                _rowDynamic.HF = ZVY(_rowDynamic.MF, _rowDynamic.TF);
                _rowDynamic.OF = NVY(_rowDynamic.HF, 0.95);
                _rowDynamic.IA = _rowDynamic.JF + _rowDynamic.OF;
                T.S = _rowDynamic.IA;
                return;
            }
            // Without a flag, DF through IA and T.S are zeroed in one chained assignment, and T.T
            // is cleared next.
            _rowDynamic.IA = (T.S = (_rowDynamic.OF = (_rowDynamic.HF = (_rowDynamic.TF = (_rowDynamic.MF = (_rowDynamic.JF = (_rowDynamic.DF = 0.0)))))));
            T.T = 0.0;
        }

        protected override double HO
        {
            get
            {
                string text = Z.EW(JVL.V(4894), 0).MT();
                // When NAY holds, the whole VYY chain runs and T.T, set by PIC inside PYY, is
                // returned.
                if (NAY(BAY(JVL.V(4894), JVL.V(5893))))
                {
                    VYY();
                    return T.T;
                }
                bool flag = false;
                double num = LIC(out flag);
                if (flag)
                {
                    // Otherwise only the LIC rate is applied to M.U, e.g. M.U 1000 and a rate of
                    // 95 give NVY(1000, 0.95), and no rows are changed.
                    return NVY(M.U, num / 100.0);
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Builds the S14 total from three weighted groups, derives a limit from it, and caps VY by
        /// that limit before copying it to WY.HC.
        /// </summary>
        private void KIC()
        {
            var S14 = (Z.PA.YTS14.Rows[N] as TaxDataRep.QYW);
            S14.P = S14.W + S14.L;
            S14.K = NVY(S14.P, 0.5);
            S14.B = S14.S + S14.Q;
            S14.Z = S14.U + S14.R;
            // A zero or negative E gives D = 0 instead of dividing.
            S14.D = ((S14.E > 0) ? (S14.N / S14.E) : 0.0);
            S14.M = NVY(S14.Z, S14.D);
            S14.T = S14.B + S14.M;
            S14.O = NVY(S14.T, 2.5);
            S14.CY = S14.IY + S14.YY;
            S14.FY = NVY(S14.CY, 5);
            S14.AY = S14.K + S14.O + S14.FY;
            // The limit applies 0.00345 and then 0.5041095890410959 to AY, one after the other.
            double AY = S14.AY;
            AY = NVY(AY, 0.00345);
            AY = NVY(AY, 0.5041095890410959);
            // VY is reset to the limit when SF() holds or OVY fails on WY; otherwise an entered VY
            // is kept unless above the limit.
            if ((S14.SF()) || !OVY(S14.WY))
            {
                S14.VY = AY;
            }

            if (S14.VY > AY) {
                S14.VY = AY;
            }

            WY.HC = S14.VY;
        }

        /// <summary>
        /// For one key KIC is recomputed first and the base is then called with a different key;
        /// every other key passes straight through.
        /// </summary>
        public override bool VO(string C)
        {
            if (C == JVL.V(31064))
            {
                KIC();
                return base.VO(JVL.V(5349));
            }
            return base.VO(C);
        }
    }
}
