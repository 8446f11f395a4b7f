/*
 * Computes one taxpayer's worksheet, credit and tax rows from the dependant list and per-row
 * tables, leaving rate constants and several amounts to subclasses through abstract and virtual
 * members. WO runs the whole recalculation in a fixed order: GYY, NYY, VYY, DYY, VYY again, then
 * PYY. VO runs only the subset tied to a given format code. GYY builds the worksheet row and ends
 * by calling FillDependantWorksheet and the bracket calculation in JIC. NYY fills the PS2 row
 * through YCY and then trims it in LimitCredits. Most helpers find a dependant's age as XAL.A
 * minus the first four characters of the 8-character field L.
 */
namespace A
{
    using System;
    using System.Collections.Specialized;
    using static ZenleRex.TaxEngine2019.TaxDataRep;

    public abstract class WFL : CYA
    {
        /// <summary>
        /// Bracket table read only by JIC. P, Q and C are the upper bounds of the three bands. V, W
        /// and L drive band one, K and S band two, and B and U band three. A is the flat result
        /// above C.
        /// </summary>
        protected WFL.FFL BJ;
        /// <summary>
        /// Caps read by LimitCredits. An amount above A sets C.V to zero, while C.W is cut down to
        /// V.
        /// </summary>
        protected WFL.AFL UJ;
        /// <summary>
        /// V is returned by QO, zeroes C.P in LimitCredits when exceeded, and caps row.VY in DYY. C
        /// and A are the per-month rates applied in FCY.
        /// </summary>
        protected WFL.VFL XJ;
        /// <summary>
        /// Per-dependant cap applied in the first dependant loop of GYY, scaled by the secondary
        /// factor only for the non-primary side.
        /// </summary>
        protected double RJ;
        /// <summary>
        /// Per-dependant cap for the second dependant loop of GYY.
        /// </summary>
        protected double ZJ;
        protected double NJ;
        /// <summary>
        /// GJ, EJ, DJ and JJ are the amounts ZO combines into row.L, row.P, row.Q and the per-child
        /// rate for row.R.
        /// </summary>
        protected double GJ;
        protected double EJ;
        protected double DJ;
        protected double JJ;
        /// <summary>
        /// MJ, TJ, HJ and OJ are the base amount, child limit, reduction limit and combined cap
        /// used by FillDependantWorksheet.
        /// </summary>
        protected double MJ;
        protected double TJ;
        protected double HJ;
        protected double OJ;
        /// <summary>
        /// Running total of the scaled per-dependant claims, reset and rebuilt by
        /// FillDependantWorksheet.
        /// </summary>
        protected double IM;
        /// <summary>
        /// Total rebuilt by RIC on each call.
        /// </summary>
        protected double YM;
        /// <summary>
        /// Total rebuilt by ZIC on each call. NIC copies it into LY.AF.
        /// </summary>
        protected double FM;
        protected abstract void VYY();
        protected abstract void PYY();
        protected abstract double HIY {
            get;
        }
        protected abstract double OIY();
        protected abstract double IYY();
        protected abstract double YYY();
        protected abstract double CYY();
        protected abstract double FYY();
        protected abstract double AYY {
            get;
        }

