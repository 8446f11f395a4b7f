using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// Newfoundland and Labrador tax and credits (NL428) for 2019: five brackets from 8.7% to
    /// 18.3% above 187913, the non-refundable credits at 8.7%, and the low-income tax reduction
    /// phased out at 16% of family net income. The unused part of the spouse's reduction comes
    /// in on HV.
    /// </summary>
    public class TKW : WFL
    {
        private static double BasicPersonalAmount = 9414;
        private static double SpouseAmountBase = 8461;
        private static double SpouseAmountMax = 7692;
        private static double MedicalThresholdMax = 2050;

        public TKW(XAL C, int A) : base(C, A)
        {
            // Political contributions: 100% of the first 100, 50% of the next 450, 33.33% of the
            // rest, at most 500 (reached at 1075).
            BJ.V = 0; BJ.P = 100; BJ.W = 1; BJ.L = 0;
            BJ.Q = 550; BJ.K = 0.5; BJ.S = 100;
            BJ.C = 1075; BJ.B = 0.3333; BJ.U = 325; BJ.A = 500;
            VY.S = 0.15;
            // Caregiver and infirm dependant: 2990 each, reduced above 14023 and 6787 of the
            // dependant's income (RJ and ZJ are the maximums, UYY and XYY where they run out).
            RJ = 2990; ZJ = 2990;
            VY.NY = MJ = 6352; VY.GY = TJ = 2991; VY.EY = HJ = 1753; VY.HY = OJ = 9343;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 32930; UJ.A = 6009; UJ.V = 1000;
            // Education amount: 200 a month full time, 60 part time.
            XJ.C = 200; XJ.A = 60; XJ.V = 5000;
        }

        protected override double KYY => 6009;
        protected override double SYY => 32930;
        protected override double QYY => SpouseAmountBase;
        protected override double BYY => LY.GC;
        protected override double UYY => 14023 + 2990;
        protected override double XYY => 6787 + 2990;

        public override void KO()
        {
            LY.HV = 0;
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
            double rate = LY.V <= LY.Z ? 8.7 : LY.V <= LY.IY ? 14.5 : LY.V <= LY.WY ? 15.8 : LY.V <= LY.UY ? 17.3 : 18.3;
            return rate + base.YO(C);
        }

        public override string QH => JVL.V(984);
        protected override string SH => QH;
        protected override double HIY => LY.UL;
        protected override double YIY => 0.183;
        protected override double CIY => 0.087;
        protected override double FIY { set { LY.FV = value; } }
        protected override double AIY => 0.054;
        protected override double VIY => 0.035;
        protected override double WIY => LY.DW;
        protected override double LIY => LY.OW;
        protected override double PIY => UY.S;
        protected override double KIY => XY.E;
        protected override double SIY => LY.JF;
        protected override double QIY => LY.TF;
        protected override double GO => 51.3;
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
        /// on income at the lowest rate (1 / 0.087).
        /// </summary>
        protected override double YYY() => EY.QY > LY.Z ? NVY(PY.CV, 1 / 0.087) + EY.UY : EY.QY + EY.UY;

        protected override double CYY() => PY.KC + PY.UF + PY.XF + PY.RF + PY.YA + GY.UC + EPY.JV(EPY.PA.RC269, JVL.V(13214));

        /// <summary>The credits before tuition, which the tuition schedule uses first.</summary>
        protected override double FYY() => LY.KC + LY.SC + LY.NC + LY.GC + LY.EC + LY.UF + LY.XF + LY.RF + D.UC + LY.ZF + LY.GF + LY.JF + LY.TF + LY.IA + BAY(JVL.V(8197), JVL.V(13214));

        protected override double AYY => O.QY > LY.Z ? NVY(LY.CV, 1 / 0.087) + O.UY : O.QY + O.UY;

        protected override void VYY()
        {
            GYY();
            AMV pay = Z.PA.P428.Rows[N] as AMV;
            if (pay == null)
            {
                return;
            }
            XIC();
            pay.Z = 37591; pay.D = 3270;
            pay.IY = 75181; pay.FY = 8721;
            pay.WY = 134224; pay.KY = 18050;
            pay.UY = 187913; pay.ZY = 27338;
            bool dc = Z.DC;
            float sky = SKY;
            pay.V = O.QY;
            if (pay.V <= pay.Z)
            {
                pay.L = pay.V;
                pay.K = pay.L - pay.P;
                pay.S = NVY(pay.K, 0.087);
                pay.B = pay.S + pay.Q;
                pay.CV = pay.B;
            }
            else if (pay.V <= pay.IY)
            {
                pay.R = pay.V;
                pay.N = pay.R - pay.Z;
                pay.E = NVY(pay.N, 0.145);
                pay.M = pay.E + pay.D;
                pay.CV = pay.M;
            }
            else if (pay.V <= pay.WY)
            {
                pay.O = pay.V;
                pay.YY = pay.O - pay.IY;
                pay.CY = NVY(pay.YY, 0.158);
                pay.AY = pay.CY + pay.FY;
                pay.CV = pay.AY;
            }
            else if (pay.V <= pay.UY)
            {
                pay.VY = pay.V;
                pay.LY = pay.VY - pay.WY;
                pay.PY = NVY(pay.LY, 0.173);
                pay.SY = pay.PY + pay.KY;
                pay.CV = pay.SY;
            }
            else
            {
                pay.BY = pay.V;
                pay.XY = pay.BY - pay.UY;
                pay.RY = NVY(pay.XY, 0.183);
                pay.NY = pay.RY + pay.ZY;
                pay.CV = pay.NY;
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
                // The spouse amount is 8461 less the spouse's net income, at most 7692.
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
            // Medical expenses above the lesser of 3% of net income and 2050.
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
            // Credits at 8.7%, gifts above 200 at 18.3%.
            pay.GA = NVY(total, 0.087);
            pay.DA = NVY(pay.EA, 0.087);
            pay.TA = NVY(pay.JA, 0.183);
            pay.OA = pay.DA + pay.TA;
            pay.YV = pay.GA + pay.OA;
            pay.VV = pay.FV + pay.CV;
            pay.PV = pay.YV;
            pay.DL = ZVY(pay.VV, pay.PV);
            // Dividend tax credit, then the minimum tax carryover and the additional tax for
            // minimum tax, both at 51.3% of the federal amounts.
            pay.SV = UIC(0.054, 0.035);
            pay.UV = M.S;
            pay.XV = NVY(pay.UV, 0.513);
            pay.RV = pay.SV + pay.XV;
            pay.ZV = ZVY(pay.DL, pay.RV);
            pay.GV = RAY(BAY(Z.PA.T691, JVL.V(5893))) ? BAY(Z.PA.T691, JVL.V(391504)) : 0;
            pay.EV = NVY(pay.GV, 0.513);
            pay.DV = pay.ZV + pay.EV;
            pay.JV = 0;
            pay.TV = pay.DV;
            // Foreign tax credit and political contribution credit, then the spouse's unused
            // low-income reduction (HV, from the linked return's P428).
            FBY(pay.TV);
            pay.DW = BAY(JVL.V(3654), JVL.V(391017));
            pay.JW = ZVY(pay.TV, pay.DW);
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.JW, pay.MW);
            if (RAY(pay.HV) && !DVY)
            {
                pay.HV = 0;
            }
            if (Z.OC)
            {
                pay.HV = PY.YL;
            }
            if (Z.DC)
            {
                pay.HV = 0;
            }
            pay.IW = ZVY(pay.TW, pay.HV);
            // Low-income tax reduction: 848 for oneself and 474 for a spouse or an eligible
            // dependant, less 16% of family net income above 20355 (34421 with a spouse or an
            // eligible dependant). Of a linked couple only the spouse who ticks the claim (391256)
            // takes it and the other gets what is left (YL); whoever used the spouse's unused
            // part, the deceased and the bankrupt get none.
            bool none = Z.NC || Z.DC || RAY(pay.HV) || Z.OC && !OVY(pay, JVL.V(391256));
            pay.FW = none ? 0 : 848;
            pay.VW = !none && DVY ? 474 : 0;
            pay.LW = !none && NAY(pay.VW) && RAY(pay.GC) ? 474 : 0;
            pay.SW = pay.FW + pay.VW + pay.LW;
            pay.QW = E.FC + (DVY ? D.EY : 0);
            pay.UW = DVY || RAY(pay.GC) ? 34421 : 20355;
            pay.XW = ZVY(pay.QW, pay.UW);
            pay.RW = NVY(pay.XW, 0.16);
            pay.NW = ZVY(pay.SW, pay.RW);
            pay.EW = ZVY(pay.IW, pay.NW);
            pay.YL = ZVY(pay.NW, pay.IW);
            pay.OW = pay.EW;
            SBY();
            XKY();
        }
    }
}
