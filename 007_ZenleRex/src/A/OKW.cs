using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// Nunavut tax (NU428) for 2019: 4% up to 45414, then 7%, 9% and 11.5% above 147667, the
    /// non-refundable credits at 4% with 1200 for each child under six, and gifts above 200 at
    /// 11.5%. The political contribution credit is on NU479, so BJ stays at zero here.
    /// </summary>
    public class OKW : Provincial428
    {
        protected override double BasicPersonalAmount => 16000;
        // The spouse amount is 16000 less the spouse's net income, at most 16000.
        protected override double SpouseAmountBase => 16000;
        protected override double SpouseAmountMax => 16000;
        // Medical expenses above the lesser of 3% of net income and 2352.
        protected override double MedicalThresholdMax => 2352;

        public OKW(XAL engine, int row) : base(engine, row)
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
        protected override double UYY => 16766 + 4908;
        protected override double XYY => 6966 + 4908;

        protected override double YO(double taxableIncome)
        {
            double rate = LY.V <= LY.Z ? 4 : LY.V <= LY.IY ? 7 : LY.V <= LY.WY ? 9 : 11.5;
            return rate + base.YO(taxableIncome);
        }

        public override string QH => JVL.V(7436);
        protected override double YIY => 0.115;
        protected override double CIY => 0.04;
        protected override double AIY => 0.0551;
        protected override double VIY => 0.0261;
        protected override double GO => 44.5;

        /// <summary>The credits before tuition, which the tuition schedule uses first.</summary>
        protected override double FYY() => LY.KC + LY.SC + LY.NC + LY.GC + LY.EC + LY.UF + LY.XF + LY.RF + D.UC + LY.ZF + LY.GF + LY.JF + LY.TF + LY.IA + LY.DF + BAY(JVL.V(8197), JVL.V(13214));

        protected override void Brackets(AMV pay)
        {
            pay.Z = 45414; pay.D = 1817;
            pay.IY = 90829; pay.FY = 4996;
            pay.WY = 147667; pay.KY = 10111;
        }

        protected override double[] Rates => new[] { 0.04, 0.07, 0.09, 0.115 };
        // Credits at 4%, gifts above 200 at 11.5%.
        protected override double GiftRate => 0.115;
        // The minimum tax carryover and the additional tax for minimum tax, both at 45% of the
        // federal amounts.
        protected override double MinimumTaxShare => 0.45;

        protected override double? OwnCredits(AMV pay)
        {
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
            return pay.DF;
        }
    }
}
