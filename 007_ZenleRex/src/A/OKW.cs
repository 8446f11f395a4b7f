using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// Nunavut tax (NU428) for 2019: 4% up to 45414, then 7%, 9% and 11.5% above 147667, the
    /// non-refundable credits at 4% with 1200 for each child under six, and gifts above 200 at
    /// 11.5%. The political contribution credit is on NU479, so BJ stays at zero here.
    /// </summary>
    public class OKW : WFL
    {
        private static double BasicPersonalAmount = 16000;
        private static double SpouseAmountBase = 16000;
        private static double SpouseAmountMax = 16000;
        private static double MedicalThresholdMax = 2352;

        public OKW(XAL C, int A) : base(C, A)
        {
            VY.S = 0.15;
            // Caregiver and infirm dependant: 4908 each, reduced above 16766 and 6966 of the
            // dependant's income (RJ and ZJ are the maximums, UYY and XYY where they run out).
            RJ = 4908; ZJ = 4908;
            VY.NY = MJ = 13618; VY.GY = TJ = 4909; VY.EY = HJ = 2875; VY.HY = OJ = 18527;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 37790; UJ.A = 10214; UJ.V = 2000;
            // Education amount: 400 a month full time, 120 part time.
            XJ.C = 400; XJ.A = 120; XJ.V = 5000;
        }

        protected override double KYY => 10214;
        protected override double SYY => 37790;
        protected override double QYY => SpouseAmountBase;
        protected override double BYY => LY.GC;
        protected override double UYY => 16766 + 4908;
        protected override double XYY => 6966 + 4908;

        public override void KO()
        {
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
            double rate = LY.V <= LY.Z ? 4 : LY.V <= LY.IY ? 7 : LY.V <= LY.WY ? 9 : 11.5;
            return rate + base.YO(C);
        }

        public override string QH => JVL.V(7436);
        protected override string SH => QH;
        protected override double HIY => LY.UL;
        protected override double YIY => 0.115;
        protected override double CIY => 0.04;
        protected override double FIY { set { LY.FV = value; } }
        protected override double AIY => 0.0551;
        protected override double VIY => 0.0261;
        protected override double WIY => LY.DW;
        protected override double LIY => LY.OW;
        protected override double PIY => UY.S;
        protected override double KIY => XY.E;
        protected override double SIY => LY.JF;
        protected override double QIY => LY.TF;
        protected override double GO => 44.5;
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
        /// on income at the lowest rate (1 / 0.04).
        /// </summary>
        protected override double YYY() => EY.QY > LY.Z ? NVY(PY.CV, 1 / 0.04) + EY.UY : EY.QY + EY.UY;

        protected override double CYY() => PY.KC + PY.UF + PY.XF + PY.RF + PY.YA + GY.UC + EPY.JV(EPY.PA.RC269, JVL.V(13214));

        /// <summary>The credits before tuition, which the tuition schedule uses first.</summary>
        protected override double FYY() => LY.KC + LY.SC + LY.NC + LY.GC + LY.EC + LY.UF + LY.XF + LY.RF + D.UC + LY.ZF + LY.GF + LY.JF + LY.TF + LY.IA + LY.DF + BAY(JVL.V(8197), JVL.V(13214));

        protected override double AYY => O.QY > LY.Z ? NVY(LY.CV, 1 / 0.04) + O.UY : O.QY + O.UY;

        protected override void VYY()
        {
            GYY();
            AMV pay = Z.PA.P428.Rows[N] as AMV;
            if (pay == null)
            {
                return;
            }
            XIC();
            pay.Z = 45414; pay.D = 1817;
            pay.IY = 90829; pay.FY = 4996;
            pay.WY = 147667; pay.KY = 10111;
            bool dc = Z.DC;
            float sky = SKY;
            pay.V = O.QY;
            if (pay.V <= pay.Z)
            {
                pay.L = pay.V;
                pay.K = pay.L - pay.P;
                pay.S = NVY(pay.K, 0.04);
                pay.B = pay.S + pay.Q;
                pay.CV = pay.B;
            }
            else if (pay.V <= pay.IY)
            {
                pay.R = pay.V;
                pay.N = pay.R - pay.Z;
                pay.E = NVY(pay.N, 0.07);
                pay.M = pay.E + pay.D;
                pay.CV = pay.M;
            }
            else if (pay.V <= pay.WY)
            {
                pay.O = pay.V;
                pay.YY = pay.O - pay.IY;
                pay.CY = NVY(pay.YY, 0.09);
                pay.AY = pay.CY + pay.FY;
                pay.CV = pay.AY;
            }
            else
            {
                pay.VY = pay.V;
                pay.LY = pay.VY - pay.WY;
                pay.PY = NVY(pay.LY, 0.115);
                pay.SY = pay.PY + pay.KY;
                pay.CV = pay.SY;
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
                // The spouse amount is 16000 less the spouse's net income, at most 16000.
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
            // Medical expenses above the lesser of 3% of net income and 2352.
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
            // Young children: 1200 for each child of six or under (GIC fills the list),
            // unless the spouse claims them.
            int children = GIC(false);
            if (!OVY(WY, JVL.V(7470)))
            {
                pay.DC = !Z.OC || E.FC <= IY.MY ? children : 0;
            }
            if (pay.DC > children)
            {
                pay.DC = children;
            }
            pay.DF = pay.DC * 1200.0;
            double total = pay.KC + pay.SC + pay.NC + pay.GC;
            pay.ZL = total;
            total += pay.EC + pay.UF + pay.XF + pay.RF + D.UC + pay.ZF + pay.GF + pay.JF + pay.TF + pay.IA + pay.YA + pay.QF + pay.AA + pay.DF;
            pay.GL = total;
            total += pay.BA + BAY(Z.PA.RC269, JVL.V(13214));
            pay.RA = total;
            // Credits at 4%, gifts above 200 at 11.5%.
            pay.GA = NVY(total, 0.04);
            pay.DA = NVY(pay.EA, 0.04);
            pay.TA = NVY(pay.JA, 0.115);
            pay.OA = pay.DA + pay.TA;
            pay.YV = pay.GA + pay.OA;
            pay.VV = pay.FV + pay.CV;
            pay.PV = pay.YV;
            pay.DL = ZVY(pay.VV, pay.PV);
            // Dividend tax credit, then the minimum tax carryover and the additional tax for
            // minimum tax, both at 45% of the federal amounts.
            pay.SV = UIC(0.0551, 0.0261);
            pay.UV = M.S;
            pay.XV = NVY(pay.UV, 0.45);
            pay.RV = pay.SV + pay.XV;
            pay.ZV = ZVY(pay.DL, pay.RV);
            pay.GV = RAY(BAY(Z.PA.T691, JVL.V(5893))) ? BAY(Z.PA.T691, JVL.V(391504)) : 0;
            pay.EV = NVY(pay.GV, 0.45);
            pay.DV = pay.ZV + pay.EV;
            pay.JV = 0;
            pay.TV = pay.DV;
            // Foreign tax credit, then the political contribution credit.
            FBY(pay.TV);
            pay.DW = BAY(JVL.V(3654), JVL.V(391017));
            pay.JW = ZVY(pay.TV, pay.DW);
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.JW, pay.MW);
            pay.OW = pay.TW;
            SBY();
            XKY();
        }
    }
}
