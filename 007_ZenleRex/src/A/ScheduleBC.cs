/*
 * Two calculators derived from YYA each read data rows at index N from Z.PA tables, fill in
 * computed fields and publish one result on O. CVL turns up to two yyyymmdd date ranges into day
 * counts and files them under a position code of D or K. It caps the day totals, adds per-row
 * attachment amounts and stores the sum in O.IY. FVL totals part 3 lines and builds part 1 from
 * schedule, T2017 and T936 rows. It then runs a chain of part 2 and part 2.1 blocks, with the
 * local carried passing each block's running total to the next, and ends with part2.PY in O.O.
 * Both MT overrides return "NO" early when a needed row is missing.
 */
using System;
using System.Data;
using System.Xml.Xsl;
using ZenleRex;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.Xml.Schema;


namespace A
{
    /// <summary>
    /// Computes day-based amounts for two periods split between codes D and K, plus amounts from
    /// attachment rows.
    /// </summary>
    public class CVL : YYA
    {
        /// <summary>
        /// Hands the engine to the YYA base and keeps no state of its own.
        /// </summary>
        public CVL(XAL engine)
            : base(engine)
        {
        }
        /// <summary>
        /// Normalises each attachment row's L to "D", "K" or empty unless O() holds. It sets U for
        /// D rows or R for K rows to S, capped by Q and then B, and sums them into form.AF and
        /// form.VF. Example: L "d", S 900, Q 700, B 800 gives L "D", U 700, R 0.
        /// </summary>
        private void SumAttachmentAmounts(AOV form)
        {
            // If the row at index N is not a VOV, the method returns before writing AF and VF, so
            // their earlier values stay.
            VOV row = ((DataRow)Z.PA.T2222Att.Rows[N]) as VOV;
            if (row == null)
                return;
            double totalD = 0;
            double totalK = 0;
            // The loop count comes from the NAME_OFFICER table, while the rows read come from
            // T2222Att at the same index.
            DataTable officers = Z.BA("NAME_OFFICER");
            if (officers != null)
            {
                // Any exception ends the loop quietly, and the totals gathered so far are still
                // written to AF and VF below.
                try
                {
                    for (int i = 0; i < officers.Rows.Count; i++)
                    {
                        row = ((DataRow)Z.PA.T2222Att.Rows[i]) as VOV;
                        if (row != null)
                        {
                            // Rows where O() is true keep their L as it is and fall into the
                            // branch that zeroes both U and R.
                            if (!row.O())
                            {
                                String position = row.L;
                                // Upper-casing lets "d" and "k" through; any other value becomes
                                // empty.
                                if (position.Length != 0)
                                    position = position.ToUpper();
                                if (!position.Equals("D"))
                                    if (!position.Equals("K"))
                                        position = "";
                                // Writes back only when the normalised value differs from what is
                                // stored.
                                if (!row.L.Equals(position))
                                    row.L = position;
                            }
                            if (!row.O() && row.L.Equals("D"))
                            {
                                // D rows clear the K share and take the smallest of S, Q and B.
                                row.R = 0;
                                row.U = row.S;
                                if (row.U > row.Q)
                                    row.U = row.Q;
                                if (row.U > row.B)
                                    row.U = row.B;
                            }
                            else if (!row.O() && row.L.Equals("K"))
                            {
                                // K rows mirror the D case: U is cleared and R takes the smallest
                                // of S, Q and B.
                                row.U = 0;
                                row.R = row.S;
                                if (row.R > row.Q)
                                    row.R = row.Q;
                                if (row.R > row.B)
                                    row.R = row.B;
                            }
                            else
                                row.U = row.R = 0;
                            // Zeroed rows are added too, but they add nothing.
                            totalD += row.U;
                            totalK += row.R;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // AF holds the D total and VF the K total; MT copies them into OC and YF.
            form.AF = totalD;
            form.VF = totalK;
        }
        /// <summary>
        /// Computes days for two periods and files them under D or K using POSITION and POSITION_2.
        /// It caps the totals at YYA.AVY, adds attachment amounts and stores the result in O.IY.
        /// </summary>
        public override String MT()
        {
            AOV form = ((DataRow)Z.PA.T2222.Rows[N]) as AOV;
            if (form == null)
                return "NO";
            // Every date is built in year XAL.A; the year part of the input text only changes the
            // extra month count.
            int year = XAL.A, fromMonth, toMonth, day;
            DateTime yearEnd = new DateTime(year, 12, 31), start1 = DateTime.Now, end1 = DateTime.Now, start2 = DateTime.Now, end2 = DateTime.Now;
            // When Z.DC is set, Z.JC replaces December 31 as the last day that counts.
            if (Z.DC)
                yearEnd = Z.JC;
            int days1 = 0, days2 = 0;
            // Day fields start at zero, so a period with missing or bad dates adds no days; V and
            // W are overwritten later from the POSITION values.
            form.Z = form.N = 0;
            form.D = form.M = 0;
            form.V = "D";
            form.W = "K";
            // Dates are eight-character yyyymmdd text. Any other length skips the period and
            // leaves months1 at -1.
            String text = UAY(form, "DATE_FROM"), toText = UAY(form, "DATE_TO");
            int months1 = -1, months2, maxDays;
            if (text.Length == 8)
            {
                if (toText.Length == 8)
                {
                    try
                    {
                        int extraMonths1 = 0;
                        // A start outside year XAL.V moves to January 1 and its earlier months go
                        // into extraMonths1. That is 12 when the start year is before XAL.A - 1,
                        // otherwise the months from the start month to December. Example: start
                        // month 09 gives 12 - 9 + 1 = 4.
                        if (!text.Substring(0, 4).Equals(XAL.V))
                        {
                            if (Convert.ToInt32(text.Substring(0, 4)) < XAL.A - 1)
                                extraMonths1 = 12;
                            else
                                extraMonths1 = 12 - Convert.ToInt32(text.Substring(4, 2)) + 1;
                            text = XAL.V + "0101";
                        }
                        // An end in year XAL.A + 1 moves to December 31 and its month number is
                        // added to the extra months. An end in any other year keeps its month and
                        // day and is dated in XAL.A.
                        if (!toText.Substring(0, 4).Equals(XAL.V))
                        {
                            if (Convert.ToInt32(toText.Substring(0, 4)) == XAL.A + 1)
                            {
                                extraMonths1 += Convert.ToInt32(toText.Substring(4, 2));
                                toText = XAL.V + "1231";
                            }
                        }
                        fromMonth = Convert.ToInt32(text.Substring(4, 2));
                        day = Convert.ToInt32(text.Substring(6, 2));
                        // An invalid month or day throws here and is handled by the outer catch.
                        start1 = new DateTime(year, fromMonth, day);
                        try
                        {
                            toMonth = Convert.ToInt32(toText.Substring(4, 2));
                            day = Convert.ToInt32(toText.Substring(6, 2));
                            end1 = new DateTime(year, toMonth, day);
                            // Days count only when the start is before the year end and the end is
                            // after the start; an end past the year end is clipped to it.
                            if (yearEnd > start1)
                                if (end1 > start1)
                                {
                                    if (end1 > yearEnd)
                                        end1 = yearEnd;
                                    TimeSpan span = end1 - start1;
                                    // The +1 counts both ends: January 1 to March 31 in a non-leap
                                    // year gives 89 + 1 = 90 days.
                                    days1 = span.Days + 1;
                                    // Example: month 01 to month 06 with no extra months gives 6 -
                                    // 1 + 1 + 0 = 6, which passes the six-month check.
                                    months1 = toMonth - fromMonth + 1 + extraMonths1;
                                    // A span under six months reports T2222_SPAN_LESS6Months and
                                    // drops its days. months1 stays set, so the period still takes
                                    // part in the overlap check.
                                    if (toMonth - fromMonth + 1 + extraMonths1 < 6)
                                    {
                                        days1 = 0;
                                        Z.NW(KKW.V, SKW.T2222_SPAN_LESS6Months);
                                        // Z.HA is saved, forced true while form.U is cleared, then
                                        // restored.
                                        bool savedFlag = Z.HA;
                                        Z.HA = true;
                                        if (!form.PA())
                                            if (!form.U.Equals(""))
                                                form.U = "";
                                        Z.HA = savedFlag;
                                    }
                                }
                        }
                        catch (Exception)
                        {
                            // A bad end date zeroes the days and clears form.U without the Z.HA
                            // wrapping.
                            days1 = 0;
                            form.U = "";
                            Z.NW(KKW.V, SKW.DateNotValid);
                        }
                    }
                    catch (Exception)
                    {
                        // A start date or year text that cannot be parsed ends up here.
                        days1 = 0;
                        form.Q = "";
                        Z.NW(KKW.V, SKW.DateNotValid);
                    }
                }
            }
            // The second period repeats the same steps on DATE_FROM_02 and DATE_TO_02, but needs
            // both texts to be eight characters in one check, and clears form.R instead of form.U.
            text = UAY(form, "DATE_FROM_02");
            toText = UAY(form, "DATE_TO_02");
            months2 = -1;
            if (text.Length == 8 && toText.Length == 8)
            {
                try
                {
                    int extraMonths2 = 0;
                    if (!text.Substring(0, 4).Equals(XAL.V))
                    {
                        if (Convert.ToInt32(text.Substring(0, 4)) < XAL.A - 1)
                            extraMonths2 = 12;
                        else
                            extraMonths2 = 12 - Convert.ToInt32(text.Substring(4, 2)) + 1;
                        text = XAL.V + "0101";
                    }
                    if (!toText.Substring(0, 4).Equals(XAL.V))
                    {
                        if (Convert.ToInt32(toText.Substring(0, 4)) == XAL.A + 1)
                        {
                            extraMonths2 += Convert.ToInt32(toText.Substring(4, 2));
                            toText = XAL.V + "1231";
                        }
                    }
                    fromMonth = Convert.ToInt32(text.Substring(4, 2));
                    day = Convert.ToInt32(text.Substring(6, 2));
                    start2 = new DateTime(year, fromMonth, day);
                    try
                    {
                        toMonth = Convert.ToInt32(toText.Substring(4, 2));
                        day = Convert.ToInt32(toText.Substring(6, 2));
                        end2 = new DateTime(year, toMonth, day);
                        if (yearEnd > start2)
                            if (end2 > start2)
                            {
                                if (end2 > yearEnd)
                                    end2 = yearEnd;
                                days2 = (end2 - start2).Days + 1;
                                months2 = toMonth - fromMonth + 1 + extraMonths2;
                                if (toMonth - fromMonth + 1 + extraMonths2 < 6)
                                {
                                    days2 = 0;
                                    Z.NW(KKW.V, SKW.T2222_SPAN_LESS6Months);
                                    bool savedFlag = Z.HA;
                                    Z.HA = true;
                                    if (!form.QA())
                                        if (!form.R.Equals(""))
                                            form.R = "";
                                    Z.HA = savedFlag;
                                }
                            }
                    }
                    catch (Exception)
                    {
                        // A bad second end date clears form.R inside the Z.HA wrapping.
                        days2 = 0;
                        bool savedFlag = Z.HA;
                        Z.HA = true;
                        if (!form.QA())
                            if (!form.R.Equals(""))
                                form.R = "";
                        Z.HA = savedFlag;
                        Z.NW(KKW.V, SKW.DateNotValid);
                    }
                }
                catch (Exception)
                {
                    // A bad second start date clears form.B when VA() is false.
                    days2 = 0;
                    bool savedFlag = Z.HA;
                    Z.HA = true;
                    if (!form.VA())
                        if (!form.B.Equals(""))
                            form.B = "";
                    Z.HA = savedFlag;
                    Z.NW(KKW.V, SKW.DateNotValid);
                }
            }
            // The overlap check runs only when both periods reached the month count.
            if (months1 != -1 && months2 != -1)
            {
                // Periods overlap when one start falls inside the other period. Example: 1 Jan to
                // 30 Jun and 1 Jun to 31 Dec overlap because start2 is after start1 and before
                // end1. Both day counts are then dropped and U and R cleared.
                if (start1 >= start2 && start1 < end2 || start2 > start1 && start2 < end1)
                {
                    days1 = 0;
                    days2 = 0;
                    Z.NW(KKW.V, SKW.T2222_AandBOverlap);
                    bool savedFlag = Z.HA;
                    Z.HA = true;
                    form.U = "";
                    form.R = "";
                    Z.HA = savedFlag;
                }
            }
            // After upper-casing, POSITION "D" puts days1 into form.Z, "K" puts it into form.D,
            // and any other value drops it; the code is stored in form.V.
            text = UAY("NAME_OFFICER", "POSITION");
            if (text.Length != 0)
                text = text.ToUpper();
            if (!text.Equals("D"))
                if (!text.Equals("K"))
                    text = "";
            form.V = text;
            if (text.Equals("D"))
                form.Z = days1;
            else if (text.Equals("K"))
                form.D = days1;
            // POSITION_2 does the same for days2, using form.N, form.M and form.W.
            text = UAY("NAME_OFFICER", "POSITION_2");
            if (text.Length != 0)
                text = text.ToUpper();
            if (!text.Equals("D"))
                if (!text.Equals("K"))
                    text = "";
            form.W = text;
            if (text.Equals("D"))
                form.N = days2;
            else if (text.Equals("K"))
                form.M = days2;
            // E totals D days and T totals K days across both periods.
            form.E = form.Z + form.N;
            form.T = form.D + form.M;
            // A total above YYA.AVY is reported with T2222DaysError under its code and cut to that
            // limit.
            maxDays = YYA.AVY;
            if (form.E > maxDays)
            {
                Z.JW(KKW.V, SKW.T2222DaysError, "D", Convert.ToString(maxDays));
                form.E = maxDays;
            }
            if (form.T > maxDays)
            {
                Z.JW(KKW.V, SKW.T2222DaysError, "K", Convert.ToString(maxDays));
                form.T = maxDays;
            }
            // Must run before OC and YF are read below, because it sets AF and VF.
            SumAttachmentAmounts(form);
            // D side at 11 per unit: 100 D days and VC 20 give FC 1100, WC 220 and KC 1320, which
            // then goes through ZVY with SC.
            form.CC = (short)form.E;
            form.FC = form.CC * 11;
            form.WC = form.VC * 11;
            form.KC = form.FC + form.WC;
            form.UC = ZVY(form.KC, form.SC);
            // K side at 5.5 per unit: 100 K days give XC 550.
            form.RC = (short)form.T;
            form.XC = form.RC * 5.5;
            form.ZC = form.NC * 5.5;
            form.GC = form.XC + form.ZC;
            form.DC = ZVY(form.GC, form.EC);
            // HC is JC capped at 20% of E.FC; E.FC 5000 caps it at 1000.
            form.JC = form.UC + form.DC;
            form.TC = E.FC;
            form.MC = form.TC * 0.2;
            form.HC = form.JC;
            if (form.HC > form.MC)
                form.HC = form.MC;
            // The K attachment total counts half: AF 700 and VF 400 give CF 700 + 200 = 900.
            form.OC = form.AF;
            form.YF = form.VF;
            form.IF = form.YF * 0.5;
            form.CF = form.OC + form.IF;
            form.FF = form.HC + form.CF;
            // FF, the capped day amount plus the attachment amount, is published in O.IY.
            O.IY = form.FF;
            return "YES";
        }
    }

    /// <summary>
    /// Fills the T657 part 1, 2, 2.1 and 3 rows and places the final part 2 amount in O.O.
    /// </summary>
    public class FVL : YYA
    {
        public FVL(XAL engine)
            : base(engine)
        {
        }
        /// <summary>
        /// First totals part 3, then builds part 1, then runs a chain of blocks. A block runs when
        /// its flag method is true or its part1 text does not start with "1". Most skipped blocks
        /// pass the running total on with their own share at zero. Both exits return "NO".
        /// </summary>
        public override String MT()
        {
            UIW schedule = ((DataRow)Z.PA.UserSchedule3.Rows[N]) as UIW;
            BOV part1 = ((DataRow)Z.PA.T657P1.Rows[N]) as BOV;
            UOV part2 = ((DataRow)Z.PA.T657P2.Rows[N]) as UOV;
            XOV part2b = ((DataRow)Z.PA.T657P2_1.Rows[N]) as XOV;
            ROV part3 = ((DataRow)Z.PA.T657P3.Rows[N]) as ROV;
            ZHV t2017 = ((DataRow)Z.PA.T2017.Rows[N]) as ZHV;
            TOV t936 = ((DataRow)Z.PA.T936.Rows[N]) as TOV;

            // Only part1, part2 and part3 must be present for the run to go on.
            if (part1 == null || part2 == null || part3 == null)
                return "NO";
            part3.EC = ZVY(part3.PY, part3.EY);
            part3.DC = ZVY(part3.KY, part3.DY);
            String suffix;
            double amount = 0, net, carried;
            // For suffixes 5 to 14, each T column is set to ZVY of the matching A and J columns
            // (T7 from A7 and J7), and the sum becomes part1.UY.
            for (int line = 5; line <= 14; line++)
            {
                suffix = Convert.ToString(line);
                net = ZVY(Convert.ToDouble(part3["A" + suffix]), Convert.ToDouble(part3["J" + suffix]));
                part3["T" + suffix] = net;
                amount += net;
            }
            part1.UY = amount;
            // QA adds OF, IA, CA, AA, WA and KA and subtracts PA, a quarter of IA and a third of
            // each of CA and AA. Example: IA 400, CA 300, AA 90, others 0 gives 400 - 100 + 300 -
            // 100 + 90 - 30 = 560. Most later blocks subtract QA from their limit.
            part3.VA = part3.AA / 3;
            part3.FA = part3.CA / 3;
            part3.YA = part3.IA * 0.25;
            part3.QA = part3.OF + part3.IA - part3.YA + part3.CA - part3.FA + part3.AA - part3.VA + part3.WA - part3.PA + part3.KA;
            // V sums three schedule fields and W two T2017 fields; K, half of their total, is one
            // cap on N.
            part1.V = schedule.IY + schedule.JY + schedule.EC;
            part1.W = t2017.Z + t2017.YY;
            part1.P = part1.V + part1.W;
            part1.L = part1.P;
            part1.K = part1.L * 0.50;
            // U is S less half of B, with B floored at 0, and N is the smaller of K and U.
            // Example: K 5000, S 8000, B 4000 gives U 6000 and N 5000.
            part1.S = schedule.TW;
            part1.B = schedule.ZW;
            if (part1.B < 0) part1.B = 0;
            part1.Q = part1.B * 0.50;
            part1.U = part1.S - part1.Q;
            part1.N = part1.K < part1.U ? part1.K : part1.U;
            // D is O.T capped at U and then floored at 0, so it ends at 0 when U is negative.
            part1.D = O.T;
            if (part1.D > part1.U) part1.D = part1.U;
            if (part1.D < 0) part1.D = 0;
            part1.M = t936.RY;
            part1.E = ZVY(part1.D, part1.M);
            part1.T = E.O;
            part1.O = part1.E + part1.T;
            part1.IY = ZVY(part1.N, part1.O);
            part1.PY = part1.N + part1.KY;
            part1.SY = part1.YY + part1.CY + part1.FY + part1.AY + part1.VY + part1.WY + part1.LY + part1.PY;
            part1.XY = part1.O;
            part1.RY = BAY("0503100i", "XDW1_D1BP_8A");
            part1.NY = part1.QY + part1.BY + part1.UY + part1.XY + part1.RY + part1.ZY;
            // GY, together with IY, later bounds the final amount in PY.
            part1.GY = ZVY(part1.SY, part1.NY);
            carried = 0;
            // First block: limit 375000 against QA through ZVY, capped at half of T2017 S plus YY.
            // Its N seeds the chain, and a skipped block sets N to 0.
            if (part1.UV() || !part1.EY.StartsWith("1"))
            {
                part2.V = 375000;
                part2.W = part3.QA;
                part2.L = ZVY(part2.V, part2.W);
                part2.K = t2017.S;
                part2.S = t2017.YY;
                part2.Q = part2.K + part2.S;
                part2.Z = part2.Q * 0.5;
                part2.N = part2.L;
                if (part2.N > part2.Z)
                    part2.N = part2.Z;
                carried = part2.N;
            }
            else
                part2.N = 0;
            // Own share CY is capped at half of T2017 S plus YY, floored at 0. N from the first
            // block, floored at 0, is added to give AY. Example: CY 3000 and N -200 give FY 0 and
            // AY 3000.
            if (part1.RV() || !part1.DY.StartsWith("1"))
            {
                part2.E = 400000;
                part2.D = part3.QA;
                part2.M = ZVY(part2.E, part2.D);
                part2.T = t2017.S;
                part2.O = t2017.YY;
                part2.YY = part2.T + part2.O;
                if (part2.YY < 0) part2.YY = 0;
                part2.IY = part2.YY * 0.5;
                part2.CY = part2.M;
                if (part2.CY > part2.IY) part2.CY = part2.IY;
                part2.FY = part2.N;
                if (part2.FY < 0) part2.FY = 0;
                part2.AY = part2.CY + part2.FY;
                carried = part2.AY;
            }
            else
            {
                part2.CY = 0;
                part2.FY = part2.N;
                if (part2.FY < 0) part2.FY = 0;
                part2.AY = part2.CY + part2.FY;
                carried = part2.AY;
            }
            // Same pattern on T2017 Z plus YY. The previous total comes from AY, but N replaces it
            // when NAY(part2.RY) is true.
            if (part1.NV() || !part1.JY.StartsWith("1"))
            {
                part2.VY = 406800;
                part2.WY = part3.QA;
                part2.LY = ZVY(part2.VY, part2.WY);
                part2.SY = t2017.Z;
                part2.QY = t2017.YY;
                part2.BY = part2.SY + part2.QY;
                if (part2.BY < 0) part2.BY = 0;
                part2.UY = part2.BY * 0.5;
                part2.XY = part2.LY;
                if (part2.XY > part2.UY) part2.XY = part2.UY;
                part2.RY = part2.AY;
                if (NAY(part2.RY)) part2.RY = part2.N;
                if (part2.RY < 0) part2.RY = 0;
                part2.ZY = part2.XY + part2.RY;
                carried = part2.ZY;
            }
            else
            {
                part2.XY = 0;
                part2.RY = part2.AY;
                if (NAY(part2.RY)) part2.RY = part2.N;
                if (part2.RY < 0) part2.RY = 0;
                part2.ZY = part2.XY + part2.RY;
                carried = part2.ZY;
            }
            // The cap is NVY of T2017 U and 0.5. In the running branch, the combined AA is also
            // held to that cap; the skipped branch passes AA on uncapped.
            if (part1.EV() || !part1.MY.StartsWith("1"))
            {
                part2.TF = 500000;
                part2.HF = part3.QA;
                part2.OF = ZVY(part2.TF, part2.HF);
                part2.YA = t2017.U;
                part2.IA = NVY(part2.YA, 0.5);
                part2.CA = part2.OF;
                if (part2.CA > part2.IA) part2.CA = part2.IA;
                part2.FA = part2.ZY;
                part2.AA = part2.CA + part2.FA;
                part2.VA = part2.AA;
                if (part2.VA > part2.IA) part2.VA = part2.IA;
                carried = part2.VA;
            }
            else
            {
                part2.CA = 0;
                part2.FA = part2.ZY;
                part2.AA = part2.CA + part2.FA;
                part2.VA = part2.AA;
                carried = part2.VA;
            }
            // From here on, the previous total comes in through carried rather than a named field.
            if (part1.JV() || !part1.TY.StartsWith("1"))
            {
                part2.NY = 412088;
                part2.GY = part3.QA;
                // This block takes its limit minus part3.QA, like its neighbours.
                part2.EY = ZVY(part2.NY, part2.GY);
                part2.DY = t2017.U;
                part2.JY = t2017.YY;
                part2.MY = part2.DY + part2.JY;
                if (part2.MY < 0) part2.MY = 0;
                part2.TY = part2.MY * 0.5;
                part2.HY = part2.EY;
                if (part2.HY > part2.TY) part2.HY = part2.TY;
                part2.OY = carried;
                part2.YC = part2.HY + part2.OY;
                carried = part2.YC;
            }
            else
            {
                part2.HY = 0;
                part2.OY = carried;
                part2.YC = part2.HY + part2.OY;
                carried = part2.YC;
            }
            // The limit is reduced by QA plus the running total YC, and the cap is half of T2017
            // U, floored at 0. NC is the smaller of that cap and YC plus the own share, while a
            // skipped block passes the sum on uncapped.
            if (part1.TV() || !part1.HY.StartsWith("1"))
            {
                part2.FC = 500000;
                part2.VC = part3.QA;
                part2.WC = ZVY(part2.FC, part2.VC + part2.YC);
                part2.KC = t2017.U;
                part2.UC = part2.KC * 0.5;
                if (part2.UC < 0) part2.UC = 0;
                part2.XC = part2.WC;
                if (part2.XC > part2.UC) part2.XC = part2.UC;
                part2.RC = part2.YC;
                part2.ZC = part2.RC + part2.XC;
                part2.NC = part2.UC;
                if (part2.NC > part2.ZC) part2.NC = part2.ZC;
                carried = part2.NC;
            }
            else
            {
                part2.XC = 0;
                part2.RC = part2.YC;
                part2.ZC = part2.RC + part2.XC;
                part2.NC = part2.ZC;
            }
            // Set after both branches because the else branch does not update carried.
            carried = part2.NC;
            // First part 2.1 block, same pattern on T2017 U plus YY, with the result in part2b.R.
            if (part1.OV() || !part1.OY.StartsWith("1"))
            {
                part2b.V = 417858;
                part2b.W = part3.QA;
                part2b.L = ZVY(part2b.V, part2b.W);
                part2b.P = t2017.U;
                part2b.K = t2017.YY;
                part2b.S = part2b.P + part2b.K;
                part2b.Q = part2b.S * 0.5;
                part2b.B = part2b.L;
                if (part2b.B > part2b.Q) part2b.B = part2b.Q;
                part2b.U = carried;
                part2b.R = part2b.B + part2b.U;
                carried = part2b.R;
            }
            else
            {
                part2b.B = 0;
                part2b.U = carried;
                part2b.R = part2b.B + part2b.U;
                carried = part2b.R;
            }
            // Also needs IVY to hold for part1.IY, part1.GY and part2b.R, each against part2b.L;
            // otherwise R passes through as YY.
            if (IVY(part1.IY, part2b.L) && IVY(part1.GY, part2b.L) && IVY(part2b.R, part2b.L)
                && (part1.YW() || !part1.YC.StartsWith("1")))
            {
                part2b.Z = 500000;
                part2b.N = part3.QA;
                part2b.E = ZVY(part2b.Z, part2b.N);
                part2b.D = t2017.U;
                part2b.M = part2b.D * 0.5;
                part2b.T = part2b.E;
                if (part2b.T > part2b.M) part2b.T = part2b.M;
                part2b.O = part2b.R;
                part2b.IY = part2b.T + part2b.O;
                part2b.YY = part2b.IY;
                if (part2b.YY > part2b.M) part2b.YY = part2b.M;
                carried = part2b.YY;
            }
            else
            {
                part2b.T = 0;
                part2b.O = part2b.R;
                part2b.IY = part2b.T + part2b.O;
                part2b.YY = part2b.IY;
                carried = part2b.YY;
            }
            // The second of these two has no else branch. When it is skipped, carried keeps
            // its last value.
            if (part1.FW() || !part1.CC.StartsWith("1"))
            {
                // The cap is NVY of T2017 U plus YY, floored at 0, and 0.5.
                part2b.CY = 424126;
                part2b.FY = part3.QA;
                part2b.AY = ZVY(part2b.CY, part2b.FY);
                part2b.VY = t2017.U;
                part2b.WY = t2017.YY;
                part2b.LY = part2b.VY + part2b.WY;
                if (part2b.LY < 0) part2b.LY = 0;
                part2b.PY = NVY(part2b.LY, 0.5);
                part2b.KY = part2b.AY;
                if (part2b.KY > part2b.PY) part2b.KY = part2b.PY;
                part2b.SY = carried;
                part2b.QY = part2b.KY + part2b.SY;
                carried = part2b.QY;
            }
            else
            {
                // QY still takes carried here, so the next block's GY reads it.
                part2b.KY = 0;
                part2b.SY = carried;
                part2b.QY = part2b.KY + part2b.SY;
            }
            // Mirrors the earlier 500000 block: DY is the smaller of half of T2017 U and the own
            // share plus QY.
            if (part1.VW() || !part1.FC.StartsWith("1"))
            {
                part2b.BY = 500000;
                part2b.UY = part3.QA;
                part2b.XY = ZVY(part2b.BY, part2b.UY);
                part2b.RY = t2017.U;
                part2b.ZY = part2b.RY * 0.5;
                part2b.NY = part2b.XY;
                if (part2b.NY > part2b.ZY) part2b.NY = part2b.ZY;
                part2b.GY = part2b.QY;
                part2b.EY = part2b.NY + part2b.GY;
                part2b.DY = part2b.ZY;
                if (part2b.DY > part2b.EY) part2b.DY = part2b.EY;
                carried = part2b.DY;
            }
            // The limit is reduced by QA plus carried. AF is half the sum of three schedule and
            // two T2017 fields, floored at 0 and capped at DC, and WF adds carried.
            if (part1.LW() || !part1.VC.StartsWith("1"))
            {
                part2.GC = 433456;
                part2.EC = part3.QA;
                part2.DC = ZVY(part2.GC, part2.EC + carried);
                part2.JC = schedule.IY;
                part2.MC = schedule.JY;
                part2.TC = schedule.EC;
                part2.HC = t2017.U;
                part2.OC = t2017.YY;
                part2.IF = part2.JC + part2.MC + part2.TC + part2.HC + part2.OC;
                if (part2.IF < 0)
                    part2.IF = 0;
                part2.YF = part2.IF * 0.5;
                part2.AF = part2.YF;
                if (part2.AF > part2.DC)
                    part2.AF = part2.DC;
                part2.VF = carried;
                part2.WF = part2.AF + part2.VF;
            }
            else
            {
                part2.AF = 0;
                part2.VF = carried;
                part2.WF = part2.AF + part2.VF;
            }
            // The final block needs IVY to hold for part1.IY, part1.GY and WF, each against
            // part2.DC.
            if (IVY(part1.IY, part2.DC) && IVY(part1.GY, part2.DC) && IVY(part2.WF, part2.DC))
            {
                part2.PF = 500000;
                part2.KF = part3.QA;
                part2.SF = ZVY(part2.PF, part2.KF + part2.WF);
                part2.QF = schedule.JY;
                part2.BF = schedule.EC;
                part2.UF = t2017.U;
                part2.XF = part2.QF + part2.BF + part2.UF;
                if (part2.XF < 0) part2.XF = 0;
                part2.RF = part2.XF * 0.5;
                part2.DF = part2.RF;
                if (part2.DF > part2.SF) part2.DF = part2.SF;
                part2.JF = part2.WF;
                part2.MF = part2.DF + part2.JF;
                // The amount is the smallest of part1.IY, part1.GY and MF: IY 7000, GY 5000 and MF
                // 6000 give 5000.
                amount = part1.IY;
                if (amount > part1.GY) amount = part1.GY;
                if (amount > part2.MF) amount = part2.MF;
                // PY takes the amount when OVY(part2, "STATUS_REQUIRED") is false. Otherwise the
                // stored PY stays, cut down to the amount unless Z.WA is set.
                if (!OVY(part2, "STATUS_REQUIRED"))
                    part2.PY = amount;
                if (!Z.WA && part2.PY > amount)
                    part2.PY = amount;
            }
            else
            {
                // In the skipped final block its fields are zeroed and WF takes MF's place in the
                // minimum.
                part2.GF = 0;
                part2.XF = 0;
                part2.SF = 0;
                part2.MF = 0;
                amount = part1.IY;
                if (amount > part1.GY) amount = part1.GY;
                if (amount > part2.WF) amount = part2.WF;
                if (!OVY(part2, "STATUS_REQUIRED"))
                    part2.PY = amount;
                if (!Z.WA)
                {
                    if (part2.PY > amount)
                        part2.PY = amount;
                }
            }
            // The part 2 result PY is published in O.O.
            O.O = part2.PY;
            return "NO";
        }
    }
}
