/*
 * Computes month counts, a prorated exemption, yes/no tests and form totals for one record,
 * reading the user-info, T4, T4AP, FS8, FS13 and related tables through Z.PA and writing results
 * into ZY, T and a JIW form row. UBY derives a month count from age, birth month, start and stop
 * dates and tax-year data, and scales IA into an exemption along the way. XBY and RBY are yes/no
 * tests over the same tables. ZBY totals per-row amounts, caps them at YA and fills the form's
 * derived fields. GBY splits row amounts into owned and other totals in ZY. Several methods
 * overwrite shared ZY fields, so the order in which they run decides what later readers of ZY see.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class CYA : UFL
    {
        /// <summary>
        /// Builds the month count in layers. It starts from 12, or the tax-year month, and applies
        /// age rules: under 18 gives 0, 18 gives the months after the birth month, 65–70 with a
        /// start or stop index gives that index, and over 70 gives 0. For ages 60–70 it prorates
        /// the exemption. If any T4AP row has a nonzero off value, it may replace the count with
        /// maxMonths minus the largest off value. An exception in the main block is swallowed, so
        /// the out values keep whatever had been set by then.
        /// </summary>
        private int UBY(bool checkT4, bool skipProration, out bool monthsSet,
        out double exemption, out int limitMonths, out bool priorYearStart, out int monthIndex)
        {
            int months = 0;
            monthsSet = false;
            bool useTaxYear = PSY;
            int taxMonth = 0;
            limitMonths = 12;
            int age = VAY();
            priorYearStart = false;
            bool electedOut = false;
            monthIndex = -1;
            string birthDate;

            if (useTaxYear)
            {
                // The text is read as a four-digit year followed by a two-digit month. The month
                // is used only when the year equals XAL.A; otherwise the calendar-year path is
                // taken. For example, a month part of "07" gives taxMonth 7.
                string taxYearText = Z.YW((DataTable)Z.PA.UserInfo,
                JVL.V(14394)).ToString();
                int year = System.Convert.ToInt32(taxYearText.Substring(0, 4));
                int month = System.Convert.ToInt32(taxYearText.Substring(4, 2));

                if (year == XAL.A)
                {
                    taxMonth = month;
                    monthIndex = month;
                }
                else
                {
                    useTaxYear = false;
                }
            }

            // Exemption starts at the full IA and changes only in the proration block for ages
            // 60–70.
            exemption = IA;
            birthDate = Z.PA.UserInfo.Rows[0][
            JVL.V(14900)].ToString();

            try
            {

                RDV row = Z.PA.FS8.Rows[N] as RDV;

                // Start and stop months are cleared on the FS8 row itself, so the change outlasts
                // this call.
                if ((age < 65 || age > 70) || BV)
                {
                    row.M = 0;
                    row.O = 0;
                }

                int startMonth = row.M;

                int stopMonth = row.O;

                // With no stop month, DA false and OVY(row.E) true, startMonth is forced to 1 and
                // electedOut is set. Later this zeroes months and is reported as priorYearStart.
                if (stopMonth == 0)
                {
                    if (!row.DA())
                    {
                        if (OVY(row.E))
                        {
                            startMonth = 1;
                            electedOut = true;
                        }
                    }
                }

                YWY();

                int startIndex = -1;

                // startIndex of -1 means no start is known.
                if (startMonth > 0)
                {
                    startIndex = startMonth;
                }

                int stopIndex = stopMonth;

                if (!row.PV())
                {
                    // YY is taken as an 8-character date: the first four characters are compared
                    // with XAL.V and the next two are read as a month. On a match, startIndex is
                    // that month plus one, so "03" gives 4. An earlier explicit startMonth wins,
                    // and monthIndex keeps the date-derived month.
                    if (row.YY.Length == 8)
                    {
                        if (row.YY.Substring(0, 4).Equals(XAL.V))
                        {
                            startIndex = System.Convert.ToInt32(
                            row.YY.Substring(4, 2)) + 1;

                            if (startMonth > 0 && startMonth < startIndex)
                            {
                                monthIndex = startIndex - 1;
                                startIndex = startMonth;
                            }
                            else if (row.M > 0 && startMonth >= startIndex)
                            {
                                row.M = 0;
                            }
                        }
                        else
                        {
                            // A date in another year counts as a prior-year start only when it
                            // parses to a year after 2010 and before XAL.A. That start gives index
                            // 0 and clears row.M.
                            int startYear = -1;

                            if (System.Int32.TryParse(
                            row.YY.Substring(0, 4), out startYear)
                            && startYear < XAL.A && startYear > 2010)
                            {
                                priorYearStart = true;
                                startIndex = 0;
                                row.M = 0;
                            }
                        }
                    }
                }
                if (!row.SV())
                {
                    if (row.CY.Length == 8)
                    {
                        // The stop date is read the same way. monthIndex becomes 13 - stopIndex,
                        // so month "09" gives stopIndex 10 and monthIndex 3. An earlier explicit
                        // stop month keeps row.O; otherwise row.O is cleared.
                        if (row.CY.Substring(0, 4).Equals(XAL.V))
                        {
                            stopIndex = System.Convert.ToInt32(
                            row.CY.Substring(4, 2)) + 1;

                            if (stopIndex >= 1)
                            {
                                monthIndex = 13 - stopIndex;
                            }

                            if (stopMonth > 0 && stopMonth < stopIndex)
                            {
                                stopIndex = row.O;
                            }
                            else if (stopMonth > 0 && stopMonth >= stopIndex)
                            {
                                row.O = 0;
                            }
                        }
                    }
                }
                // Turns indexes into a count. A stop index gives 13 - stopIndex, so 10 gives 3.
                // Otherwise a start index is decremented, so 4 becomes 3. Anything outside -1..12
                // is reset to -1.
                if (stopIndex >= 1)
                {
                    startIndex = 13 - stopIndex;
                }
                else if (startIndex >= 1)
                {
                    startIndex--;
                }
                if (startIndex > 12 || startIndex < -1)
                {
                    startIndex = -1;
                }

                int maxMonths = 12;
                months = 12;

                if (useTaxYear)
                {
                    months = taxMonth;
                }

                // At age 70, months is capped at the birth month: birth month 5 allows at most 5.
                if (age == 70)
                {
                    int birthMonth = System.Convert.ToInt32(
                    birthDate.Substring(4, 2));

                    if (months > birthMonth)
                    {
                        months = birthMonth;
                    }
                }

                if (age < 18)
                {
                    limitMonths = months = 0;
                    monthsSet = true;
                }
                else if (age == 18)
                {
                    int remaining = 12 - System.Convert.ToInt32(
                    birthDate.Substring(4, 2));

                    if (months > remaining)
                    {
                        months = remaining;
                    }

                    limitMonths = months;
                    monthsSet = true;
                }
                else if (age >= 65 && age <= 70 && !(startIndex == -1) | priorYearStart | electedOut)
                {
                    if (electedOut)
                    {
                        months = 0;
                        maxMonths = 0;
                    }
                    else
                    {
                        months = startIndex;
                        maxMonths = months;
                    }

                    monthsSet = true;
                }
                else if (age > 70)
                {
                    months = 0;
                    monthsSet = true;
                }
                else if (useTaxYear)
                {
                    if (taxMonth < months)
                    {
                        months = taxMonth;
                    }

                    months -= QVY((DataTable)Z.PA.UserT4AP,
                    JVL.V(4699));

                    if (months < 0)
                    {
                        months = 0;
                    }

                    monthIndex = months;
                    limitMonths = months;
                    monthsSet = true;
                }
                else if (age < 70)
                {
                    months = 0;
                }
                // Proration uses ratio = (activeMonths - monthsOff) / 12. For example, in the
                // calendar year with monthsIn 2 and monthsOff 1, active is 10 and ratio is 0.75.
                // If pension plus extra stays within SF × 0.75, the exemption is IA × 0.75.
                // Otherwise the excess is added, capped at IA × (monthsIn - deductMonths) / 12.
                if (age >= 60 && age <= 70 && !skipProration)
                {
                    double monthsOff = QVY((DataTable)Z.PA.UserT4AP,
                    JVL.V(4275));

                    double monthsIn = QVY((DataTable)Z.PA.UserT4AP,
                    JVL.V(4699));

                    double activeMonths = 12 - monthsIn;

                    if (useTaxYear)
                    {
                        activeMonths = months - monthsIn;
                    }

                    double minMonths = 0;

                    if (useTaxYear)
                    {
                        minMonths = taxMonth;
                    }
                    else if ((age == 70 && !skipProration))
                    {
                        int birthMonthAt70 = System.Convert.ToInt32(
                        birthDate.Substring(4, 2));

                        minMonths = 12 - birthMonthAt70;
                    }

                    double ratio = (activeMonths - monthsOff) / 12;

                    double pensionAmount = SVY((DataTable)Z.PA.T4,
                    JVL.V(4686));

                    double extra = PQY;

                    if ((pensionAmount + extra) <= SF * ratio)
                    {
                        exemption = IA * ratio;
                    }
                    else
                    {
                        double excludedMonths = 0;

                        if (startIndex > -1)
                        {
                            excludedMonths = 12 - startIndex;
                        }

                        double excess = (pensionAmount + extra) - (SF * ratio);
                        double deductMonths = excludedMonths;

                        if (excludedMonths < minMonths)
                        {
                            deductMonths = minMonths;
                        }

                        double cap = IA * (monthsIn - deductMonths) / 12;
                        double addition = excess;

                        if (excess > cap)
                            addition = cap;

                        if (addition > 0 && ratio > 0)
                            exemption = IA * ratio + addition;
                    }
                    // The final clamps keep the exemption at most IA, and a negative result is
                    // replaced by IA.
                    if (exemption > IA)
                        exemption = IA;
                    if (exemption < 0)
                        exemption = IA;
                }

                // Takes the largest off and in values over all T4AP rows. A row whose value is
                // null is skipped, and a row that fails conversion is dropped by the empty catch.
                // The maxima are published to ZY.IA and ZY.YA.
                int maxOff = 0;
                int maxIn = 0;
                DataTable table = Z.PA.UserT4AP;
                DataColumn offColumn =
                table.Columns[JVL.V(4275)];

                DataColumn inColumn =
                table.Columns[JVL.V(4699)];

                if (table != null)
                {

                    for (int i = 0;

                    i < table.Rows.Count;

                    i++)
                    {
                        try
                        {
                            if (!table.Rows[i].IsNull(offColumn))
                            {
                                int offValue = System.Convert.ToInt32(
                                table.Rows[i][offColumn.Ordinal]);

                                if (offValue > maxOff)
                                    maxOff = offValue;
                            }

                            if (!table.Rows[i].IsNull(inColumn))
                            {
                                int inValue = System.Convert.ToInt32(
                                table.Rows[i][inColumn.Ordinal]);

                                if (inValue > maxIn)
                                    maxIn = inValue;
                            }
                        }
                        catch (System.Exception)
                        {

                        }
                    }
                }

                ZY.IA = maxOff;
                ZY.YA = maxIn;

                int offMonths = maxOff;

                if (age >= 70 && !skipProration)
                {
                    offMonths = maxOff;
                }

                // When an off month exists, two field pairs are tried in turn; checkT4 false skips
                // the T4 test. With maxMonths 12 and 3 off months, months becomes 9, clamped at 0.
                // At age 70 with startIndex 0 and months not 12, months is left alone but
                // monthsSet is still true.
                if (offMonths != 0)
                {
                    double userAmount =
                    SVY((DataTable)Z.PA.UserT4AP, JVL.V(4686)) +
                    SVY((DataTable)Z.PA.UserT4AP, JVL.V(3726));

                    double t4Amount =
                    SVY((DataTable)Z.PA.T4, JVL.V(3726));

                    bool applied = false;

                    if (RAY(userAmount))
                    {
                        if (RAY(t4Amount) || !checkT4)
                        {
                            if ((age != 70 || startIndex != 0 || months == 12))
                            {
                                limitMonths = months = maxMonths - offMonths;

                                if (months < 0)
                                {
                                    limitMonths = months = 0;
                                }
                            }

                            monthsSet = true;
                            applied = true;
                        }
                    }

                    if (!applied)
                    {
                        userAmount =
                        SVY((DataTable)Z.PA.UserT4AP, JVL.V(3726));

                        t4Amount =
                        SVY((DataTable)Z.PA.T4, JVL.V(4727));

                        if (RAY(userAmount))
                        {
                            if (RAY(t4Amount) || !checkT4)
                            {
                                limitMonths = months = maxMonths - offMonths;

                                if (months < 0)
                                {
                                    limitMonths = months = 0;
                                }

                                monthsSet = true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }

            // An elected-out record is reported through priorYearStart.
            if (electedOut)
            {
                priorYearStart = true;
            }

            return months;
        }

        /// <summary>
        /// Under 70 with no positive T4AP month value, this returns false at once. When both
        /// checkT4 and both are set, it returns true. Otherwise it checks the combinations of the
        /// T4 field flags, a holder flag, a multiplicity count and FS10 eligibility below, in
        /// order.
        /// </summary>
        private bool XBY(bool checkT4, bool both)
        {

            if (!(SVY((DataTable)Z.PA.UserT4AP, JVL.V(4699)) > 0))
            {
                if (VAY() < 70)
                {
                    return false;
                }
            }

            if (checkT4 && both)
            {
                return true;
            }

            bool hasFirst = RAY(SVY((DataTable)Z.PA.T4, JVL.V(3726))) ||
            ZY.WC == 5;

            bool hasSecond = RAY(SVY((DataTable)Z.PA.T4, JVL.V(4727)));

            bool hasHolder = RAY(BAY((DataTable)Z.PA.FS8, JVL.V(1583)));

            // multiple is true when the five YY counters sum to more than one, or when a holder is
            // present.
            bool multiple = ((YY.RY + YY.DY + YY.MY +
                    YY.HY + YY.FC) > 1) || hasHolder;

            bool eligible = (BAY((DataTable)Z.PA.FS10, JVL.V(14923)) > 1) || hasHolder;

            if (hasFirst && hasSecond)
            {
                return true;
            }

            if (checkT4 && hasSecond)
            {
                return true;
            }

            if (!checkT4 && hasSecond && multiple)
            {
                return true;
            }

            if (checkT4 && hasFirst && eligible)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scans the XVY rows and skips those where NAY of the two-field total is true. Each
        /// remaining row is a match or not, and matchFound and otherFound stay true once set. The
        /// result is true when both kinds exist, when BV is set and a non-match exists, or when BV
        /// is clear and a match exists.
        /// </summary>
        private bool RBY
        {
            get
            {
                DataRowCollection rows =
                XVY(JVL.V(1223));

                bool matchFound = false;
                bool otherFound = false;

                foreach (DataRow row in rows)
                {
                    double total = Convert.ToDouble(row[JVL.V(4686)]) +
                    Convert.ToDouble(row[JVL.V(6346)]);

                    if (!NAY(total))
                    {
                        bool matches = PVY(row[JVL.V(5463)].ToString()).Equals(
                        JVL.V(1256)) && NAY(
                        Convert.ToDouble(row[JVL.V(3726)]));

                        if (!matchFound)
                        {
                            matchFound = matches;
                        }

                        if (!otherFound)
                        {
                            otherFound = !matches;
                        }
                    }
                }

                if (otherFound && matchFound)
                {
                    return true;
                }

                if (BV && otherFound)
                {
                    return true;
                }

                if (!BV && matchFound)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Fills the JIW form row at N and the T and ZY totals. Nothing happens when that row is
        /// missing or EC is set.
        /// </summary>
        private void ZBY(bool checkT4)
        {

            JIW form = Z.PA.UserT2204.Rows[N] as JIW;

            if (form == null)
            {
                return;
            }

            if (EC)
            {
                return;
            }

            double amount =
            SVY((DataTable)Z.PA.T4, JVL.V(3109));

            if (NAY(amount))
            {
                amount =
                SVY((DataTable)Z.PA.T4, JVL.V(4686)) +
                SVY((DataTable)Z.PA.T4, JVL.V(1228));
            }

            double total = 0;
            DataRowCollection rows = XVY(JVL.V(1223));
            bool stopped = false;
            double extra = 0;
            double spouseAmount = 0;

            // Each row contributes field 3109, or fields 4686 plus 1228 when NAY(3109) holds.
            // Stopped rows contribute 0. extra gathers 3109 amounts from rows meeting the three
            // nested field tests. When checkT4 is false, field 3774 is summed into spouseAmount
            // from rows that are not stopped, or from all rows when the FS13 flag is nonzero.
            foreach (DataRow row in rows)

            {
                stopped = OVY(row, JVL.V(6376));

                amount =
                Convert.ToDouble(row[JVL.V(3109)]);

                if (RAY(amount))
                {
                    if (NAY(Convert.ToDouble(row[JVL.V(4686)])))
                    {
                        if (RAY(Convert.ToDouble(row[JVL.V(13259)])))
                        {
                            if (NAY(
                            Convert.ToDouble(row[JVL.V(14930)])))
                            {
                                extra += amount;
                            }
                        }
                    }
                }

                if (NAY(amount))
                {
                    amount = Convert.ToDouble(row[JVL.V(4686)]) +
                    Convert.ToDouble(row[JVL.V(1228)]);
                }

                if (stopped)
                    amount = 0;

                total += amount;

                if (!checkT4)
                {
                    if (!stopped || (int)BAY(
                    (DataTable)Z.PA.FS13, JVL.V(14943))
                    != 0)
                    {
                        spouseAmount += Convert.ToDouble(row[JVL.V(3774)]);
                    }
                }
            }

            // total is capped at YA. stopped now holds only the last row's value, and when
            // NAY(total) holds with it, ZY.SC gets 1 rather than the total.
            total = total > YA ? YA : total;
            T.CY = total;

            if (NAY(total) && stopped)
            {
                ZY.SC = 1d;
            }
            else
            {
                ZY.SC = total;
            }

            // T.FY is zeroed once total reaches YA. It is replaced by ZVY(YA, total) when the room
            // left below YA is smaller than it.
            T.FY =
            SVY((DataTable)Z.PA.T4, JVL.V(14930)) + extra;

            if (total >= YA)
            {
                T.FY = 0;
            }
            else if (YA - total < T.FY)
            {
                T.FY = ZVY(YA, total);
            }

            // form.YY = M + O + IY is capped at YA and set to 0 below CA. When NAY(form.YY) holds,
            // form.M is cleared.
            form.M = total;
            QDV claimRow = Z.PA.FS13.Rows[N] as QDV;
            form.O = claimRow.P;
            form.T = form.O + form.IY;
            form.YY = form.M + form.T;
            form.YY = form.YY > YA ? YA : form.YY;
            form.YY = form.YY < CA ? 0 : form.YY;

            if (NAY(form.YY))
            {
                form.M = 0;
            }

            form.CY = form.LY = SVY(
            (DataTable)Z.PA.T4, JVL.V(4753));

            ZY.WF = form.CY;
            ZY.VF = 0;

            // Without checkT4, spouseAmount is added into form.CY and form.LY and recorded in
            // ZY.VF.
            if (!checkT4)
            {
                ZY.VF = spouseAmount;
                form.CY += spouseAmount;
                form.LY = form.CY;
            }

            form.FY = claimRow.E;
            form.AY = form.CY + form.FY;
            form.VY = ZVY(form.YY, CA);
            form.WY = ZVY(form.AY, form.VY);
            double baseAmount = form.M;

            // Base amounts under 2000 count as 0 before NVY applies the rate. FA with cap AA is
            // used without checkT4, and VA with cap WA with it.
            if (baseAmount < 2000d)
                baseAmount = 0;

            if (!checkT4)
            {
                form.PY = NVY(baseAmount, FA);

                if (form.PY > AA)
                    form.PY = AA;
            }
            else
            {
                form.PY = NVY(baseAmount, VA);
                if (form.PY > WA)
                    form.PY = WA;
            }

            form.KY = ZVY(form.LY, form.PY);
            form.SY = form.KY > form.WY ? form.KY : form.WY;
            // adjustment starts as the least of VY, LY and PY, then is capped at ZVY(CY, SY).
            amount = form.VY > form.LY ? form.LY : form.VY;
            amount = form.PY > amount ? amount : form.PY;
            double remaining = ZVY(form.CY, form.SY);

            if (amount > remaining)
            {
                amount = remaining;
            }

            double adjustment = amount;

            // T.YY is form.SY capped at form.LY, but only when SY exceeds 1 and Z.DC is clear;
            // otherwise it is 0.
            if (form.SY > 1d && !Z.DC)
            {
                T.YY = form.SY;

                if (form.SY > form.LY)
                {
                    T.YY = form.LY;
                }
            }
            else
            {
                T.YY = 0d;
            }

            // When M and T are positive, YY is above 2000, WY is below 2000 and Z.DC is clear,
            // T.YY becomes ZVY(2000, YY - AY) capped at form.CY, and adjustment is recomputed from
            // it.
            if (form.M > 0d)
            {
                if (form.T > 0d)
                {
                    if (form.YY > 2000d)
                    {
                        if (form.WY < 2000d)
                        {
                            if (!Z.DC)
                            {
                                double limit = ZVY(
                                2000d, form.YY - form.AY);

                                if (limit > form.CY)
                                {
                                    limit = form.CY;
                                }

                                T.YY = limit;
                                adjustment = ZVY(form.CY, limit);
                            }
                        }
                    }
                }
            }

            RVY(JVL.V(3036), JVL.V(14954), adjustment);

            // Without checkT4, a spouse amount where NAY is false sends adjustment to ZY.AF;
            // otherwise it goes to ZY.FF. The checkT4 path also clears ZY.VF.
            if (!checkT4)
            {
                if (!NAY(ZY.VF))
                {
                    ZY.FF = 0d;
                    ZY.AF = adjustment;
                    return;
                }

                ZY.FF = adjustment;
                ZY.AF = 0d;
            }
            else
            {
                ZY.FF = adjustment;
                ZY.AF = 0d;
                ZY.VF = 0d;
            }
        }

        /// <summary>
        /// Walks T2124P1 and T2124P2 in step by index and returns the second table's U for the
        /// first row where EAY(first.DC, value) holds. It returns 0 when no row matches or a row is
        /// not of the expected type.
        /// </summary>
        private double NBY(double value)
        {

            for (int i = 0;

            i < Z.PA.T2124P1.Rows.Count;

            i++)
            {

                HHV first = Z.PA.T2124P1.Rows[i] as HHV;

                OHV second = Z.PA.T2124P2.Rows[i] as OHV;

                if (first == null || second == null)
                    return 0d;

                if (EAY(first.DC, value))
                    return second.U;
            }

            return 0d;
        }

        /// <summary>
        /// Splits the XVY row amounts into owned and other sums, each row capped at SF, and stores
        /// them in ZY.ZY and ZY.NY. The out totals are taken before the sentinel adjustments that
        /// follow.
        /// </summary>
        private void GBY(int age, int optionA, int optionB,

        out double otherTotal, out double ownedTotal)
        {
            double amount = 0;
            double sum = 0;
            bool stopFlag = false;
            double ownedMin = 0;
            double otherMin = 0;
            double ownedSum = 0;
            double otherSum = 0;
            bool hasOwned = false;
            ZY.TY = 0;
            otherTotal = 0;
            ownedTotal = 0;

            DataRowCollection rows = XVY(JVL.V(1223));

            bool positive = false;

            for (int i = 0; i < rows.Count; i++)
            {
                DataRow row;

                // A row that cannot be fetched is skipped.
                try
                {
                    row = rows[i];
                }
                catch (System.Exception)
                {
                    continue;
                }

                WOV record = row as WOV;
                double firstValue = record.B;
                double secondValue = record.Q;

                // A row is owned when PVY of field 5463 equals the JVL.V(1256) value and either B
                // is positive, or NAY(Q) holds and S exceeds 1.
                bool owned = PVY(row[JVL.V(5463)].ToString()).Equals(
                JVL.V(1256)) &&
                (firstValue > 0d || (NAY(secondValue) && record.S > 1d));

                if (!hasOwned & owned)
                {
                    hasOwned = true;
                }

                double extra = record.S;

                extra += record.YC;
                // A row flagged by OVY contributes 0. stopFlag keeps the flag of the last row
                // whose extra passes RAY.
                bool alwaysStop = OVY(row, JVL.V(6359));

                if (RAY(extra))
                {
                    stopFlag = alwaysStop;
                }

                amount = 0;

                if (owned)
                {
                    // Owned rows first take N from the RL1 row at the same index; any failure
                    // there leaves 0, which then falls back to the row's own N.
                    if (i < Z.PA.RL1.Rows.Count)
                    {
                        try
                        {
                            amount = (Z.PA.RL1.Rows[i] as FTV).N;
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }

                if (NAY(amount))
                {
                    amount = record.N;
                }

                // positive is latched, so it reflects whether any row had an amount above 1.
                positive = positive || amount > 1d;

                if (NAY(amount) && !alwaysStop)
                {
                    amount += extra;
                }

                if (alwaysStop)
                    amount = 0;

                // The unadjusted sum counts a row when B or Q is positive, or when age is 18–70.
                if (firstValue > 0d || secondValue > 0d ||
                    (age >= 18 && age <= 70))
                {
                    sum += amount;
                }

                // Rows for ages under 18, and other rows over 70, are zeroed before they reach the
                // split sums.
                if (age < 18 || (!owned && age > 70))
                {
                    amount = 0;
                    extra = 0;
                }

                if (extra > SF)
                    extra = SF;

                if (amount > SF)
                    amount = SF;

                if (owned)
                {
                    ownedSum += amount;
                }
                else
                {
                    otherSum += amount;
                }
            }

            // When WC is 5, the sums are floored at 0, since both minimums stay 0. A negative
            // other sum of -5 becomes 0.
            if (ZY.WC == 5)
            {
                ZY.NY = otherSum > otherMin ? otherSum : otherMin;

                ZY.ZY = ownedSum > ownedMin ? ownedSum : ownedMin;
            }
            else
            {
                ZY.NY = otherSum;
                ZY.ZY = ownedSum;
                if (ZY.NY > otherSum)
                    ZY.NY = otherSum;
                if (ZY.ZY > ownedSum)
                    ZY.ZY = ownedSum;
            }

            ZY.DF = 0;
            ZY.JF = 0;
            otherTotal = ZY.NY;
            ownedTotal = ZY.ZY;

            bool flag =
            LVY;

            // ZY.TY is set to 1 rather than the sum when NAY(sum) holds and the last flagged row
            // stopped.
            if (NAY(sum) && stopFlag)
            {
                ZY.TY = 1d;
            }
            else
            {
                ZY.TY = sum;
            }

            if (RAY(ZY.TY))
            {
                ZY.DF =
                Z.KW((DataTable)Z.PA.T4, JVL.V(4727));

                ZY.JF =
                Z.KW((DataTable)Z.PA.T4, JVL.V(3726));
            }

            if (ZY.TY > SF)
            {
                ZY.TY = SF;
            }

            // Setting JF to 0.01 makes the next check keep NY instead of zeroing it.
            if ((NAY(ZY.JF) && !NAY(ZY.NY)) & flag)
            {
                ZY.JF = 0.01;
            }

            if (NAY(ZY.JF))
            {
                ZY.NY = 0d;
            }
            else if (NAY(ZY.NY))
            {
                ZY.NY = 1d;
            }

            // NY and ZY are zeroed when their T4 partner field is NAY, and raised to 1 when they
            // are NAY themselves. ZY is raised only if no row amount exceeded 1.
            if (NAY(ZY.DF))
            {
                ZY.ZY = 0d;
            }
            else if (NAY(ZY.ZY) && !positive)
            {
                ZY.ZY = 1d;
            }

            // With BV, ZY is raised to 1 when DF and NY both pass RAY and either flag or FC
            // passes. Without BV, NY is raised the same way from JF and ZY, with flag, FC or VC.
            if (BV)
            {
                if (NAY(ZY.ZY))
                {
                    if (RAY(ZY.DF))
                    {
                        if (RAY(ZY.NY))
                        {
                            if (flag || RAY(ZY.FC))
                            {
                                ZY.ZY = 1d;
                            }
                        }
                    }
                }
            }

            if (!BV)
            {
                if (NAY(ZY.NY))
                {
                    if (RAY(ZY.JF))
                    {
                        if (RAY(ZY.ZY))
                        {
                            if (flag || (RAY(ZY.FC) || RAY(ZY.VC)))
                            {
                                ZY.NY = 1d;
                            }
                        }
                    }
                }
            }

            // Any owned row guarantees ZY is at least 1, and a nonzero ZY in turn gives DF at
            // least 0.01.
            if (hasOwned)
            {

                if (NAY(ZY.ZY))
                    ZY.ZY = 1d;
            }

            if (RAY(ZY.ZY))
            {

                if (NAY(ZY.DF))
                    ZY.DF = 0.01;
            }
        }

        /// <summary>
        /// Truncates toward zero at six decimals: 1.23456789 gives 1.234567 and -1.23456789 gives
        /// -1.234567.
        /// </summary>
        protected double EBY(double value)
        {
            double factor = 1000000;
            return (int)System.Math.Truncate(factor * value) / factor;
        }

        /// <summary>
        /// Same truncation at five decimals: 1.23456789 gives 1.23456.
        /// </summary>
        protected double DBY(double value)
        {
            double factor = 100000;
            return (int)System.Math.Truncate(factor * value) / factor;
        }
    }
}
