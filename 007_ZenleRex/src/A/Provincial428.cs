using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// The 428 form as EKW, DKW, TKW, MKW, ISW and OKW compute it on the P428 row: tax on taxable
    /// income by brackets, the non-refundable credits and the tax on them at the lowest rate, the
    /// dividend tax credit (AIY, VIY), minimum tax and the foreign tax credit. Each province gives its
    /// brackets, amounts and rates, and works out the lines after the foreign tax credit (NetTax).
    /// </summary>
    public abstract class Provincial428 : WFL
    {
        protected Provincial428(XAL engine, int row) : base(engine, row)
        {
        }

        /// <summary>The basic personal amount, prorated by SKY.</summary>
        protected abstract double BasicPersonalAmount { get; }

        /// <summary>The spouse amount is the base less the spouse's net income, at most the maximum (also the eligible dependant's).</summary>
        protected abstract double SpouseAmountBase { get; }
        protected abstract double SpouseAmountMax { get; }

        /// <summary>Medical expenses count above the lesser of 3% of net income and this.</summary>
        protected abstract double MedicalThresholdMax { get; }

        /// <summary>The rates of the 4 to 6 brackets, lowest first; the credits are at the lowest.</summary>
        protected abstract double[] Rates { get; }

        /// <summary>The rate of gifts above 200.</summary>
        protected abstract double GiftRate { get; }

        /// <summary>The share of the federal minimum tax carryover and additional tax for minimum tax.</summary>
        protected abstract double MinimumTaxShare { get; }

        /// <summary>Sets the top of each bracket and the tax up to it: Z D, IY FY, WY KY, UY ZY, DY TY.</summary>
        protected abstract void Brackets(AMV pay);

        /// <summary>The federal amount the additional tax for minimum tax is a share of (T691).</summary>
        protected virtual double MinimumTaxBase() => BAY(Z.PA.T691, JVL.V(391504));

        /// <summary>Credits of the province's own, after the medical expenses; what they add to GL, or null.</summary>
        protected virtual double? OwnCredits(AMV pay) => null;

        /// <summary>From the tax after the foreign tax credit (TV less DW) to the provincial tax OW;
        /// here the political contribution credit alone.</summary>
        protected virtual void NetTax(AMV pay, float sky)
        {
            pay.JW = ZVY(pay.TV, pay.DW);
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.JW, pay.MW);
            pay.OW = pay.TW;
        }

        protected override double QYY => SpouseAmountBase;
        protected override double BYY => LY.GC;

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

        protected override string SH => QH;
        protected override double HIY => LY.UL;
        protected override double FIY { set { LY.FV = value; } }
        protected override double WIY => LY.DW;
        protected override double LIY => LY.OW;
        protected override double PIY => UY.S;
        protected override double KIY => XY.E;
        protected override double SIY => LY.JF;
        protected override double QIY => LY.TF;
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
        /// on income at the lowest rate.
        /// </summary>
        protected override double YYY() => EY.QY > LY.Z ? NVY(PY.CV, 1 / Rates[0]) + EY.UY : EY.QY + EY.UY;

        protected override double CYY() => PY.KC + PY.UF + PY.XF + PY.RF + PY.YA + GY.UC + EPY.JV(EPY.PA.RC269, JVL.V(13214));

        /// <summary>The credits before tuition, which the tuition schedule uses first.</summary>
        protected override double FYY() => LY.KC + LY.SC + LY.NC + LY.GC + LY.EC + LY.UF + LY.XF + LY.RF + D.UC + LY.ZF + LY.GF + LY.JF + LY.TF + LY.IA + BAY(JVL.V(8197), JVL.V(13214));

        protected override double AYY => O.QY > LY.Z ? NVY(LY.CV, 1 / Rates[0]) + O.UY : O.QY + O.UY;

        protected override void VYY()
        {
            GYY();
            AMV pay = Z.PA.P428.Rows[N] as AMV;
            if (pay == null)
            {
                return;
            }
            XIC();
            Brackets(pay);
            bool dc = Z.DC;
            float sky = SKY;
            double[] rates = Rates;
            int brackets = rates.Length;
            pay.V = O.QY;
            if (pay.V <= pay.Z)
            {
                pay.L = pay.V;
                pay.K = pay.L - pay.P;
                pay.S = NVY(pay.K, rates[0]);
                pay.B = pay.S + pay.Q;
                pay.CV = pay.B;
            }
            else if (pay.V <= pay.IY)
            {
                pay.R = pay.V;
                pay.N = pay.R - pay.Z;
                pay.E = NVY(pay.N, rates[1]);
                pay.M = pay.E + pay.D;
                pay.CV = pay.M;
            }
            else if (pay.V <= pay.WY)
            {
                pay.O = pay.V;
                pay.YY = pay.O - pay.IY;
                pay.CY = NVY(pay.YY, rates[2]);
                pay.AY = pay.CY + pay.FY;
                pay.CV = pay.AY;
            }
            else if (brackets == 4 || pay.V <= pay.UY)
            {
                pay.VY = pay.V;
                pay.LY = pay.VY - pay.WY;
                pay.PY = NVY(pay.LY, rates[3]);
                pay.SY = pay.PY + pay.KY;
                pay.CV = pay.SY;
            }
            else if (brackets == 5 || pay.V <= pay.DY)
            {
                pay.BY = pay.V;
                pay.XY = pay.BY - pay.UY;
                pay.RY = NVY(pay.XY, rates[4]);
                pay.NY = pay.RY + pay.ZY;
                pay.CV = pay.NY;
            }
            else
            {
                pay.GY = pay.V;
                pay.JY = pay.GY - pay.DY;
                pay.OV = NVY(pay.JY, rates[5]);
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
            double? own = OwnCredits(pay);
            double total = pay.KC + pay.SC + pay.NC + pay.GC;
            pay.ZL = total;
            double credits = pay.EC + pay.UF + pay.XF + pay.RF + D.UC + pay.ZF + pay.GF + pay.JF + pay.TF + pay.IA + pay.YA + pay.QF + pay.AA;
            total += own.HasValue ? credits + own.Value : credits;
            pay.GL = total;
            total += pay.BA + BAY(Z.PA.RC269, JVL.V(13214));
            pay.RA = total;
            pay.GA = NVY(total, rates[0]);
            pay.DA = NVY(pay.EA, rates[0]);
            pay.TA = NVY(pay.JA, GiftRate);
            pay.OA = pay.DA + pay.TA;
            pay.YV = pay.GA + pay.OA;
            pay.VV = pay.FV + pay.CV;
            pay.PV = pay.YV;
            pay.DL = ZVY(pay.VV, pay.PV);
            // Dividend tax credit, then the minimum tax carryover and the additional tax for
            // minimum tax.
            pay.SV = UIC(AIY, VIY);
            pay.UV = M.S;
            pay.XV = NVY(pay.UV, MinimumTaxShare);
            pay.RV = pay.SV + pay.XV;
            pay.ZV = ZVY(pay.DL, pay.RV);
            pay.GV = RAY(BAY(Z.PA.T691, JVL.V(5893))) ? MinimumTaxBase() : 0;
            pay.EV = NVY(pay.GV, MinimumTaxShare);
            pay.DV = pay.ZV + pay.EV;
            pay.JV = 0;
            pay.TV = pay.DV;
            FBY(pay.TV);
            pay.DW = BAY(JVL.V(3654), JVL.V(391017));
            NetTax(pay, sky);
            SBY();
            XKY();
        }

        /// <summary>
        /// The spouse's unused low-income reduction (HV, from the linked return's P428) off the tax
        /// so far, then the low-income tax reduction: the amounts for oneself and for a spouse or an
        /// eligible dependant, less rate x family net income above the threshold. Of a linked couple
        /// only the spouse who ticks the claim (391256) takes it and the other gets what is left
        /// (YL); whoever used the spouse's unused part, the deceased and the bankrupt get none.
        /// </summary>
        protected void LowIncomeReduction(AMV pay, double tax, double self, double spouse, double threshold, double rate)
        {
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
            pay.IW = ZVY(tax, pay.HV);
            bool none = Z.NC || Z.DC || RAY(pay.HV) || Z.OC && !OVY(pay, JVL.V(391256));
            pay.FW = none ? 0 : self;
            pay.VW = !none && DVY ? spouse : 0;
            pay.LW = !none && NAY(pay.VW) && RAY(pay.GC) ? spouse : 0;
            pay.SW = pay.FW + pay.VW + pay.LW;
            pay.QW = E.FC + (DVY ? D.EY : 0);
            pay.UW = threshold;
            pay.XW = ZVY(pay.QW, pay.UW);
            pay.RW = NVY(pay.XW, rate);
            pay.NW = ZVY(pay.SW, pay.RW);
            pay.EW = ZVY(pay.IW, pay.NW);
            pay.YL = ZVY(pay.NW, pay.IW);
        }
    }
}
