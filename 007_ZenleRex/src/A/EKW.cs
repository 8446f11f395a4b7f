using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// Alberta tax and credits (AB428) for 2019: 10% up to 131220, then 12%, 13%, 14% and 15%
    /// above 314928, the non-refundable credits at 10% and gifts above 200 at 21%. Alberta has no
    /// surtax and no low-income reduction.
    /// </summary>
    public class EKW : Provincial428
    {
        protected override double BasicPersonalAmount => 19369;
        // The spouse amount is 19369 less the spouse's net income, at most 19369.
        protected override double SpouseAmountBase => 19369;
        protected override double SpouseAmountMax => 19369;
        // Medical expenses above the lesser of 3% of net income and 2503.
        protected override double MedicalThresholdMax => 2503;

        public EKW(XAL engine, int row) : base(engine, row)
        {
            // Political contributions: 75% of the first 200, 50% of the next 900, 33.33% of the next
            // 1200, at most 1000.
            BJ.V = 0; BJ.P = 200; BJ.W = 0.75; BJ.L = 0;
            BJ.Q = 1100; BJ.K = 0.5; BJ.S = 150;
            BJ.C = 2300; BJ.B = 0.3333; BJ.U = 600; BJ.A = 1000;
            VY.S = 0.15;
            // Caregiver and infirm dependant: 11212 each, reduced above 17970 and 7569 of the
            // dependant's income (RJ and ZJ are the maximums, UYY and XYY where they run out).
            RJ = 11212; ZJ = 11212;
            VY.NY = MJ = 14940; VY.GY = TJ = 11212; VY.EY = HJ = 2630; VY.HY = OJ = 26152;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 40179; UJ.A = 5397; UJ.V = 1491;
            // Education amount: 716 a month full time, 215 part time.
            XJ.C = 716; XJ.A = 215; XJ.V = 5000;
        }

        protected override double KYY => 5397;
        protected override double SYY => 40179;
        protected override double UYY => 17970 + 11212;
        protected override double XYY => 7569 + 11212;

        protected override double YO(double taxableIncome)
        {
            double rate = LY.V <= LY.Z ? 10 : LY.V <= LY.IY ? 12 : LY.V <= LY.WY ? 13 : LY.V <= LY.UY ? 14 : 15;
            return rate + base.YO(taxableIncome);
        }

        public override string QH => JVL.V(7431);
        protected override double YIY => 0.15;
        protected override double CIY => 0.1;
        protected override double AIY => 0.1;
        protected override double VIY => 0.0218;
        protected override double GO => 48;

        protected override void Brackets(AMV pay)
        {
            pay.Z = 131220; pay.D = 13122;
            pay.IY = 157464; pay.FY = 16271;
            pay.WY = 209952; pay.KY = 23094;
            pay.UY = 314928; pay.ZY = 37791;
        }

        protected override double[] Rates => new[] { 0.1, 0.12, 0.13, 0.14, 0.15 };
        // Credits at 10%, gifts above 200 at 21%.
        protected override double GiftRate => 0.21;
        // The minimum tax carryover and the additional tax for minimum tax, both at 35% of the
        // federal amounts.
        protected override double MinimumTaxShare => 0.35;
    }
}
