using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// British Columbia tax (BC428) for 2019: six brackets from 5.06% to 16.8% above 153900,
    /// the non-refundable credits at 5.06%, and the BC tax reduction of 464 phased out at 3.56%
    /// of net income above 20668. The amounts are those of the readable BritishColumbiaTax, which
    /// works on another API; this class follows its Calculate on the engine's P428 row.
    /// </summary>
    public class DKW : WFL
    {
        private static double BasicPersonalAmount = 10682;
        private static double SpouseAmountBase = 10062;
        private static double SpouseAmountMax = 9147;
        private static double MedicalThresholdMax = 2221;

        public DKW(XAL C, int A) : base(C, A)
        {
            // Political contributions: 75% of the first 100, 50% of the next 450, 33.33% of the next
            // 600, at most 500.
            BJ.V = 0; BJ.P = 100; BJ.W = 0.75; BJ.L = 0;
            BJ.Q = 550; BJ.K = 0.5; BJ.S = 75;
            BJ.C = 1150; BJ.B = 0.3333; BJ.U = 300; BJ.A = 500;
            VY.S = 0.15;
            // BC caregiver amount: 4674, reduced above 15820 of the dependant's income. BC has no
            // infirm dependant amount since 2018.
            RJ = 4674; ZJ = 0;
            VY.NY = MJ = 8012; VY.GY = TJ = 4674; VY.EY = HJ = 2714; VY.HY = OJ = 12686;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 35660; UJ.A = 4791; UJ.V = 1000;
            // Tuition only: BC ended the education amount in 2019.
            XJ.C = 0; XJ.A = 0; XJ.V = 5000;
        }

        protected override double KYY => 4791;
        protected override double SYY => 35660;
        protected override double QYY => SpouseAmountBase;
        protected override double BYY => LY.GC;
        protected override double UYY => 15820 + 4674;
        protected override double XYY => 0;

        public override void KO()
        {
            LY.HW = LY.VL = 0;
            LY.YF = LY.JC = LY.MC = LY.TC = "";
            SO = 0;
            NMV row = Z.PA.PS2.Rows[N] as NMV;
            if (row == null)
            {
                return;
            }
            row.S = row.Q = row.P = row.L = row.V = row.W = 0;
            row.U = row.K = row.B = 0;
            FKY();
        }

        public override double SO
        {
            get { return LY.FA; }
            set { LY.FA = value; }
        }

        protected override double YO(double C)
        {
            double rate = LY.V <= LY.Z ? 5.06 : LY.V <= LY.IY ? 7.7 : LY.V <= LY.WY ? 10.5 : LY.V <= LY.UY ? 12.29 : LY.V <= LY.DY ? 14.7 : 16.8;
            return rate + base.YO(C);
        }

        public override string QH => JVL.V(922);
        protected override string SH => JVL.V(391031);
        protected override double HIY => LY.UL;
        protected override double YIY => 0.168;
        protected override double CIY => 0.0506;
        protected override double FIY { set { LY.FV = value; } }
        protected override double AIY => 0.12;
        protected override double VIY => 0.0196;
        protected override double WIY => LY.DW;
        protected override double LIY => LY.OW;
        protected override double PIY => UY.S;
        protected override double KIY => XY.E;
        protected override double SIY => LY.JF;
        protected override double QIY => LY.TF;
        protected override double GO => 49.8;
        protected override double MH => LY.YV;

        public override void AO(bool C)
        {
        }

        public override void PO(bool C)
        {
        }

        protected override void PYY()
        {
        }

        protected override double OIY() => PY.SC;
        protected override double IYY() => PY.JF;

        /// <summary>
        /// The spouse's taxable income; above the first bracket it is worked back from the tax
        /// on income at the lowest rate (1 / 0.0506).
        /// </summary>
        protected override double YYY() => EY.QY > LY.Z ? NVY(PY.CV, 1 / 0.0506) + EY.UY : EY.QY + EY.UY;

        protected override double CYY() => PY.KC + PY.UF + PY.XF + PY.RF + PY.YA + GY.UC + EPY.JV(EPY.PA.RC269, JVL.V(13214));

        /// <summary>The credits before tuition, which the tuition schedule uses first.</summary>
        protected override double FYY() => LY.KC + LY.SC + LY.NC + LY.GC + LY.EC + LY.UF + LY.XF + LY.RF + D.UC + LY.ZF + LY.GF + LY.JF + LY.TF + LY.IA + BAY(JVL.V(8197), JVL.V(13214));

        protected override double AYY => O.QY > LY.Z ? NVY(LY.CV, 1 / 0.0506) + O.UY : O.QY + O.UY;

        protected override void VYY()
        {
            GYY();
            AMV pay = Z.PA.P428.Rows[N] as AMV;
            if (pay == null)
            {
                return;
            }
            XIC();
            pay.Z = 40707; pay.D = 2060;
            pay.IY = 81416; pay.FY = 5195;
            pay.WY = 93476; pay.KY = 6461;
            pay.UY = 113506; pay.ZY = 8923;
            pay.DY = 153900; pay.TY = 14861;
            bool dc = Z.DC;
            float sky = SKY;
            pay.V = O.QY;
            if (pay.V <= pay.Z)
            {
                pay.L = pay.V;
                pay.K = pay.L - pay.P;
                pay.S = NVY(pay.K, 0.0506);
                pay.B = pay.S + pay.Q;
                pay.CV = pay.B;
            }
            else if (pay.V <= pay.IY)
            {
                pay.R = pay.V;
                pay.N = pay.R - pay.Z;
                pay.E = NVY(pay.N, 0.077);
                pay.M = pay.E + pay.D;
                pay.CV = pay.M;
            }
            else if (pay.V <= pay.WY)
            {
                pay.O = pay.V;
                pay.YY = pay.O - pay.IY;
                pay.CY = NVY(pay.YY, 0.105);
                pay.AY = pay.CY + pay.FY;
                pay.CV = pay.AY;
            }
            else if (pay.V <= pay.UY)
            {
                pay.VY = pay.V;
                pay.LY = pay.VY - pay.WY;
                pay.PY = NVY(pay.LY, 0.1229);
                pay.SY = pay.PY + pay.KY;
                pay.CV = pay.SY;
            }
            else if (pay.V <= pay.DY)
            {
                pay.BY = pay.V;
                pay.XY = pay.BY - pay.UY;
                pay.RY = NVY(pay.XY, 0.147);
                pay.NY = pay.RY + pay.ZY;
                pay.CV = pay.NY;
            }
            else
            {
                pay.GY = pay.V;
                pay.JY = pay.GY - pay.DY;
                pay.OV = NVY(pay.JY, 0.168);
                pay.WV = pay.OV + pay.TY;
                pay.CV = pay.WV;
            }
            pay.KC = NVY(BasicPersonalAmount, sky);
            pay.SC = VY.B;
            double dependant = VY.N;
            double dependantMax = NVY(SpouseAmountMax, sky);
            pay.GC = dependant > dependantMax ? dependantMax : dependant;
            if (!OVY(pay, JVL.V(390923)))
            {
                if (!EAY(pay.EC, VY.YY))
                {
                    pay.EC = VY.YY;
                }
            }
            else if (pay.EC > VY.YY && !Z.WA)
            {
                pay.EC = VY.YY;
            }
            if (!OVY(pay, JVL.V(390942)))
            {
                if (!EAY(pay.GF, VY.RY))
                {
                    pay.GF = VY.RY;
                }
            }
            else if (pay.GF > VY.RY && !Z.WA)
            {
                pay.GF = VY.RY;
            }
            pay.JF = NVY(VAY() < 18 ? VY.MY : D.HC > 0 ? VY.NY : 0, KKY);
            if (!OVY(pay, JVL.V(390961)))
            {
                if (!EAY(pay.TF, IM))
                {
                    pay.TF = IM;
                }
            }
            else if (pay.TF > IM && !Z.WA)
            {
                pay.TF = IM;
            }
            pay.KA = VY.TC;
            pay.UF = D.FC;
            pay.XF = D.WC;
            pay.RF = D.SC;
            pay.ZF = D.TC > UJ.V ? UJ.V : D.TC;
            pay.IA = D.CF;
            pay.YA = SVY(Z.PA.PS11, JVL.V(4936));
            pay.AA = NVY(BAY(Z.PA.PS2, JVL.V(7592)), dc ? sky : 1);
            pay.EA = BAY(Z.PA.UserSchedule9, JVL.V(3726));
            pay.JA = BAY(Z.PA.UserSchedule9, JVL.V(4727));
            pay.UC = dc ? SpouseAmountBase : NVY(SpouseAmountBase, sky);
            if (DVY)
            {
                // The spouse amount is 10062 less the spouse's net income, at most 9147.
                pay.XC = D.EY;
                pay.RC = ZVY(pay.UC, pay.XC);
                pay.NC = pay.RC > SpouseAmountMax ? SpouseAmountMax : pay.RC;
                if (dc)
                {
                    pay.NC = NVY(pay.NC, sky);
                }
                if (!HV)
                {
                    pay.NC = 0;
                }
            }
            else
            {
                pay.NC = pay.XC = 0;
            }
            if (pay.GC > pay.NC && D.JY > D.GY)
            {
                pay.NC = 0;
            }
            else
            {
                pay.GC = 0;
            }
            // Medical expenses above the lesser of 3% of net income and 2221.
            double income = E.FC;
            if (YY.PY < 0)
            {
                income -= YY.PY;
            }
            income *= 0.03;
            pay.WA = income < MedicalThresholdMax ? income : MedicalThresholdMax;
            pay.VA = D.SF;
            pay.PA = ZVY(pay.VA, pay.WA);
            pay.BA = pay.PA + pay.KA;
            double total = pay.KC + pay.SC + pay.NC + pay.GC;
            pay.ZL = total;
            total += pay.EC + pay.UF + pay.XF + pay.RF + D.UC + pay.ZF + pay.GF + pay.JF + pay.TF + pay.IA + pay.YA + pay.QF + pay.AA;
            pay.GL = total;
            total += pay.BA + BAY(Z.PA.RC269, JVL.V(13214));
            pay.RA = total;
            // Credits at 5.06%, gifts above 200 at 16.8%.
            pay.GA = NVY(total, 0.0506);
            pay.DA = NVY(pay.EA, 0.0506);
            pay.TA = NVY(pay.JA, 0.168);
            pay.OA = pay.DA + pay.TA;
            pay.YV = pay.GA + pay.OA;
            pay.VV = pay.FV + pay.CV;
            pay.PV = pay.YV;
            pay.DL = ZVY(pay.VV, pay.PV);
            // Dividend tax credit, then the minimum tax carryover and the additional tax for
            // minimum tax, both at 33.7% of the federal amounts.
            pay.SV = UIC(0.12, 0.0196);
            pay.UV = M.S;
            pay.XV = NVY(pay.UV, 0.337);
            pay.RV = pay.SV + pay.XV;
            pay.ZV = ZVY(pay.DL, pay.RV);
            pay.GV = RAY(BAY(Z.PA.T691, JVL.V(5893))) ? ZVY(BAY(Z.PA.T691, JVL.V(390999)), BAY(Z.PA.T691, JVL.V(391008))) : 0;
            pay.EV = NVY(pay.GV, 0.337);
            pay.DV = pay.ZV + pay.EV;
            pay.JV = 0;
            pay.TV = pay.DV;
            // Foreign tax credit first, then the BC tax reduction: 464 less 3.56% of net income
            // above 20668 (both prorated), none from 33702 up.
            FBY(pay.TV);
            pay.DW = BAY(JVL.V(3654), JVL.V(391017));
            pay.IW = ZVY(pay.TV, pay.DW);
            pay.UW = NVY(20668, sky);
            if (E.FC < 33702)
            {
                pay.FW = pay.SW = NVY(464, sky);
                pay.QW = E.FC;
                pay.XW = ZVY(pay.QW, pay.UW);
                pay.RW = NVY(pay.XW, 0.0356);
                pay.NW = ZVY(pay.SW, pay.RW);
            }
            else
            {
                pay.FW = pay.SW = pay.QW = pay.XW = pay.RW = pay.NW = 0;
            }
            pay.EW = ZVY(pay.IW, pay.NW);
            // Then the political contribution credit and the employee share ownership and
            // venture capital credits (HW, VL), which together count for at most 2000.
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.EW, pay.MW);
            pay.WL = pay.HW + pay.VL;
            if (pay.WL > 2000)
            {
                pay.WL = 2000;
            }
            pay.OW = ZVY(pay.TW, pay.WL);
            SBY();
            XKY();
        }
    }
}