        /// <summary>
        /// Age cut-off that only RIC reads. ZIC uses a literal 16, so changing this field does not
        /// change ZIC.
        /// </summary>
        protected int CM = 16;
        /// <summary>
        /// Runs after the CYA base constructor, registers this instance as C.JY, and copies QH into
        /// Z.WF.
        /// </summary>
        public WFL(XAL C, int A) : base(C, A) {
            C.JY = this;
            Z.WF = QH;
        }
        public override double QO {
            get {
                return XJ.V;
            }
        }
        public override void FO(bool C) {
            AO(C);
        }
        /// <summary>
        /// Copies RY.W into UY.W when C is true and clears UY.W otherwise. YCY calls it alongside
        /// filling or clearing its row.
        /// </summary>
        protected virtual void RYY(bool C)
        {
            this.UY.W = C ? this.RY.W : 0.0;
        }
        /// <summary>
        /// Returns a number from the PS11 sheet of EPY only when a text value on that sheet matches
        /// a fixed value, and returns 0 otherwise.
        /// </summary>
        protected virtual double RCY() {
            if (EPY.OV(EPY.PA.PS11, JVL.V(8132)).Equals(JVL.V(1009))) {
                return EPY.JV(EPY.PA.PS11, JVL.V(4182));
            }
            return 0.0;
        }
        /// <summary>
        /// CCY and UCY read as zero and ignore writes in this class. LimitCredits adds them into
        /// C.K and assigns them zero, so they only matter in subclasses that store a value.
        /// </summary>
        protected virtual double CCY {
            get {
                return 0.0;
            }
            set { }
        }
        protected virtual double UCY {
            get {
                return 0.0;
            }
            set { }
        }
        protected virtual bool XCY {
            get {
                var worksheet = (GMV)EPY.PA.PWS.Rows[N];
                return !EAY(worksheet.W, KYY);
            }
        }
        /// <summary>
        /// When A is true and the OVY test on UserSchedule2 fails, fills C.V, L, P, S and Q from
        /// the subclass hooks and sets UY.W through RYY(true). Every other path zeroes those five
        /// fields and clears UY.W.
        /// </summary>
        protected virtual void YCY(NMV C, bool A)
        {
            if (A) {
                if (!OVY(Z.PA.UserSchedule2, JVL.V(13955))) {
                    RYY(true);
                    // SKY is narrowed to float here before being used as the scaling factor for
                    // C.V.
                    var factor = (float) SKY;
                    C.V = OIY();
                    // The V amount is scaled by SKY only when XCY is false. XCY is false when the
                    // worksheet W matches KYY.
                    if (!XCY) {
                        C.V = NVY(C.V, factor);
                    }
                    C.L = IYY();
                    C.P = RCY();
                    C.S = YYY();
                    C.Q = CYY();
                    return;
                }
            }
            RYY(false);
            C.V = 0.0;
            C.L = 0.0;
            C.P = 0.0;
            C.S = 0.0;
            C.Q = 0.0;
        }
        /// <summary>
        /// Writes IF only when EAY reports that the stored value differs from A, so an equal value
        /// leaves the field untouched.
        /// </summary>
        protected void SIC(AMV C, double A)
        {
            if (!EAY(C.IF, A)) {
                C.IF = A;
            }
        }
        protected virtual double WYY {
            get {
                return 0.0;
            }
        }
        /// <summary>
        /// Adds an error if the claimed credits are higher than the dependants' total.
        /// </summary>
        /// <param name="C">The error list.</param>
        protected void QIC(StringCollection C)
        {
            // The check only runs when Z.OC is set. Otherwise no message is added.
            if (!Z.OC) {
                return;
            }
            // Adds LY.IF to IF in row 0 of the P428 sheet of EPY. If the sum exceeds LYY, a
            // message is added that shows both numbers in the same format.
            var row = (AMV)EPY.PA.P428.Rows[0];
            var limit = LYY();
            if (LY.IF + row.IF > limit) {
                C.Add(BKW.B(SKW.L5833TotalError, string.Format(JVL.V(3209), LY.IF + row.IF), string.Format(JVL.V(3209), limit)));
            }
        }
        /// <summary>
        /// Sums each dependant's E capped at WYY, skipping dependants for which SF() is true. For
        /// example, with WYY at 2000, E values of 1500 and 3000 give 1500 + 2000 = 3500. With the
        /// base WYY of 0, a non-negative E adds 0.
        /// </summary>
        protected virtual double LYY() {
            double total = 0;
            foreach (OEV dependant in Z.PA.Dependant.Rows) {
                if (dependant.SF()) {
                    continue;
                }
                if (dependant.E > WYY) {
                    total += WYY;
                } else {
                    total += dependant.E;
                }
            }
            return total;
        }
        /// <summary>
        /// Does nothing if row N of PS2 is not an NMV. YCY only refills the row when Z.OC is set,
        /// but LimitCredits always runs on it.
        /// </summary>
        protected virtual void NYY()
        {
            var row = Z.PA.PS2.Rows[N] as NMV;
            if (row == null) {
                return;
            }
            if (Z.OC) {
                YCY(row, true);
            }
            LimitCredits(row);
        }
        protected bool BIC {
            get {
                return OVY(ZY, JVL.V(391564));
            }
        }
        /// <summary>
        /// Takes one of two paths and resets the VY fields of the other path, so only the current
        /// path's results remain. On the first path, QA is derived from YY.IY and C and returned.
        /// On the second path, XA comes from YY.CY and A, BA from ZVY of IY and CY, RA from BA and
        /// C, and ZA = XA + RA is returned.
        /// </summary>
        protected double UIC(double C, double A)
        {
            if (!NAY(YY.IY) && NAY(YY.CY)) {
                VY.RA = VY.ZA = VY.BA = VY.XA = 0;
                VY.QA = NVY(YY.IY, C);
                return VY.QA;
            }

            VY.QA = 0;
            VY.XA = NVY(YY.CY, A);
            VY.BA = ZVY(YY.IY, YY.CY);
            VY.RA = NVY(VY.BA, C);
            VY.ZA = VY.XA + VY.RA;
            return VY.ZA;
        }
        protected void XIC()
        {
            // Zeroes every listed LY field in one chained assignment.
            LY.JY = LY.TY = LY.DY = LY.GY = LY.NY = LY.RY = LY.XY = LY.BY = LY.SY = LY.PY = LY.LY = LY.VY = LY.AY = LY.CY = LY.YY = LY.O = LY.M = LY.E = LY.N = LY.R = LY.B = LY.S = LY.K = LY.L = 0.0;
        }
        /// <summary>
        /// Keeps or zeroes each amount on the row according to age, default and cap rules, then
        /// recomputes the totals K, B and U.
        /// </summary>
        private void LimitCredits(NMV C)
        {
            // Holds when the first Z.HC test passes and the second one fails.
            bool filingRestricted = Z.HC(JVL.V(7123), JVL.V(7577)) && !Z.HC(JVL.V(7123), JVL.V(7448));
            var useDefaults = QH.Equals(JVL.V(5282)) && OVY(WY, JVL.V(7470));
            // Unless JVY, filingRestricted or Z.WA holds, all nine amounts are cleared. Before
            // that, a message is raised only if the NETFILE test fails, RAY flags either sum, and
            // IL matches a fixed value.
            if (!JVY && !filingRestricted && !Z.WA) {
                if (!OVY(Z.PA.NETFILE, JVL.V(7448))) {
                    if (RAY(C.V + C.W + C.L + C.P) || RAY(C.S + C.Q)) {
                        string failureMessage = JVL.V(394037);
                        if (BKW.W) {
                            failureMessage = JVL.V(394080);
                        }
                        if (IL.Equals(JVL.V(5175))) {
                            Z.DW(KKW.V, SKW.NotMarried, failureMessage);
                        }
                    }
                }
                C.V = C.W = C.L = C.P = C.K = C.S = C.Q = C.U = C.B = 0.0;
                return;
            }
            // C.V survives only when WAY() is at least 65, IY.BW() is true, or IY.DY is not 8
            // characters long. On that path, defaults replace it, or a value above UJ.A drops to
            // zero instead of being capped.
            if (WAY() >= 65 || IY.BW() || IY.DY.Length != 8) {
                if (useDefaults) {
                    C.V = FY.V;
                } else if (C.V > UJ.A) {
                    C.V = 0;
                }
            } else {
                C.V = 0;
            }
            // Outside Z.OC, C.W is always taken from FY.W before the cap check.
            if (!Z.OC) {
                C.W = FY.W;
            }
            // C.W is capped rather than zeroed. For example, with UJ.V at 1000, a C.W of 1200
            // becomes 1000.
            if (C.W > UJ.V && !useDefaults) {
                C.W = UJ.V;
            }
            // A WAY() of 0 falls through to the VY.NY test, not the VY.HY test. Only ages 1 to 17
            // use VY.HY.
            if (useDefaults) {
                C.L = FY.L;
            } else if (WAY() < 18 && WAY() != 0) {
                if (C.L > VY.HY) {
                    C.L = 0;
                }
            } else if (C.L > VY.NY) {
                C.L = 0;
            }
            if (C.P > XJ.V) {
                C.P = 0;
            }
            // K totals the kept amounts plus CCY and UCY. B is ZVY of S and Q, and U is ZVY of K
            // and B.
            C.K = C.V + C.W + C.L + C.P + CCY + UCY;
            C.B = ZVY(C.S, C.Q);
            C.U = ZVY(C.K, C.B);
            // When QW is false, every amount, total, CCY and UCY ends at zero, whatever the rules
            // above kept.
            if (!QW) {
                C.U = 0;
                CCY = 0;
                UCY = 0;
                C.B = C.Q = C.S = C.K = C.P = C.L = C.W = C.V = 0;
            }
        }
        /// <summary>
        /// Gets the maximum amount counted per dependant.
        /// </summary>
        protected virtual double BCY {
            get {
                return 500;
            }
        }
        /// <summary>
        /// Rebuilds YM from dependants with an 8-character L that are not excluded by RC(). A
        /// dependant that fails FF() and has the matching R, and is at most 18, is skipped if IA()
        /// holds. Otherwise it adds CY capped at BCY, plus a flat 500 when CY is at least 100.
        /// Other dependants add the capped CY only if they are no older than CM and IA() is false.
        /// </summary>
        protected void RIC()
        {
            YM = 0;
            double perDependantLimit = BCY;
            foreach (OEV dependant in Z.PA.Dependant.Rows) {
                if (dependant.RC()) {
                    continue;
                }
                if (dependant.L.Length == 8) {
                    int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                    if (!dependant.FF() && dependant.R.Equals(JVL.V(492)) && XAL.A - birthYear <= 18) {
                        if (dependant.IA()) {
                            continue;
                        }
                        if (dependant.CY <= perDependantLimit) {
                            YM += dependant.CY;
                        } else {
                            YM += perDependantLimit;
                        }
                        // The extra 500 is a literal, not BCY. For example, with BCY at 500, CY =
                        // 700 adds 500 + 500 = 1000, while CY = 80 adds 80.
                        if (dependant.CY >= 100) {
                            YM += 500;
                        }
                        continue;
                    }
                    if (XAL.A - birthYear > CM || dependant.IA()) {
                        continue;
                    }
                    if (dependant.CY <= perDependantLimit) {
                        YM += dependant.CY;
                    } else {
                        YM += perDependantLimit;
                    }
                }
            }
        }
        /// <summary>
        /// Same rules as RIC, but applied to FY with CA() as the exclusion test, a literal 500 cap
        /// and a literal age of 16, and writes into FM.
        /// </summary>
        protected void ZIC() {
            FM = 0;
            foreach (OEV dependant in Z.PA.Dependant.Rows) {
                if (dependant.RC()) {
                    continue;
                }
                if (dependant.L.Length != 8) {
                    continue;
                }
                int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                if (!dependant.FF() && dependant.R.Equals(JVL.V(492)) && XAL.A - birthYear <= 18) {
                    if (dependant.CA()) {
                        continue;
                    }
                    if (dependant.FY <= 500) {
                        FM += dependant.FY;
                    } else {
                        FM += 500;
                    }
                    if (dependant.FY >= 100) {
                        FM += 500;
                    }
                    continue;
                }
                if (XAL.A - birthYear > 16) {
                    continue;
                }
                if (dependant.CA()) {
                    continue;
                }
                if (dependant.FY <= 500) {
                    FM += dependant.FY;
                } else {
                    FM += 500;
                }
            }
        }
        /// <summary>
        /// Runs on the first branch when LY.GU() holds or the OVY test on LY.VF fails. That branch
        /// writes FM into LY.AF, or writes 0 when apply is false. Otherwise, if LY.AF is positive
        /// and YL matches, a message is raised and YL is emptied, so the message fires once until
        /// YL is set again.
        /// </summary>
        protected void NIC() {
            if (LY.GU() || !OVY(LY.VF)) {
                // True unless both DVY and Z.OC hold, in which case it needs E.FC to exceed IY.MY.
                bool apply = !(DVY && Z.OC) || E.FC > IY.MY;
                ZIC();
                double amount = FM;
                bool savedFlag = Z.HA;
                // Z.HA is forced true while LY.AF is written, then the earlier value is put back.
                Z.HA = true;
                if (apply) {
                    if (!EAY(LY.AF, amount)) {
                        LY.AF = amount;
                    }
                } else if (!EAY(LY.AF, 0)) {
                    LY.AF = 0;
                }
                Z.HA = savedFlag;
                return;
            }
            if (LY.AF > 0 && YL.Equals(JVL.V(394146))) {
                Z.JW(KKW.C, SKW.FitnessArtMaxClaimed, JVL.V(391351), JVL.V(394155));
                YL = "";
            }
        }
        /// <summary>
        /// Copies up to four dependants aged 6 or under into numbered slots of MBDep row N, then
        /// blanks the unused slots. Each dependant must pass the filters and have a non-empty P and
        /// K. A dependant needs OC() or an empty B to take a slot, and the slot number only
        /// advances when a slot is written. Returns 0 if either row N is missing.
        /// </summary>
        protected int GIC(bool C)
        {
            var claimRow = Z.PA.MBDep.Rows[N] as KJV;
            var scheduleRow = Z.PA.UserT778.Rows[N] as LYW;
            if (scheduleRow == null || claimRow == null) {
                return 0;
            }
            int total = 0;
            int slot = 1;
            foreach (OEV dependant in Z.PA.Dependant.Rows) {
                if (dependant.NC() || dependant.NC() || dependant.P.Length == 0 || dependant.K.Length == 0 || dependant.RC()) {
                    continue;
                }
                if (dependant.L.Length != 8) {
                    continue;
                }
                int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                if (XAL.A - birthYear > 6 || slot > 4) {
                    continue;
                }
                if (dependant.OC() || dependant.B.Length == 0) {
                    // Each slot name is a fixed prefix plus the slot number. L is split into its
                    // year, month and day parts.
                    string suffix = Convert.ToString(slot++);
                    claimRow[JVL.V(10074) + suffix] = dependant.W;
                    claimRow[JVL.V(391363) + suffix] = dependant.L.Substring(0, 4);
                    claimRow[JVL.V(391368) + suffix] = dependant.L.Substring(4, 2);
                    claimRow[JVL.V(391373) + suffix] = dependant.L.Substring(6, 2);
                    claimRow[JVL.V(22447) + suffix] = dependant.PF() ? "" : dependant.N;
                    // When C is true, a birth in the year XAL.A limits the months to 12 - birth
                    // month + 1. For example, birth month 04 gives 9. A stored count above that
                    // raises a message and resets the slot to 0. A conversion failure inside this
                    // block silently skips the check for that dependant.
                    if (C)
                    {
                        try {
                            int months = 12;
                            if (XAL.A == birthYear) {
                                months = 12 - Convert.ToInt32(dependant.L.Substring(4, 2)) + 1;
                            }
                            int claimed = 0;
                            if (!claimRow.IsNull(JVL.V(394160) + suffix)) {
                                claimed = Convert.ToInt32(claimRow[JVL.V(394160) + suffix]);
                            }
                            if (months > 12) {
                                months = 12;
                            }
                            if (claimed > months) {
                                Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString(months));
                                claimRow[JVL.V(394160) + suffix] = 0;
                            }
                            total += claimed;
                        } catch (Exception) {
                        }
                    } else {
                        // When C is false, the S value (or blank when JC() holds) is copied, and
                        // the return value counts the filled slots.
                        claimRow[JVL.V(394160) + suffix] = dependant.JC() ? "" : dependant.S;
                        total++;
                    }
                }
            }
            for (int index = slot; index <= 4; index++) {
                string suffix = Convert.ToString(index);
                claimRow[JVL.V(10074) + suffix] = "";
                claimRow[JVL.V(391363) + suffix] = "";
                claimRow[JVL.V(391368) + suffix] = "";
                claimRow[JVL.V(391373) + suffix] = "";
                claimRow[JVL.V(22447) + suffix] = "";
                claimRow[JVL.V(394160) + suffix] = "";
            }
            return total;
        }
        /// <summary>
        /// Counts dependants that fail FF() and have the matching R. Returns -1 when DVY is set
        /// unless both Z.OC and UQY hold.
        /// </summary>
        protected int EIC
        {
            get {
                if (!DVY || Z.OC && UQY) {
                    int count = 0;
                    foreach (OEV dependant in Z.PA.Dependant.Rows) {
                        if (!dependant.FF() && dependant.R.Equals(JVL.V(492))) {
                            count++;
                        }
                    }
                    return count;
                }
                return -1;
            }
        }
        /// <summary>
        /// Same as EIC, but it also counts a second R value.
        /// </summary>
        protected int DIC {
            get {
                if (!DVY || Z.OC && UQY) {
                    int count = 0;
                    foreach (OEV dependant in Z.PA.Dependant.Rows) {
                        if (!dependant.FF() && (dependant.R.Equals(JVL.V(492)) || dependant.R.Equals(JVL.V(489)))) {
                            count++;
                        }
                    }
                    return count;
                }
                return -1;
            }
        }
        /// <summary>
        /// Recalculates the total of a row.
        /// </summary>
        /// <param name="C">The one-based row number.</param>
        protected override void TO(int C) {
            int index = C - 1;
            // The first amount is capped at 10000 unless the flag is set, the second at 5000 and
            // the third at 2000, and the fourth is never capped. For example, 12000, 6000, 1000
            // and 300 write 10000 + 5000 + 1000 + 300 = 16300.
            var noLimit = OVY(JVL.V(3468), JVL.V(391776), index);
            var firstAmount = BAY(JVL.V(3468), JVL.V(391789), index);
            var secondAmount = BAY(JVL.V(3468), JVL.V(391798), index);
            var thirdAmount = BAY(JVL.V(3468), JVL.V(391807), index);
            var fourthAmount = BAY(JVL.V(3468), JVL.V(391816), index);
            if (!noLimit) {
                if (firstAmount > 10000) {
                    firstAmount = 10000;
                }
            }
            if (secondAmount > 5000) {
                secondAmount = 5000;
            }
            if (thirdAmount > 2000) {
                thirdAmount = 2000;
            }
            RVY(JVL.V(3468), JVL.V(391825), index, firstAmount + secondAmount + thirdAmount + fourthAmount);
        }
        /// <summary>
        /// Rebuilds IM from qualifying dependants. Each dependant overwrites the same C detail
        /// fields, so C ends up showing the last dependant's breakdown while IM sums every
        /// dependant.
        /// </summary>
        private void FillDependantWorksheet(GMV C)
        {
            IM = 0;
            double primaryFactor = 1;
            double secondaryFactor = 1;
            // Z.DC selects the KKY primary scale. Otherwise SKY becomes the secondary scale, which
            // applies to the three limits only when QKY is set.
            if (Z.DC)
            {
                primaryFactor = KKY;
            } else {
                secondaryFactor = SKY;
            }
            var baseAmount = C.CC = NVY(MJ, QKY ? secondaryFactor : 1);
            var childLimit = C.FC = NVY(TJ, !QKY ? 1 : secondaryFactor);
            var reductionLimit = C.WC = NVY(HJ, !QKY ? 1 : secondaryFactor);
            foreach (OEV dependant in Z.PA.Dependant.Rows) {
                // Only dependants that pass all six tests count. Both R and Z must equal their
                // fixed values.
                if (dependant.EC() || dependant.NC() || dependant.FF() || !dependant.R.Equals(JVL.V(492)) || dependant.VF() || !dependant.Z.Equals(JVL.V(513))) {
                    continue;
                }
                var dependantAmount = dependant.DY;
                var incomeLimit = dependant.HY + dependant.FC * YIY / CIY;
                double childAmount = 0;
                double reduction = 0;
                // If RC() holds or L has 4 characters or fewer, the reduction and child amount
                // stay 0 while dependantAmount keeps DY. At age 18 or more, all three become 0.
                if (!dependant.RC() && dependant.L.Length > 4) {
                    int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                    if (XAL.A - birthYear < 18) {
                        reduction = ZVY(dependantAmount, reductionLimit);
                        childAmount = ZVY(childLimit, reduction);
                    } else {
                        reduction = childAmount = dependantAmount = 0;
                    }
                }
                // The claim is the smaller of base plus child amount (capped at OJ) and ZVY of
                // that sum plus MY against incomeLimit. It is then scaled by the primary factor.
                var tentativeSum = baseAmount + childAmount;
                if (tentativeSum > OJ) {
                    tentativeSum = OJ;
                }
                var total = tentativeSum + dependant.MY;
                var remaining = ZVY(total, incomeLimit);
                var claim = tentativeSum;
                if (claim > remaining) {
                    claim = remaining;
                }
                C.GC = NVY(claim, primaryFactor);
                IM += C.GC;
                C.VC = dependantAmount;
                C.KC = reduction;
                C.SC = childAmount;
                C.UC = tentativeSum;
                C.XC = dependant.MY;
                C.RC = total;
                C.ZC = incomeLimit;
                C.NC = remaining;
            }
        }
        /// <summary>
        /// The defaults below are the inputs GYY reads. BYY is the matching-dependant adjustment,
        /// KYY and SYY set worksheet W and P, QYY sets R, and UYY and XYY are the incomes for the
        /// two dependant loops. ZYY and ACY toggle filters in the second loop.
        /// </summary>
        protected virtual double BYY {
            get {
                return 0;
            }
        }
        protected virtual double KYY {
            get {
                return 0;
            }
        }
        protected virtual double SYY {
            get {
                return 0;
            }
        }
        protected virtual double QYY {
            get {
                return 0;
            }
        }
        protected virtual double UYY {
            get {
                return 0;
            }
        }
        protected virtual double XYY {
            get {
                return 0;
            }
        }
        protected virtual bool ZYY {
            get {
                return true;
            }
        }
        protected virtual bool ACY {
            get {
                return false;
            }
        }
        protected virtual void MYY(double C, double A) {
        }
        protected virtual void HYY(double C, double A) {
        }
        protected virtual void TYY() {
        }
        protected virtual void ICY(double C, double A) {
        }
        protected virtual bool OYY {
            get {
                return false;
            }
        }
        protected virtual double JYY {
            get {
                return E.WC;
            }
        }
        /// <summary>
        /// Fills worksheet row N of PWS in stages: age-based amounts, an amount tied to FS5 row N,
        /// two dependant loops and a third block. It then runs FillDependantWorksheet and JIC on
        /// HIY. Returns before OSY if the worksheet row is missing. Most stages sit in try blocks
        /// that drop an exception and move on.
        /// </summary>
        protected virtual void GYY() {
            var details = Z.PA.FS5.Rows[N] as BDV;
            var worksheet = Z.PA.PWS.Rows[N] as GMV;
            if (worksheet == null) {
                return;
            }
            OSY();
            double tentative = 0;
            double secondaryFactor = 1;
            double primaryFactor = 1;
            bool isPrimary = Z.DC;
            if (isPrimary) {
                primaryFactor = KKY;
            } else {
                secondaryFactor = SKY;
            }
            MYY(secondaryFactor, primaryFactor);
            worksheet.W = NVY(KYY, !QKY ? 1 : secondaryFactor);
            worksheet.P = NVY(SYY, !QKY ? 1 : secondaryFactor);
            worksheet.L = worksheet.Q = worksheet.K = worksheet.B = 0;
            // From age 65, K = max(L - P, 0) and B = max(W - K × S, 0) before scaling. For
            // example, L = 50000, P = 40000, S = 0.15 and W = 7000 give K = 10000, Q = 1500 and B
            // = 5500.
            if (VAY() >= 65) {
                worksheet.L = ZVY(JYY + IY.QY, LSY);
                tentative = worksheet.L - worksheet.P;
                worksheet.K = tentative < 0 ? 0 : tentative;
                worksheet.Q = worksheet.K * worksheet.S;
                tentative = worksheet.W - worksheet.Q;
                worksheet.B = NVY(tentative < 0 ? 0 : tentative, primaryFactor);
                HYY(secondaryFactor, primaryFactor);
            } else {
                TYY();
            }
            if (OYY) {
                ICY(secondaryFactor, primaryFactor);
            } else {
                worksheet.Z = worksheet.N = 0;
                try {
                    worksheet.R = NVY(QYY, !QKY ? 1 : secondaryFactor);
                    // Z and N are only filled when details passes every test, including the
                    // CYA.VUY test on its M. Otherwise both stay zero.
                    if (!details.YF() && details.M.Length != 0 && JO && CYA.VUY(Z, details.M)) {
                        worksheet.Z = details.IY;
                        worksheet.N = NVY(ZVY(worksheet.R, worksheet.Z), primaryFactor);
                    } else {
                        worksheet.Z = 0;
                        worksheet.N = 0;
                    }
                } catch (Exception) {
                }
            }
            try {
                double income;
                if (!isPrimary) {
                    income = NVY(UYY, !QKY ? 1 : secondaryFactor);
                } else {
                    income = UYY;
                }
                worksheet.YY = 0;
                // Clears the first-loop columns of PWS rows 0 to 2. If a row is missing, the
                // exception ends this whole block.
                for (int row = 0; row < 3; row++) {
                    var line = Z.PA.PWS.Rows[row] as GMV;
                    line.D = line.M = line.T = line.O = line.IY = 0;
                }
                int filled = 0;
                for (int index = 0; index < Z.PA.Dependant.Rows.Count; index++) {
                    var dependant = Z.PA.Dependant.Rows[index] as OEV;
                    if (dependant == null) {
                        continue;
                    }
                    int age = 0;
                    // If RC() holds or L is not 8 characters long, the age stays 0, so the
                    // dependant is skipped by the under-18 test.
                    if (!dependant.RC() && dependant.L.Length == 8) {
                        age = XAL.A - Convert.ToInt32(dependant.L.Substring(0, 4));
                    }
                    if (dependant.FW() || !dependant.CC.StartsWith(JVL.V(1009)) || age < 18) {
                        continue;
                    }
                    double dependantIncome = dependant.AY;
                    double adjustment = 0;
                    try {
                        if (dependant.P.Equals(details.M) && dependant.K.Equals(details.D)) {
                            adjustment = BYY;
                        }
                    } catch (Exception) {
                    }
                    double limit = RJ;
                    if (!isPrimary) {
                        limit = NVY(RJ, !QKY ? 1 : secondaryFactor);
                    }
                    // The allowed amount is income minus the dependant's income, capped at the
                    // limit and floored at zero. For example, 20000 - 5000 with a limit of 7000
                    // gives 7000. Only the first three dependants get detail lines, but every
                    // dependant adds to YY.
                    tentative = income - dependantIncome;
                    tentative = tentative > limit ? limit : tentative;
                    double allowed = tentative < 0 ? 0 : tentative;
                    double claimed = ZVY(allowed, adjustment);
                    worksheet.YY += claimed;
                    if (filled < 3) {
                        var line = Z.PA.PWS.Rows[filled++] as GMV;
                        line.D = income;
                        line.M = dependantIncome;
                        line.T = allowed;
                        line.O = adjustment;
                        line.IY = claimed;
                    }
                }
                if (isPrimary) {
                    worksheet.YY = NVY(worksheet.YY, primaryFactor);
                }
            } catch (Exception) {
            }
            // Second loop over the same three rows, with its own columns. When ZYY holds, it skips
            // the dependants the first loop takes. Under 65, or at any age when ACY holds, it also
            // requires R to be one of two fixed values.
            try {
                double income;
                if (!isPrimary) {
                    income = NVY(XYY, !QKY ? 1 : secondaryFactor);
                } else {
                    income = XYY;
                }
                worksheet.RY = 0;
                for (int row = 0; row < 3; row++) {
                    var line = Z.PA.PWS.Rows[row] as GMV;
                    line.SY = line.QY = line.BY = line.UY = line.XY = 0;
                }
                int filled = 0;
                for (int index = 0; index < Z.PA.Dependant.Rows.Count; index++) {
                    var dependant = Z.PA.Dependant.Rows[index] as OEV;
                    if (dependant == null || dependant.OV()) {
                        continue;
                    }
                    if (!OVY(dependant.OY)) {
                        continue;
                    }
                    int age = 0;
                    if (!dependant.RC() && dependant.L.Length == 8) {
                        age = XAL.A - Convert.ToInt32(dependant.L.Substring(0, 4));
                    }
                    if (ZYY && !dependant.FW() && dependant.CC.StartsWith(JVL.V(1009))) {
                        continue;
                    }
                    if (age < 18) {
                        continue;
                    }
                    if (age < 65 || ACY) {
                        string relationship = !dependant.FF() ? dependant.R : "";
                        if (string.IsNullOrEmpty(relationship) || !relationship.Equals(JVL.V(489)) && !relationship.Equals(JVL.V(492))) {
                            continue;
                        }
                    }
                    double dependantIncome = dependant.AY;
                    double adjustment = 0;
                    try {
                        if (!details.YF() && !details.OC() && dependant.P.Equals(details.M) && dependant.K.Equals(details.D)) {
                            adjustment = BYY;
                        }
                    } catch (Exception) {
                    }
                    // Unlike the first loop, there is no explicit zero floor here. Any floor comes
                    // from ZVY.
                    tentative = ZVY(income, dependantIncome);
                    double limit = NVY(ZJ, !QKY ? 1 : secondaryFactor);
                    double allowed = tentative > limit ? limit : tentative;
                    double claimed = ZVY(allowed, adjustment);
                    worksheet.RY += claimed;
                    if (filled < 3) {
                        var line = Z.PA.PWS.Rows[filled++] as GMV;
                        line.SY = income;
                        line.QY = dependantIncome;
                        line.BY = allowed;
                        line.UY = adjustment;
                        line.XY = claimed;
                    }
                }
            } catch (Exception) {
            }
            try {
                // If AY.VC matches and the age is under 18, MY = ZVY(GY, ZVY(AY.SC, EY)) + NY,
                // capped at HY. From age 18, DY, JY and MY all equal NY. If AY.VC does not match,
                // all three are zero.
                if ((!AY.HP() ? AY.VC : "").Equals(JVL.V(1009))) {
                    if (VAY() < 18) {
                        worksheet.DY = ZVY(AY.SC, worksheet.EY);
                        worksheet.JY = ZVY(worksheet.GY, worksheet.DY);
                        worksheet.MY = worksheet.JY + worksheet.NY;
                        if (worksheet.MY > worksheet.HY) {
                            worksheet.MY = worksheet.HY;
                        }
                    } else {
                        worksheet.DY = worksheet.JY = worksheet.MY = worksheet.NY;
                    }
                } else {
                    worksheet.DY = worksheet.JY = worksheet.MY = 0;
                }
            } catch (Exception) {
            }
            FillDependantWorksheet(worksheet);
            double taxableAmount = HIY;
            JIC(worksheet, taxableAmount);
        }
        /// <summary>
        /// Figures out the tax.
        /// </summary>
        /// <param name="C">The c.</param>
        /// <param name="A">The a.</param>
        protected void JIC(GMV C, double A)
        {
            // Zeroes 18 cells named from a prefix, a band number from 1 to 3, a separator and a
            // line number from 1 to 6, so only the band used keeps values.
            for (int bracket = 1; bracket < 4; bracket++) {
                for (int line = 1; line < 7; line++) {
                    C[JVL.V(391914) + bracket.ToString() + JVL.V(12921) + line.ToString()] = 0.0;
                }
            }
            // Each band subtracts its lower base, applies its rate and adds its fixed amount into
            // YF. Band one subtracts BJ.V rather than zero. For example, P = 40000, Q = 80000, K =
            // 0.2, S = 6000 and A = 50000 give QF = 10000, BF = 2000 and YF = 8000.
            if (A <= this.BJ.P) {
                C.CF = A;
                C.FF = this.BJ.V;
                C.AF = C.CF - C.FF;
                C.VF = C.AF * this.BJ.W;
                C.WF = this.BJ.L;
                C.YF = (C.PF = (C.VF + C.WF));
                return;
            }
            if (A > this.BJ.P && A <= this.BJ.Q) {
                C.KF = A;
                C.SF = this.BJ.P;
                C.QF = C.KF - C.SF;
                C.BF = C.QF * this.BJ.K;
                C.UF = this.BJ.S;
                C.YF = (C.XF = C.BF + C.UF);
                return;
            }
            if (A > this.BJ.Q && A <= this.BJ.C) {
                C.RF = A;
                C.ZF = this.BJ.Q;
                C.GF = C.RF - C.ZF;
                C.DF = C.GF * this.BJ.B;
                C.JF = this.BJ.U;
                C.YF = C.MF = (C.DF + C.JF);
                return;
            }
            // Above BJ.C, no band fields are set and YF is the flat BJ.A.
            C.YF = this.BJ.A;
        }
        /// <summary>
        /// Multiplies the two month counts by XJ.C and XJ.A. EYY calls it after setting L and Q.
        /// </summary>
        protected virtual void FCY(UMV C)
        {
            C.S = XJ.C * C.L;
            C.R = XJ.A * C.Q;
        }
        /// <summary>
        /// Gets the maximum amount of months.
        /// </summary>
        protected virtual int VCY {
            get {
                return 12;
            }
        }
        protected virtual double WCY {
            get {
                return 0;
            }
        }
        protected virtual int LCY {
            get {
                return 0;
            }
        }
        protected virtual int PCY {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Derives two month counts from UserSchedule11 row N, each reduced by its offset, floored
        /// at 0 and capped at VCY. When MY is set and UV() is false, the first count is moved into
        /// Q and L becomes zero. L is then trimmed so that Q + L never exceeds the cap. For
        /// example, with a cap of 12, U = 8 and D = 7 give L = 8 and Q = 7, and L is then trimmed
        /// to 5.
        /// </summary>
        protected virtual void EYY(UMV C) {
            var MWFamilyUtils = (QIW) Z.PA.UserSchedule11.Rows[N];
            C.W = ZVY(MWFamilyUtils.P, WCY);
            C.L = MWFamilyUtils.U - LCY;
            if (C.L < 0) {
                C.L = 0;
            }
            C.Q = MWFamilyUtils.D - PCY;
            if (C.Q < 0) {
                C.Q = 0;
            }
            int maxMonths = VCY;
            if (C.Q > maxMonths) {
                C.Q = maxMonths;
            }
            if (C.L > maxMonths) {
                C.L = maxMonths;
            }
            if (!MWFamilyUtils.UV() && OVY(MWFamilyUtils.MY)) {
                C.Q += MWFamilyUtils.U - LCY;
                if (C.Q > maxMonths) {
                    C.Q = maxMonths;
                }
                if (C.Q < 0) {
                    C.Q = 0;
                }
                C.L = 0;
            }
            if (C.Q + C.L > maxMonths) {
                C.L = maxMonths - C.Q;
            }
            FCY(C);
            C.Z = C.W + C.S + C.R;
        }
        /// <summary>
        /// Chains the PS11 row: M = max(AYY - FYY(), 0), T = min(V, M), IY = min(M - T, Z) and AY =
        /// max(V + Z - T - IY, 0). For example, V = 3000, Z = 2000, E = 10000 and D = 6000 give M =
        /// 4000, T = 3000, IY = 1000 and AY = 1000.
        /// </summary>
        protected virtual void DYY() {
            var row = (UMV) Z.PA.PS11.Rows[N];
            EYY(row);
            row.N = row.V + row.Z;
            row.E = AYY;
            row.D = FYY();
            var tentative = row.E - row.D;
            row.M = tentative > 0 ? tentative : 0;
            row.T = row.V > row.M ? row.M : row.V;
            tentative = row.M - row.T;
            row.O = tentative > 0 ? tentative : 0;
            row.IY = row.O > row.Z ? row.Z : row.O;
            row.YY = row.T + row.IY;
            row.CY = row.N;
            row.FY = row.YY;
            tentative = row.CY - row.FY;
            row.AY = tentative > 0 ? tentative : 0;
            tentative = row.Z;
            // LY is Z capped at XJ.V minus IY, floored at zero. PY is capped at LY scaled by KKY,
            // except when Z.WA holds.
            row.VY = tentative > XJ.V ? XJ.V : tentative;
            row.WY = row.IY;
            tentative = row.VY - row.WY;
            row.LY = tentative > 0 ? tentative : 0;
            tentative = NVY(row.LY, KKY);
            if (!Z.WA && row.PY > tentative) {
                row.PY = tentative;
            }
            row.KY = ZVY(row.AY, row.PY);
        }
        /// <summary>
        /// Gets a value indicating whether this instance has kids six and under.
        /// </summary>
        protected bool MIC {
            get {
                int nku = 0;
                foreach (OEV dependant in Z.PA.Dependant.Rows) {
                    if (dependant.RC()) {
                        continue;
                    }
                    if (dependant.L.Length == 8) {
                        int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                        if (XAL.A - birthYear <= 6) {
                            nku++;
                        }
                    }
                }
                return nku > 0;
            }
        }
        /// <summary>
        /// Gets the total number of dependants aged four to under eighteen.
        /// </summary>
        protected int TIC {
            get {
                int ftn = 0;
                foreach (OEV dependant in Z.PA.Dependant.Rows) {
                    if (dependant.RC()) {
                        continue;
                    }
                    if (dependant.L.Length == 8) {
                        int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                        int age = XAL.A - birthYear;
                        if (age >= 4 && age < 18) {
                            ftn++;
                        }
                    }
                }
                return ftn;
            }
        }
        /// <summary>
        /// Order matters. GYY fills the worksheet first, and VYY runs once after NYY and again
        /// after DYY, so it sees both the PS2 and the PS11 results. PYY runs last.
        /// </summary>
        public override void WO() {
            GYY();
            NYY();
            VYY();
            DYY();
            VYY();
            PYY();
        }
        /// <summary>
        /// Returns 0 without writing anything if PS12 row N is missing. Otherwise, W sums S over
        /// every PS12Att row, V sums only rows whose V exceeds 15, and the return value is ZVY of P
        /// and K.
        /// </summary>
        protected double RHY() {
            var row = Z.PA.PS12.Rows[N] as XMV;
            if (row == null) {
                return 0;
            }
            double SHY = 0;
            double THY = 0;
            foreach (RMV VG in Z.PA.PS12Att.Rows) {
                SHY += VG.S;
                if (VG.V > 15) {
                    THY += VG.S;
                }
            }
            row.V = THY;
            row.W = SHY;
            row.P = ZVY(row.W, row.L);
            // P is ZVY of W and L, capped at 10000 before K is taken off.
            if (row.P > 10000) {
                row.P = (double)10000;
            }
            row.S = ZVY(row.P, row.K);
            return row.S;
        }
        /// <summary>
        /// Counts dependants under 18 that have an 8-character L, are not excluded by RC(), and
        /// pass PF() or CYA.BUY on N.
        /// </summary>
        private int QualifyingChildCount {
            get {
                int nofc = 0;
                foreach (OEV dependant in Z.PA.Dependant.Rows) {
                    if (dependant.RC()) {
                        continue;
                    }
                    if (dependant.L.Length == 8) {
                        if (dependant.PF() || CYA.BUY(dependant.N)) {
                            var birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if (XAL.A - birthYear < 18) {
                                nofc++;
                            }
                        }
                    }
                }
                return nofc;
            }
        }
        /// <summary>
        /// Zeroes the seven computed fields, and zeroes B only under the same condition ZO uses to
        /// recompute it, so otherwise B keeps its stored value. Returns 0 so callers can return its
        /// result directly.
        /// </summary>
        private double ClearCredits(ZMV C)
        {
            C.L = C.P = C.Q = C.R = C.Z = C.D = C.E = 0;
            if (C.RY() || !OVY(C.U)) {
                C.B = 0;
            }
            return 0;
        }
        /// <summary>
        /// Works through the rules in order and clears the PS14 row at the first one that fails.
        /// Surviving rows get L = GJ, P = EJ when JVY and the date rule allow it, Q = DJ for one
        /// child, and R = remaining children × JJ. D is returned.
        /// </summary>
        protected override double ZO() {
            var row = Z.PA.PS14.Rows[0] as ZMV;
            if (!row.YY() && OVY(row.W) || Z.DC) {
                return ClearCredits(row);
            }
            if (VAY() < 18 && !(DVY || JO)) {
                return ClearCredits(row);
            }
            if (!IY.RL() && IY.UC.Length >= 4) {
                return ClearCredits(row);
            }
            if (!IY.GL() && IY.XC.Length >= 4) {
                return ClearCredits(row);
            }
            // Eight-digit number built from the year after XAL.A. For example, 2019 gives
            // 20200332. Dates in KY are compared against it as integers.
            int cutoffDate = (XAL.A + 1) * 10000 + 332;
            string dateText;
            if (!IY.ZV() && IY.KY.Length == 8) {
                dateText = IY.KY;
            } else {
                dateText = "";
            }
            string checkDate = dateText;
            if (checkDate.Length != 0) {
                int parsedDate = 0;
                // A KY that does not parse as an integer skips this check rather than clearing the
                // row.
                if (int.TryParse(checkDate, out parsedDate) && parsedDate < cutoffDate) {
                    return ClearCredits(row);
                }
            }
            bool eligible = false;
            if (!DVY) {
                eligible = true;
            } else if (Z.OC) {
                var savedRow = EPY.PA.PS14.Rows[0] as ZMV;
                if (!row.O() && YL.Equals(JVL.V(5404)) && IL.Equals(JVL.V(5624)) && OVY(row.V)) {
                    EPY.AV(JVL.V(5624), JVL.V(5404), JVL.V(25463));
                }
                if (!row.O() && OVY(row.V)) {
                    eligible = true;
                } else if (row.O() || savedRow.O() || !OVY(savedRow.V)) {
                    // Compares E.FC with MPY. On a tie, it is eligible only when IY.A exceeds
                    // IY.NY.
                    double ownAmount = E.FC;
                    double otherAmount = MPY;
                    eligible = ownAmount > otherAmount || (EAY(otherAmount, ownAmount) && IY.A > IY.NY);
                }
                if (!savedRow.YY() && OVY(savedRow.W)) {
                    eligible = true;
                }
            } else {
                eligible = true;
            }
            if (!eligible || OVY(ZY, JVL.V(14438))) {
                return ClearCredits(row);
            }
            row.L = GJ;
            int childCount = QualifyingChildCount;
            string secondDate;
            if (!IY.XW() && IY.JY.Length == 8) {
                secondDate = IY.JY;
            } else {
                secondDate = "";
            }
            row.P = 0;
            if (JVY) {
                // A parseable JY must be later than the cutoff. An empty or unparseable JY leaves
                // the earlier result as it is.
                bool qualifies = (ZY.YS() || !OVY(ZY.OC)) && !OVY(ZY, JVL.V(14453)) && (row.LY() || !OVY(row.K));
                if (qualifies && secondDate.Length != 0) {
                    int parsedDate = 0;
                    if (int.TryParse(secondDate, out parsedDate)) {
                        qualifies = parsedDate > cutoffDate;
                    }
                }
                if (qualifies) {
                    row.P = EJ;
                }
            }
            // The first qualifying child goes to Q, or to zero when S is set and KY() is false,
            // and is taken out of the count used for B.
            if (NAY(row.P) && childCount > 0) {
                row.Q = !row.KY() && OVY(row.S) ? 0 : DJ;
                childCount--;
            } else {
                row.Q = 0;
            }
            if (row.RY() || !OVY(row.U))
            {
                row.B = childCount;
            }
            row.R = row.B * JJ;
            row.Z = row.L + row.P + row.Q + row.R;
            // E is NVY of Z and 0.1 only when JY() is false and N matches a fixed value. Otherwise
            // it is 0.
            row.E = !row.JY() && row.N.Equals(JVL.V(489)) ? (row.E = NVY(row.Z, 0.1)) : 0;
            row.D = row.Z + row.E;
            return row.D;
        }
        /// <summary>
        /// Various input events to be handled.
        /// </summary>
        /// <param name="C">The format code.</param>
        /// <returns>True if the format code has been handled by this method.</returns>
        public override bool VO(string C) {
            bool D = false;
            if (C == JVL.V(15769))
            {
                GYY();
                D = true;
            } else if (C == JVL.V(5175)) {
                NYY();
                D = true;
            } else if (C == JVL.V(6299)) {
                DYY();
                D = true;
            } else if (C == JVL.V(5349) || C == JVL.V(31260)) {
                GYY();
                PYY();
                D = true;
            }
            if (D) {
                VYY();
                SBY();
            }
            return D;
        }
        protected struct AFL {
            public double C;
            public double A;
            public double V;
        }
        protected struct FFL {
            public double C;
            public double A;
            public double V;
            public double W;
            public double L;
            public double P;
            public double K;
            public double S;
            public double Q;
            public double B;
            public double U;
        }
        protected struct VFL {
            public double C;
            public double A;
            public double V;
        }
    }
}
