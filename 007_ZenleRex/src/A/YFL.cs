/*
 * Computes one set of tax schedule rows on top of the WFL base class. The constructor replaces
 * base amounts, and the overridden properties hand fixed rates and the static amounts below to the
 * base. VYY fills the P428 row in order: credit amounts, one of three brackets chosen by comparing
 * V with Z and IY, credit totals, then VIC for the T1237 row. It then runs CIC twice, first with
 * IW at 0 and then with IW read from T2209, and CIC calls PYY to validate and limit the SK479A
 * rebate row. NYY and GSY fill the PS2 row, and VO sends each table name to the matching routine.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public class YFL
        : WFL
    {
        /// <summary>
        /// The base constructor runs first, so every assignment in this region replaces the value
        /// WFL gave the same member. Code running later, in the base or here, sees these values.
        /// </summary>
        public YFL(XAL data, int index)
            : base(data, index)
        {
            #region  //覆盖基类值

            BJ.C = 1275;
            BJ.A = 650;
            BJ.V = 0;
            BJ.W = (double)0.75;
            BJ.L = 0;
            BJ.P = 400;
            BJ.K = (double)0.5;
            BJ.S = 300;
            BJ.Q = 750;
            BJ.B = (double)0.3333;
            BJ.U = 475;

            VY.S = (double)0.15;

            RJ = 9464;


            // These assignments come in groups that share a value: 9464, 2772 and 18928. VY.NY
            // (9464) and VY.HY (18928) are the two limits GSY applies to schedule.K, chosen by
            // age. VY.NY is also the OF amount in VYY when D.HC is positive.
            ZJ = 9464;
            VY.NY = 9464;
            VY.GY = 9464;
            VY.EY = 2772;
            VY.HY = 18928;
            MJ = 9464;
            TJ = 9464;
            HJ = 2772;
            OJ = 18928;
            // VY.HC caps the medical threshold in VYY. With E.FC = 50000, 3% is 1500, below 2268,
            // so PA is 1500.
            VY.HC = 2268;

            // UJ.A (4894) is the limit GSY checks schedule.W against. UJ.V (1000) caps JF in VYY
            // and schedule.P in GSY.
            UJ.C = 36430;
            UJ.A = 4894;

            UJ.V = 1000;

            // Because XJ.V is 0, GSY zeroes any positive schedule.S and reports it.
            XJ.C = 0;
            XJ.A = 0;
            XJ.V = 0;

            GJ = 405;

            EJ = 202;
            DJ = 202;

            JJ = 101;

            T.XY = 0;

            #endregion
        }

        /// <summary>
        /// These are static, so all instances share them. VYY prorates BasicPersonalAmount and
        /// EligibleDependantAmount with SKY. It multiplies ChildAmount by the dependant count DC.
        /// It uses SeniorSupplementaryAmount both for XF and as the limit GSY checks schedule.L
        /// against.
        /// </summary>
        private static double BasicPersonalAmount = 16065;
        private static double AgeAmount = 4894;
        private static double AgeAmountIncomeThreshold = 36430;
        private static double SpouseAmountBase = 17672;
        private static double SpouseAmount = 16065;
        private static double EligibleDependantAmount = 16065;
        private static double DependantAmountBase = 17672;
        private static double DependantIncomeThreshold = 16179;
        private static double ChildAmount = 6094;
        private static double SeniorSupplementaryAmount = 1292;
        private static double ReducedIncomeThreshold = 25628;

        /// <summary>
        /// These overrides hand the static amounts above to the base class, which reads them
        /// through these properties rather than through the fields.
        /// </summary>
        protected override double KYY
        {
            get
            {
                return AgeAmount;
            }
        }

        protected override double SYY
        {
            get
            {
                return AgeAmountIncomeThreshold;
            }
        }

        protected override double QYY
        {
            get
            {
                return DependantAmountBase;
            }
        }

        /// <summary>
        /// Returns the GC value on LY. VYY limits GC to the prorated EligibleDependantAmount and
        /// may zero it when the spouse amount is kept.
        /// </summary>
        protected override double BYY
        {
            get
            {
                return LY.GC;
            }
        }

        protected override double UYY
        {
            get
            {
                return DependantIncomeThreshold;
            }
        }

        protected override double XYY
        {
            get
            {
                return ReducedIncomeThreshold;
            }
        }

        /// <summary>
        /// Clears strings and amounts on LY and WY, and zeroes SO, which writes LY.AA. When the PS2
        /// row at index N exists, it zeroes that row's entered and derived fields and then calls
        /// FKY. When the row is absent, the method returns before FKY.
        /// </summary>
        public override void KO()
        {
            LY.YF = "";
            LY.JC = "";
            LY.MC = "";
            LY.TC = "";

            LY.DC = 0;
            LY.GA = 0;

            LY.MF = 0;

            LY.VW = 0;
            LY.UW = 0;
            LY.XW = 0;

            LY.EW = 0;

            LY.FL = 0;
            LY.VL = 0;
            LY.SL = 0;
            LY.QL = 0;
            LY.BL = 0;

            LY.YW = JVL.V(391224);

            WY.RF = 0;

            WY.D = "";
            WY.M = "";
            WY.T = "";
            WY.O = JVL.V(391224);

            SO = 0;

            NMV row = Z.PA.PS2.Rows[N] as NMV;
            if (row == null)
            {
                return;
            }
            row.B = row.U = 0;

            row.S = row.K = row.P = row.L = row.W = row.V = 0;

            row.Z = row.R = row.Q = 0;
            FKY();
        }

        /// <summary>
        /// Holds no storage of its own: reading and writing both go through LY.AA.
        /// </summary>
        public override double SO
        {
            get
            {
                return LY.AA;
            }
            set
            {
                LY.AA = value;
            }
        }

        /// <summary>
        /// Adds a rate, chosen from LY.V against the limits LY.Z and LY.IY, to the base result. V
        /// equal to Z takes 10.75. V above Z and up to IY takes 12.75. Anything above IY takes
        /// 14.75.
        /// </summary>
        protected override double YO(double amount)
        {
            double baseValue = base.YO(amount);
            double rate = 0;
            if (LY.V <= LY.Z)
            {
                rate = 10.75;
            }
            else if (LY.V <= LY.IY && LY.V > LY.Z)
            {
                rate = 12.75;
            }
            else
            {
                rate = 14.75;
            }
            return rate + baseValue;
        }

        public override string QH
        {
            get
            {
                return JVL.V(5170);
            }
        }

        protected override string SH
        {
            get
            {
                return JVL.V(393810);
            }
        }

        /// <summary>
        /// Adds 14 BAY values whose field names end in 9 through 22, then one more BAY value, LY.MF
        /// and D.UC. D.UC is also added directly into the credit total in VYY.
        /// </summary>
        protected override double FYY()
        {
            double sy = 0;
            for (int i = 9; i <= 22; i++)
            {
                sy += BAY(JVL.V(15769), JVL.V(8070) + Convert.ToString(i));
            }
            sy += BAY(JVL.V(8197), JVL.V(13214));

            sy += LY.MF;

            sy += D.UC;
            return sy;
        }

        /// <summary>
        /// WCY, LCY and PCY all read row 0 of UserSchedule11 as QIW, so that table needs at least
        /// one row of that type when these are read.
        /// </summary>
        protected override int VCY
        {
            get
            {
                return 0;
            }
        }
        protected override double WCY
        {
            get
            {
                return (Z.PA.UserSchedule11.Rows[0] as QIW).P;
            }
        }


        protected override int LCY
        {
            get
            {
                return (Z.PA.UserSchedule11.Rows[0] as QIW).U;
            }
        }

        protected override int PCY
        {
            get
            {
                return (Z.PA.UserSchedule11.Rows[0] as QIW).D;
            }
        }

            
        /// <summary>
        /// 14.5/100 is 0.145 and 10.5/100 is 0.105, the top and lowest bracket rates VYY and VIC
        /// multiply by.
        /// </summary>
        protected override double YIY
        {
            get
            {
                return (double)14.5 / 100;
            }
        }
        protected override double CIY
        {
            get
            {
                return (double)10.5 / 100;
            }
        }
        /// <summary>
        /// Setter only: the value goes into LY.SV, and VYY adds SV into BV after PV.
        /// </summary>
        protected override double FIY
        {
            set
            {
                LY.SV = value;
            }
        }
        /// <summary>
        /// AIY (0.11) and VIY (3.362/100) equal the two arguments VYY passes directly to UIC for
        /// RV.
        /// </summary>
        protected override double AIY
        {
            get
            {
                return (double)0.11;
            }
        }

        protected override double VIY
        {
            get
            {
                return (double)3.362 / 100;
            }
        }

        protected override double WIY
        {
            get
            {
                return LY.IW;
            }
        }
        protected override double LIY
        {
            get
            {
                return LY.OW;
            }
        }
        protected override double PIY
        {
            get
            {
                return UY.B;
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
                return LY.OF;
            }
        }

        protected override double QIY
        {
            get
            {
                return LY.IA;
            }
        }

        protected override double GO
        {
            get
            {
                return 47.5;
            } 
        }


        protected override double MH
        {
            get
            {
                return LY.CV;
            }
        }

        public override void AO(bool I)
        {
        }

        protected override double OIY()
        {
            return 0;
        }
        protected override double IYY()
        {
            return 0;
        }

        protected override double YYY()
        {
            return 0;
        }
        protected override double CYY()
        {
            return 0;
        }

        public override void PO(bool I)
        {
        }

        /// <summary>
        /// Above LY.Z, 9.523809523809524 equals 1/0.105, the reciprocal of the lowest rate, applied
        /// to LY.FV. At or below LY.Z, O.QY is used as it stands. O.UY is added in both cases.
        /// </summary>
        protected override double AYY
        {
            get
            {
                if (O.QY > LY.Z)
                {
                    return NVY(LY.FV, 9.523809523809524) + O.UY;
                }
                return O.QY + O.UY;
            }

        }

        /// <summary>
        /// Each of the three rebate groups pairs a type code with two amounts: W with L and P, K
        /// with S and Q, B with U and R. When any part of a group is entered, the whole group must
        /// be, otherwise a message names that group.
        /// </summary>
        protected override StringCollection CH
        {
            get
            {
                // SK479A
                KTV rebate = (Z.PA.SK479A.Rows[N] as KTV);

                StringCollection messages = base.CH;
                if (rebate.W != 0 || RAY(rebate.L) || RAY(rebate.P))
                {
                    if (rebate.W == 0 || NAY(rebate.L) || NAY(rebate.P))
                    {
                        messages.Add(BKW.Q(SKW.SKEduRebateIncomple, JVL.V(393837)));
                    }
                }
                if (rebate.K != 0 || RAY(rebate.S) || RAY(rebate.Q))
                {
                    if (rebate.K == 0 || NAY(rebate.S) || NAY(rebate.Q))
                    {
                        messages.Add(BKW.Q(SKW.SKEduRebateIncomple, JVL.V(393866)));
                    }
                }
                if (rebate.B != 0 || RAY(rebate.U) || RAY(rebate.R))
                {
                    if (rebate.B == 0 || NAY(rebate.U) || NAY(rebate.R))
                    {
                        messages.Add(BKW.Q(SKW.SKEduRebateIncomple, JVL.V(393895)));
                    }
                }
                // Groups must be filled in order. A second or third type with no first, or a third
                // with no second, adds the conflict message. For example, W = 0 with K = 2
                // triggers it.
                if (rebate.W == 0 && (rebate.K != 0 || rebate.B != 0) || rebate.K == 0 && rebate.B != 0)
                {
                    messages.Add(BKW.S(SKW.SKEduRebateProgConflict));
                }
                return messages;
            }
        }
        /// <summary>
        /// Creates a new empty collection on every read, so callers that add to it change nothing
        /// shared.
        /// </summary>
        protected override StringCollection FH
        {
            get
            {
                return new StringCollection();
            }
        }
        /// <summary>
        /// When EAY(amount, 0) holds, it returns true without looking at the type. Types 1 to 4
        /// have limits of 3000, 6400, 15000 and 20000. Any other type, 0 included, falls to the
        /// else branch and counts as valid. On failure it reports the field and returns false, and
        /// PYY then zeroes that amount.
        /// </summary>
        private bool YIC(int type, double amount, string field)
        {
            string message = "";
            bool valid = false;
            if (EAY(amount, 0))
            {
                return true;
            }
            if (type == 1 && !EAY(amount, 3000))
            {
                message = JVL.V(393924);
            }
            else if (type == 2 && !EAY(amount, 6400))
            {
                message = JVL.V(393935);
            }
            else if (type == 3 && !EAY(amount, 15000))
            {
                message = JVL.V(393946);
            }
            else if (type == 4 && !EAY(amount, 20000))
            {
                message = JVL.V(393959);
            }
            else
            {
                valid = true;
            }
            if (!valid)
            {
                Z.JW(KKW.V, SKW.SKEduRebateError, field, message);
            }
            return valid;
        }

        /// <summary>
        /// Runs from CIC and from VO. It resets type codes outside 0 to 4 to 0 before YIC checks
        /// the amounts, so a bad code also waives the limit on its amount.
        /// </summary>
        protected override void PYY()
        {
            DataRow dataRow = Z.PA.P479.Rows[N];
            KTV rebate = Z.PA.SK479A.Rows[N] as KTV;
            if (rebate == null)
            {
                return;
            }
            if (rebate.W < 0 || rebate.W > 4)
            {
                rebate.W = 0;
                Z.JW(KKW.V, SKW.SKEduTypeError, JVL.V(393972), JVL.V(393983));
            }
            if (rebate.K < 0 || rebate.K > 4)
            {
                rebate.K = 0;
                Z.JW(KKW.V, SKW.SKEduTypeError, JVL.V(393972), JVL.V(393992));
            }
            if (rebate.B < 0 || rebate.B > 4)
            {
                rebate.B = 0;
                Z.JW(KKW.V, SKW.SKEduTypeError, JVL.V(393972), JVL.V(394001));
            }
            if (!YIC(rebate.W, rebate.L, JVL.V(394010)))
            {
                rebate.L = 0;
            }
            if (!YIC(rebate.K, rebate.S, JVL.V(394019)))
            {
                rebate.S = 0;
            }
            if (!YIC(rebate.B, rebate.U, JVL.V(394028)))
            {
                rebate.U = 0;
            }
            // Each amount is capped by its paired limit, for example L = 2000 and P = 1500 give Z
            // = 1500. Because YIC runs first, an amount it rejected enters here as 0.
            rebate.Z = rebate.L;
            if (rebate.Z > rebate.P)
            {
                rebate.Z = rebate.P;
            }
            rebate.N = rebate.S;
            if (rebate.N > rebate.Q)
            {
                rebate.N = rebate.Q;
            }
            rebate.E = rebate.U;
            if (rebate.E > rebate.R)
            {
                rebate.E = rebate.R;
            }
            rebate.D = rebate.Z + rebate.N + rebate.E;
            // IY is the smaller of T and LY.PL, and YY holds ZVY of T against it. Since LY.PL is
            // read at call time, the result depends on the state left by whatever ran before the
            // call.
            rebate.M = NVY(rebate.D, 0.1);
            rebate.T = rebate.V + rebate.M;
            rebate.O = LY.PL;
            rebate.IY = rebate.O;
            if (rebate.IY > rebate.T)
            {
                rebate.IY = rebate.T;
            }
            rebate.YY = ZVY(rebate.T, rebate.IY);
        }
        /// <summary>
        /// GYY runs before the P428 row check, so it still runs when that row is absent.
        /// </summary>
        protected override void VYY()
        {
            GYY();

            AMV ScheduleSKComputedOut = Z.PA.P428.Rows[N] as AMV;
            if (ScheduleSKComputedOut == null)
            {
                return;
            }
            XIC();
            // The bracket limits Z and IY, and the amounts D and FY added in the middle and top
            // brackets, are written on every run. VIC writes the same four values to its own row.
            ScheduleSKComputedOut.Z = 45225;
            ScheduleSKComputedOut.D = 4749;
            ScheduleSKComputedOut.IY = 129214;
            ScheduleSKComputedOut.FY = 15247;

            // Proration differs by field: BasicPersonalAmount and EligibleDependantAmount always
            // use SKY. UF uses it only when QKY holds, XF uses KKY when Z.DC holds, and OF always
            // uses KKY.
            bool localTarget = Z.DC;
            double computationFactor = 1;

            if (localTarget)
            {
                computationFactor = KKY;

            }
            float proration = SKY;
            ScheduleSKComputedOut.KC = NVY(BasicPersonalAmount, proration);
            ScheduleSKComputedOut.V = O.QY;
            double dependantNetAmount = VY.N;
            double dependantLimit = NVY(EligibleDependantAmount, proration);
            ScheduleSKComputedOut.GC = (dependantNetAmount > dependantLimit ? dependantLimit : dependantNetAmount);
            // The same pattern appears for EC here, TF below and IA below. When OVY is false, the
            // value is forced to the computed limit, here VY.YY. When OVY is true, an entry above
            // the limit is lowered to it, unless Z.WA is set.
            if (!OVY(ScheduleSKComputedOut, JVL.V(390923)))
            {
                if (!EAY(ScheduleSKComputedOut.EC, VY.YY))
                {
                    ScheduleSKComputedOut.EC = VY.YY;
                }
            }
            else if (ScheduleSKComputedOut.EC > VY.YY)
            {
                if (!Z.WA)
                {
                    ScheduleSKComputedOut.EC = VY.YY;
                }
            }
            // FIC runs even when DC is later zeroed, because it also fills the dependant list
            // slots on the MBDep row.
            int dependantCount = FIC();
            // DC takes the FIC count only when OVY on WY is false and either Z.OC is false or E.FC
            // is below IY.MY. In every case DC is then capped at the count, and Z.NC forces it to
            // 0.
            if (!OVY(WY, JVL.V(7470)))
            {
                ScheduleSKComputedOut.DC = 0;
                if (!Z.OC || Z.OC && E.FC < IY.MY)
                {
                    ScheduleSKComputedOut.DC = dependantCount;
                }
            }
            if (ScheduleSKComputedOut.DC > dependantCount)
            {
                ScheduleSKComputedOut.DC = dependantCount;
            }
            if (Z.NC)
            {
                ScheduleSKComputedOut.DC = 0;
            }
            // For example, DC = 3 gives UF = 3 × 6094 = 18282 before proration, and no proration
            // applies when QKY is false.
            ScheduleSKComputedOut.UF = ScheduleSKComputedOut.DC * ChildAmount;
            ScheduleSKComputedOut.UF = NVY(ScheduleSKComputedOut.UF, (!QKY ? 1 : proration));
            if (VAY() >= 65)
            {
                if (localTarget)
                {
                    ScheduleSKComputedOut.XF = NVY(SeniorSupplementaryAmount, computationFactor);
                }
                else
                {
                    ScheduleSKComputedOut.XF = NVY(SeniorSupplementaryAmount, (!QKY ? 1 : proration));
                }
            }
            else
            {
                ScheduleSKComputedOut.XF = 0;
            }
            ScheduleSKComputedOut.SC = VY.B;
            ScheduleSKComputedOut.RF = D.FC;
            ScheduleSKComputedOut.ZF = D.WC;
            ScheduleSKComputedOut.GF = D.SC;
            ScheduleSKComputedOut.JF = D.TC;
            if (ScheduleSKComputedOut.JF > UJ.V)
            {
                ScheduleSKComputedOut.JF = UJ.V;
            }
            // MF is not set earlier in this method, so this caps whatever value the row already
            // holds at 10000.
            if (ScheduleSKComputedOut.MF > 10000)
            {
                ScheduleSKComputedOut.MF = 10000;
            }
            if (!OVY(ScheduleSKComputedOut, JVL.V(390942)))
            {
                if (!EAY(ScheduleSKComputedOut.TF, VY.RY))
                {
                    ScheduleSKComputedOut.TF = VY.RY;
                }
            }
            else if (ScheduleSKComputedOut.TF > VY.RY && !Z.WA)
            {
                ScheduleSKComputedOut.TF = VY.RY;
            }
            // VAY() under 18 takes VY.MY. Otherwise VY.NY (9464) is used when D.HC is positive,
            // and 0 when it is not.
            if (VAY() < 18)
            {
                ScheduleSKComputedOut.OF = VY.MY;
            }
            else if (D.HC > 0)
            {
                ScheduleSKComputedOut.OF = VY.NY;
            }
            else
            {
                ScheduleSKComputedOut.OF = 0;
            }
            ScheduleSKComputedOut.OF = NVY(ScheduleSKComputedOut.OF, KKY);
            if (!OVY(ScheduleSKComputedOut, JVL.V(390961)))
            {
                if (!EAY(ScheduleSKComputedOut.IA, IM))
                {
                    ScheduleSKComputedOut.IA = IM;
                }
            }
            else if (ScheduleSKComputedOut.IA > IM)
            {
                if (!Z.WA)
                {
                    ScheduleSKComputedOut.IA = IM;
                }
            }
            ScheduleSKComputedOut.YA = D.CF;
            ScheduleSKComputedOut.FA = SVY(Z.PA.PS11, JVL.V(4936));

            ScheduleSKComputedOut.VA = NVY(BAY(Z.PA.PS2, JVL.V(4230)), (Z.DC ? proration : 1));
            ScheduleSKComputedOut.JA = BAY(Z.PA.UserSchedule9, JVL.V(3726));
            ScheduleSKComputedOut.HA = BAY(Z.PA.UserSchedule9, JVL.V(4727));
            // Only the chosen branch writes its fields, so fields of the other two branches keep
            // earlier values. P and Q in the lowest bracket are read as the row holds them. For
            // example, V = Z + 10000 gives N = 10000, E = 1250 and FV = 1250 + D.
            if (ScheduleSKComputedOut.V <= ScheduleSKComputedOut.Z)
            {
                ScheduleSKComputedOut.L = ScheduleSKComputedOut.V;
                ScheduleSKComputedOut.K = ScheduleSKComputedOut.L - ScheduleSKComputedOut.P;
                ScheduleSKComputedOut.S = ScheduleSKComputedOut.K * 0.105;
                ScheduleSKComputedOut.B = ScheduleSKComputedOut.S + ScheduleSKComputedOut.Q;
                ScheduleSKComputedOut.FV = ScheduleSKComputedOut.B;

            }
            else if (ScheduleSKComputedOut.V <= ScheduleSKComputedOut.IY && ScheduleSKComputedOut.V > ScheduleSKComputedOut.Z)
            {
                ScheduleSKComputedOut.R = ScheduleSKComputedOut.V;
                ScheduleSKComputedOut.N = ScheduleSKComputedOut.R - ScheduleSKComputedOut.Z;
                ScheduleSKComputedOut.E = ScheduleSKComputedOut.N * 0.125;
                ScheduleSKComputedOut.M = ScheduleSKComputedOut.E + ScheduleSKComputedOut.D;
                ScheduleSKComputedOut.FV = ScheduleSKComputedOut.M;
            }
            else
            {
                ScheduleSKComputedOut.O = ScheduleSKComputedOut.V;
                ScheduleSKComputedOut.YY = ScheduleSKComputedOut.O - ScheduleSKComputedOut.IY;
                ScheduleSKComputedOut.CY = ScheduleSKComputedOut.YY * 0.145;
                ScheduleSKComputedOut.AY = ScheduleSKComputedOut.CY + ScheduleSKComputedOut.FY;
                ScheduleSKComputedOut.FV = ScheduleSKComputedOut.AY;
            }

            // Proration is applied once on either path. Without Z.DC it scales UC before XC is
            // subtracted, and with Z.DC it scales NC after the cap.
            if (!localTarget)
            {
                ScheduleSKComputedOut.UC = NVY(SpouseAmountBase, proration);
            }
            else
            {
                ScheduleSKComputedOut.UC = SpouseAmountBase;
            }

            if (DVY)
            {
                ScheduleSKComputedOut.XC = D.EY;
                // With UC = 17672 and XC = 2000, spouseAmount is 15672, below 16065, so NC is
                // 15672. With XC = 1000 the result of 16672 is capped at 16065. A negative
                // difference becomes 0.
                double spouseAmount = ScheduleSKComputedOut.UC - ScheduleSKComputedOut.XC;
                if (spouseAmount < 0)
                {
                    spouseAmount = 0;
                }

                ScheduleSKComputedOut.RC = spouseAmount;
                ScheduleSKComputedOut.NC = spouseAmount > SpouseAmount ? SpouseAmount : spouseAmount;
                if (localTarget)
                {
                    ScheduleSKComputedOut.NC = NVY(ScheduleSKComputedOut.NC, proration);
                }
                if (!HV)
                {
                    ScheduleSKComputedOut.NC = 0;
                }
            }
            else
            {
                ScheduleSKComputedOut.XC = 0;
                ScheduleSKComputedOut.RC = 0;
                ScheduleSKComputedOut.NC = 0;
            }
            // When both amounts are present and D.GY is positive, only one survives. NC is dropped
            // only if GC exceeds NC and D.JY exceeds D.GY; otherwise GC is dropped.
            if (ScheduleSKComputedOut.NC > 0)
            {
                if (D.GY > 0)
                {
                    if (ScheduleSKComputedOut.GC > ScheduleSKComputedOut.NC && D.JY > D.GY)
                    {
                        ScheduleSKComputedOut.NC = 0;
                    }
                    else
                    {
                        ScheduleSKComputedOut.GC = 0;
                    }
                }
            }

            ScheduleSKComputedOut.BA = D.PA;
            // A negative YY.PY is subtracted, so its size is added to the base. E.FC = 50000 with
            // YY.PY = -10000 gives 60000 × 0.03 = 1800, which is below VY.HC, so PA is 1800.
            double medicalThreshold = E.FC;
            if (YY.PY < 0)
            {
                medicalThreshold -= YY.PY;
            }

            medicalThreshold *= 0.03;
            ScheduleSKComputedOut.PA = (medicalThreshold < VY.HC ? medicalThreshold : VY.HC);
            ScheduleSKComputedOut.WA = D.SF;

            ScheduleSKComputedOut.KA = ZVY(ScheduleSKComputedOut.WA, ScheduleSKComputedOut.PA);
            ScheduleSKComputedOut.RA = ScheduleSKComputedOut.KA + ScheduleSKComputedOut.BA;

            // The total is stored at three points. ZL holds the first four amounts, GL adds the
            // rest up to VA including D.UC, which has no row field, and ZA adds RA and the RC269
            // value.
            double creditTotal = ScheduleSKComputedOut.KC;
            creditTotal += ScheduleSKComputedOut.SC;
            creditTotal += ScheduleSKComputedOut.NC;
            creditTotal += ScheduleSKComputedOut.GC;
            ScheduleSKComputedOut.ZL = creditTotal;
            creditTotal += ScheduleSKComputedOut.EC;
            creditTotal += ScheduleSKComputedOut.UF;
            creditTotal += ScheduleSKComputedOut.XF;
            creditTotal += ScheduleSKComputedOut.RF;
            creditTotal += ScheduleSKComputedOut.ZF;
            creditTotal += ScheduleSKComputedOut.GF;
            creditTotal += D.UC;
            creditTotal += ScheduleSKComputedOut.MF;
            creditTotal += ScheduleSKComputedOut.JF;
            creditTotal += ScheduleSKComputedOut.TF;
            creditTotal += ScheduleSKComputedOut.OF;
            creditTotal += ScheduleSKComputedOut.IA;
            creditTotal += ScheduleSKComputedOut.YA;
            creditTotal += ScheduleSKComputedOut.FA;
            creditTotal += ScheduleSKComputedOut.VA;
            ScheduleSKComputedOut.GL = creditTotal;
            creditTotal += ScheduleSKComputedOut.RA;
            creditTotal += BAY(Z.PA.RC269, JVL.V(13214));
            ScheduleSKComputedOut.ZA = creditTotal;
            ScheduleSKComputedOut.DA = NVY(creditTotal, 0.105);
            ScheduleSKComputedOut.TA = NVY(ScheduleSKComputedOut.JA, 0.105);
            ScheduleSKComputedOut.OA = NVY(ScheduleSKComputedOut.HA, 0.145);
            ScheduleSKComputedOut.YV = ScheduleSKComputedOut.TA + ScheduleSKComputedOut.OA;
            ScheduleSKComputedOut.CV = ScheduleSKComputedOut.DA + ScheduleSKComputedOut.YV;
            // VIC must run here, before VV is read on the next line. VIC ends by writing LY.VV.
            VIC();
            ScheduleSKComputedOut.PV = ScheduleSKComputedOut.FV - ScheduleSKComputedOut.VV;
            ScheduleSKComputedOut.BV = ScheduleSKComputedOut.PV + ScheduleSKComputedOut.SV;
            ScheduleSKComputedOut.XV = ScheduleSKComputedOut.CV;
            ScheduleSKComputedOut.RV = UIC((double)0.11, (double)3.362 / 100);
            ScheduleSKComputedOut.GV = M.S;
            ScheduleSKComputedOut.EV = NVY(ScheduleSKComputedOut.GV, 0.5);
            ScheduleSKComputedOut.DV = ScheduleSKComputedOut.XV + ScheduleSKComputedOut.RV + ScheduleSKComputedOut.EV;
            ScheduleSKComputedOut.JV = ZVY(ScheduleSKComputedOut.BV, ScheduleSKComputedOut.DV);
            // MV is used only when RAY holds for the T691 value. Otherwise it is 0, and half of it
            // is added to JV to give HV.
            if (RAY(BAY(Z.PA.T691, JVL.V(5893))))
            {
                ScheduleSKComputedOut.MV = ZVY(BAY(Z.PA.T691, JVL.V(390999)), BAY(Z.PA.T691, JVL.V(391008)));
            }
            else
            {
                ScheduleSKComputedOut.MV = 0;
            }
            ScheduleSKComputedOut.TV = NVY(ScheduleSKComputedOut.MV, 0.5);
            ScheduleSKComputedOut.HV = ScheduleSKComputedOut.JV + ScheduleSKComputedOut.TV;
            // CIC runs twice. The first pass uses IW = 0, and its OW goes to FBY. The second pass
            // uses the T2209 value and recomputes every CIC field, calling PYY and SBY again.
            ScheduleSKComputedOut.IW = 0;
            CIC(ScheduleSKComputedOut);
            FBY(ScheduleSKComputedOut.OW);

            ScheduleSKComputedOut.IW = BAY(Z.PA.T2209, JVL.V(391017));
            CIC(ScheduleSKComputedOut);

            // SBY already runs inside each CIC call, so for ages 17 and under it runs a third time
            // here. XKY runs last for every age.
            if (VAY() <= 17)
            {
                SBY();
            }
            XKY();
        }

        private void CIC(AMV schedule)
        {
            // UW and XW are each capped at 875, and so is their sum. For example, 600 + 500 = 1100
            // gives RW = 875.
            schedule.FW = ZVY(schedule.HV, schedule.IW);
            schedule.SW = VY.YF;
            schedule.QW = ZVY(schedule.FW, schedule.SW);
            if (schedule.UW > 875)
            {
                schedule.UW = 875;
            }
            if (schedule.XW > 875)
            {
                schedule.XW = 875;
            }
            schedule.RW = schedule.UW + schedule.XW;
            if (schedule.RW > 875)
            {
                schedule.RW = 875;
            }
            schedule.NW = ZVY(schedule.QW, schedule.RW);
            schedule.WL = schedule.FL + schedule.VL;
            schedule.PL = ZVY(schedule.NW, schedule.WL);
            // Rows[N] returns the row object that PYY itself changes, so rebate.IY read after PYY
            // holds the value it just computed.
            KTV rebate = Z.PA.SK479A.Rows[N] as KTV;
            PYY();
            schedule.OW = ZVY(schedule.PL, rebate.IY);
            schedule.YL = schedule.HW;
            schedule.KL = ZVY(schedule.WL, schedule.YL);
            SBY();
            // When not in Z.WA mode and SL + QL + BL exceeds KL, BL is cut first, then QL, then
            // SL. With KL = 500, SL = 400, QL = 300 and BL = 500: BL becomes 0 and QL becomes 100.
            // With KL = 300, QL also becomes 0 and SL becomes 300.
            if (!Z.WA)
            {
                if (schedule.SL + schedule.QL + schedule.BL > schedule.KL)
                {
                    double remaining = schedule.KL - (schedule.SL + schedule.QL);
                    if (remaining >= 0)
                    {
                        schedule.BL = remaining;
                        return;
                    }
                    schedule.BL = 0;

                    remaining = schedule.KL - schedule.SL;
                    if (remaining >= 0)
                    {
                        schedule.QL = remaining;
                        return;
                    }
                    schedule.QL = 0;
                    schedule.SL = schedule.KL;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns 0 without touching the list when the T778 or MBDep row is absent. Otherwise it
        /// counts every dependant that passes all the filters below, with no limit, while only the
        /// first four fill list slots.
        /// </summary>
        private int FIC()
        {
            KJV dependantList = (Z.PA.MBDep.Rows[N] as KJV);
            LYW t778Row = (Z.PA.UserT778.Rows[N] as LYW);
            BDV spouseRow = (Z.PA.FS5.Rows[N] as BDV);
            if (t778Row == null || dependantList == null)
            {
                return 0;
            }

            int count = 0;
            int slot = 1;
            foreach (OEV dependant in Z.PA.Dependant.Rows)
            {
                if (dependant.NC() || dependant.P.Length == 0 || dependant.K.Length == 0)
                {
                    continue;
                }

                // Skips the dependant whose two names match the FS5 row when RAY holds for D.JY,
                // so that person is not counted here.
                if (UAY(spouseRow, JVL.V(8079)).Equals(dependant.P) && UAY(spouseRow, JVL.V(8092)).Equals(dependant.K) && RAY(D.JY))
                {
                    continue;
                }

                if (dependant.RC())
                {
                    continue;
                }

                // L must be exactly 8 characters, split as 4, 2 and 2. The first four are parsed
                // as a year, and Convert.ToInt32 throws if they are not digits. XAL.A minus 18 is
                // kept, and XAL.A minus 19 is skipped.
                if (dependant.L.Length != 8)
                {
                    continue;
                }
                int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                if (XAL.A - birthYear > 18)
                {
                    continue;
                }

                if (!(dependant.OC() || dependant.B.Length == 0))
                {
                    continue;
                }
                // For example, six eligible dependants fill slots 1 to 4 and return 6, and VYY
                // then caps DC at 6.
                if (slot <= 4)
                {
                    string suffix = Convert.ToString(slot++);
                    dependantList[JVL.V(10074) + suffix] = dependant.W;
                    dependantList[JVL.V(391363) + suffix] = dependant.L.Substring(0, 4);
                    dependantList[JVL.V(391368) + suffix] = dependant.L.Substring(4, 2);
                    dependantList[JVL.V(391373) + suffix] = dependant.L.Substring(6, 2);
                    dependantList[JVL.V(391378) + suffix] = (dependant.JC() ? "" : dependant.S);
                    dependantList[JVL.V(22447) + suffix] = (dependant.PF() ? "" : dependant.N);
                }
                count++;
            }
            // Starts at the first unused slot, so entries left over from an earlier call with more
            // dependants are blanked.
            for (int emptySlot = slot; emptySlot <= 4; emptySlot++)
            {
                string suffix = Convert.ToString(emptySlot);
                dependantList[JVL.V(10074) + suffix] = "";
                dependantList[JVL.V(391363) + suffix] = "";
                dependantList[JVL.V(391368) + suffix] = "";
                dependantList[JVL.V(391373) + suffix] = "";
                dependantList[JVL.V(22447) + suffix] = "";
                dependantList[JVL.V(391378) + suffix] = "";
            }
            return count;
        }

        /// <summary>
        /// Copies amounts from PY and EY into the PS2 row only when transfer is true and OVY on
        /// UserSchedule2 is false. Otherwise it zeroes the eight entered fields and leaves Z, R and
        /// Q for GSY to recompute.
        /// </summary>
        private void AIC(NMV schedule, bool transfer)
        {
            if (transfer)
            {
                if (!OVY(Z.PA.UserSchedule2, JVL.V(13955)))
                {
                    float proration = SKY;
                    schedule.P = BAY(JVL.V(5193), JVL.V(5182));

                    schedule.V = PY.UF;

                    schedule.W = PY.SC;

                    schedule.L = PY.XF;

                    schedule.K = PY.OF;
                    schedule.S = RCY();

                    // Below LY.Z the result is EY.QY + EY.UY. Above it, PY.FV is scaled back to an
                    // amount and EY.UY is added once, on the line after.
                    double pensionAmount = EY.QY;
                    if (pensionAmount > LY.Z)
                    {
                        pensionAmount = NVY(PY.FV, 9.523809523809524);
                    }
                    schedule.B = pensionAmount + EY.UY;

                    schedule.U = PY.KC + PY.RF + PY.ZF + PY.GF + PY.FA + EPY.JV(EPY.PA.RC269, JVL.V(13214));
                    return;
                }
            }
            schedule.V = 0;
            schedule.L = 0;
            schedule.P = 0;
            schedule.W = 0;
            schedule.K = 0;
            schedule.S = 0;
            schedule.B = 0;
            schedule.U = 0;
            return;
        }

        /// <summary>
        /// Returns the same PS2 value that VYY stores in VA, without the Z.DC proration.
        /// </summary>
        protected override double DO
        {
            get { return BAY(Z.PA.PS2, JVL.V(4230)); }
        }

        /// <summary>
        /// Returns early when there is no PS2 row. AIC runs only when Z.OC holds, while GSY runs on
        /// every call that reaches it.
        /// </summary>
        protected override void NYY()
        {
            NMV schedule = (Z.PA.PS2.Rows[N] as NMV);
            if (schedule == null)
            {
                return;
            }
            if (Z.OC)
            {
                AIC(schedule, true);
            }
            GSY(schedule);
        }

        private void GSY(NMV schedule)
        {
            // When DVY is false or OVY on NETFILE holds, the row is wiped. The message is raised
            // only in the first case and only when some amount is present, and BKW.W selects which
            // of two texts it uses.
            if (!DVY || OVY(Z.PA.NETFILE, JVL.V(7448)))
            {
                if (!OVY(Z.PA.NETFILE, JVL.V(7448)))
                {
                    if (RAY(schedule.V + schedule.W + schedule.L + schedule.P + schedule.K + schedule.S) || RAY(schedule.B + schedule.U))
                    {
                        string message = JVL.V(394037);
                        if (BKW.W)
                        {
                            message = JVL.V(394080);
                        }
                        Z.DW(KKW.V, SKW.NotMarried, message);
                    }
                }
                schedule.B = schedule.U = 0;
                schedule.S = schedule.K = schedule.P = schedule.L = schedule.W = schedule.V = 0;
                schedule.Z = schedule.R = schedule.Q = 0;
                return;
            }
            // At age 65 and over, or when the IY field is blank, W and L are kept unless they
            // exceed their limits. Values over a limit are set to 0 rather than to the limit.
            // Otherwise both are zeroed.
            if (WAY() >= 65 || UAY(IY, JVL.V(14038)).Length == 0)
            {
                if (schedule.W > UJ.A)
                {
                    schedule.W = 0;
                    Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString(UJ.A));
                }
                if (schedule.L > SeniorSupplementaryAmount)
                {
                    schedule.L = 0;
                    Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString((int)SeniorSupplementaryAmount));
                }
            }
            else
            {
                schedule.L = 0;
                schedule.W = 0;
            }
            if (!Z.OC)
            {
                schedule.P = BAY(Z.PA.UserSchedule2, JVL.V(5182));
            }
            // P is the only amount clamped to its limit (UJ.V, 1000). K and S are zeroed when they
            // exceed theirs.
            if (schedule.P > UJ.V)
            {
                schedule.P = UJ.V;
            }
            // An age of 0 from WAY() takes the else branch, so it gets the 9464 limit rather than
            // 18928.
            if (WAY() < 18 && WAY() != 0)
            {
                if (schedule.K > VY.HY)
                {
                    schedule.K = 0;
                    Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString((int)VY.HY));
                }
            }

            else
            {
                if (schedule.K > VY.NY)
                {
                    schedule.K = 0;

                    Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString((int)VY.NY));
                }
            }
            if (schedule.S > XJ.V)
            {
                schedule.S = 0;
                Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString((int)XJ.V));
            }
            // Q is the sum of the six entered amounts. R and Z each come from ZVY applied to an
            // amount and a deduction. When QW is false, all of it is zeroed.
            schedule.Q = schedule.V + schedule.W + schedule.L + schedule.P + schedule.K + schedule.S;
            schedule.R = ZVY(schedule.B, schedule.U);
            schedule.Z = ZVY(schedule.Q, schedule.R);

            if (!QW)
            {
                schedule.B = schedule.U = 0;
                schedule.S = schedule.K = schedule.P = schedule.L = schedule.W = schedule.V = 0;
                schedule.Z = schedule.R = schedule.Q = 0;
            }
            return;
        }

        protected override double HIY
        {
            get
            {
                return LY.UL;
            }
        }

        private void VIC()
        {
            PHV TD8_Scheule_SKRC = (Z.PA.T1237.Rows[N] as PHV);


            UIW schedule3 = (Z.PA.UserSchedule3.Rows[N] as UIW);
            if (TD8_Scheule_SKRC == null)
            {
                return;
            }
            for (int group = 1; group < 4; ++group)
            {
                for (int line = 18; line < 25; ++line)
                {
                    if (line != 21)
                    {
                        TD8_Scheule_SKRC[JVL.V(8070) + group.ToString() + JVL.V(12921) + line.ToString()] = 0d;
                    }
                }
            }

            TD8_Scheule_SKRC.LY = 45225;
            TD8_Scheule_SKRC.SY = 4749;
            TD8_Scheule_SKRC.UY = 129214;
            TD8_Scheule_SKRC.ZY = 15247;

            TD8_Scheule_SKRC.V = O.QY;
            TD8_Scheule_SKRC.W = schedule3.IY + schedule3.JY + schedule3.EC;
            TD8_Scheule_SKRC.L = BAY(Z.PA.T2017, JVL.V(15030)) + BAY(Z.PA.T2017, JVL.V(15041));
            TD8_Scheule_SKRC.P = TD8_Scheule_SKRC.W + TD8_Scheule_SKRC.L;
            TD8_Scheule_SKRC.S = TD8_Scheule_SKRC.P * 0.5;
            TD8_Scheule_SKRC.U = YY.PY;
            TD8_Scheule_SKRC.R = TD8_Scheule_SKRC.Q;
            TD8_Scheule_SKRC.N = O.T;
            // D is the smaller of half of P and E, and T is ZVY of D against M. When T is 0 or
            // less, O and TY are 0, so O falls into the lowest bracket below.
            TD8_Scheule_SKRC.E = TD8_Scheule_SKRC.U - TD8_Scheule_SKRC.N;
            TD8_Scheule_SKRC.D = TD8_Scheule_SKRC.S < TD8_Scheule_SKRC.E ? TD8_Scheule_SKRC.S : TD8_Scheule_SKRC.E;
            TD8_Scheule_SKRC.M = O.O;
            TD8_Scheule_SKRC.T = ZVY(TD8_Scheule_SKRC.D, TD8_Scheule_SKRC.M);
            if (TD8_Scheule_SKRC.T <= 0)
            {
                TD8_Scheule_SKRC.O = 0;
                TD8_Scheule_SKRC.TY = 0;
            }
            else
            {
                TD8_Scheule_SKRC.O = ZVY(TD8_Scheule_SKRC.V, TD8_Scheule_SKRC.T);

                TD8_Scheule_SKRC.TY = LY.FV;
            }


            TD8_Scheule_SKRC.GY = 0;


            // Follows the same three-bracket pattern as VYY, with LY and UY as limits. YY and AY
            // are read as the row holds them. For example, O = 0 gives GY = (0 - YY) × 0.105 + AY.
            if (TD8_Scheule_SKRC.O <= TD8_Scheule_SKRC.LY)
            {
                TD8_Scheule_SKRC.IY = TD8_Scheule_SKRC.O;
                TD8_Scheule_SKRC.CY = TD8_Scheule_SKRC.IY - TD8_Scheule_SKRC.YY;
                TD8_Scheule_SKRC.FY = TD8_Scheule_SKRC.CY * 0.105;
                TD8_Scheule_SKRC.VY = TD8_Scheule_SKRC.FY + TD8_Scheule_SKRC.AY;
                TD8_Scheule_SKRC.GY = TD8_Scheule_SKRC.VY;

            }
            else if (TD8_Scheule_SKRC.O <= TD8_Scheule_SKRC.UY && TD8_Scheule_SKRC.O > TD8_Scheule_SKRC.LY)
            {
                TD8_Scheule_SKRC.WY = TD8_Scheule_SKRC.O;
                TD8_Scheule_SKRC.PY = TD8_Scheule_SKRC.WY - TD8_Scheule_SKRC.LY;
                TD8_Scheule_SKRC.KY = TD8_Scheule_SKRC.PY * 0.125;
                TD8_Scheule_SKRC.QY = TD8_Scheule_SKRC.KY + TD8_Scheule_SKRC.SY;
                TD8_Scheule_SKRC.GY = TD8_Scheule_SKRC.QY;
            }
            else
            {
                TD8_Scheule_SKRC.BY = TD8_Scheule_SKRC.O;
                TD8_Scheule_SKRC.XY = TD8_Scheule_SKRC.BY - TD8_Scheule_SKRC.UY;
                TD8_Scheule_SKRC.RY = TD8_Scheule_SKRC.XY * 0.145;
                TD8_Scheule_SKRC.NY = TD8_Scheule_SKRC.RY + TD8_Scheule_SKRC.ZY;
                TD8_Scheule_SKRC.GY = TD8_Scheule_SKRC.NY;

            }
            TD8_Scheule_SKRC.EY = TD8_Scheule_SKRC.T;
            TD8_Scheule_SKRC.JY = NVY(TD8_Scheule_SKRC.EY, 0.105);
            TD8_Scheule_SKRC.MY = TD8_Scheule_SKRC.GY + TD8_Scheule_SKRC.JY;
            TD8_Scheule_SKRC.HY = TD8_Scheule_SKRC.MY;
            // OY is TY minus HY, and it is published as LY.VV for VYY to read.
            TD8_Scheule_SKRC.OY = TD8_Scheule_SKRC.TY - TD8_Scheule_SKRC.HY;
            LY.VV = TD8_Scheule_SKRC.OY;
        }

        /// <summary>
        /// The first two table names run VYY or PYY and return true without calling the base.
        /// </summary>
        public override bool VO(string table, string field, int index)
        {
            if (table == JVL.V(30549))
            {
                VYY();
                return true;
            }
            if (table == JVL.V(30447))
            {
                PYY();
                return true;
            }
            if (table == JVL.V(5349))
            {
                if (Z.OC && field.Equals(JVL.V(7470)))
                {
                    // Z.HA is set to true only around the writes through Z.YF.AV and then returned
                    // to its previous value. The third branch always finishes with base.VO on the
                    // table name FYY also uses.
                    bool previous = Z.HA;
                    Z.HA = true;
                    if (OVY(WY, JVL.V(7470)))
                    {
                        Z.YF.AV(JVL.V(5349), JVL.V(7470), JVL.V(1009));
                        if (LY.DC != 0)
                        {
                            LY.DC = 0;
                        }
                        Z.YF.AV(JVL.V(15769), JVL.V(391588), 0);
                    }
                    else
                    {
                        Z.YF.AV(JVL.V(5349), JVL.V(7470), JVL.V(3930));
                    }
                    Z.HA = previous;

                }
                return base.VO(JVL.V(15769));
            }
            return base.VO(table);
        }
    }
}
