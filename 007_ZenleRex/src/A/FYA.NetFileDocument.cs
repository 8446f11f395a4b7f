/*
 * Works out stored numbers, dependant totals and lookup codes for the XML document that TT builds.
 * YEY reads and writes one stored value, and FEY and AEY walk the same dependant rows with
 * different filters. TT sets the shared flags and values that DNY reads, then puts them back once
 * DNY returns.
 */
using System;
using System.Data;
using System.Xml;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using static ZenleRex.TaxEngine2019.TaxQCDataRep;

namespace A
{
    public partial class FYA : WFL
    {
        public int YEY
        {
            // The stored text is read first. Its base is then offset by the integer parsed from
            // IEY + JVL.V(211), or by 11000000 when that text does not parse.
            get
            {
                string stored = ApplicationStorage.T(JVL.V(23890));
                int seed, suffix;
                // On first use the seed is saved before any offset from IEY is added, so later
                // reads add the offset to 111111 plus the first suffix. A failed parse leaves the
                // seed at 111111, with no 11000000 fallback.
                if (stored == null || stored.Equals(string.Empty))
                {
                    seed = 111111;
                    suffix = 0;
                    if (int.TryParse(IEY + JVL.V(211), out suffix))
                    {
                        seed = seed + suffix;
                    }
                    ApplicationStorage.O(JVL.V(23890), Convert.ToString(seed));
                    return seed;
                }
                else
                {
                    int number, offset;
                    if (int.TryParse(stored, out number))
                    {
                        offset = 0;
                        if (int.TryParse(IEY + JVL.V(211), out offset))
                        {
                            number = number + offset;
                        }
                        else
                        {
                            number = number + 11000000;
                        }
                        return number;
                    }
                    else
                    {
                        // Stored text that does not parse gives a fresh random base from 111111 to
                        // 999998 on every read, and nothing is written back.
                        number = new Random().Next(111111, 999999);
                        int extra = 0;
                        if (int.TryParse(IEY + JVL.V(211), out extra))
                        {
                            number = number + extra;
                        }
                        else
                        {
                            number = number + 11000000;
                        }
                        return number;
                    }
                }
            }
            set
            {
                // The value is fitted to exactly eight characters. For example, 1234 becomes
                // "00001234" and 123456789 keeps its last eight, "23456789".
                string text = Convert.ToString(value);
                if (text.Length > 8)
                {
                    text = text.Substring(text.Length - 8);
                }
                else if (text.Length < 8)
                {
                    text = text.PadLeft(8, '0');
                }
                // The first two of the eight characters are replaced by the JVL.V(697) text, so
                // "00001234" is stored as that text followed by "001234".
                text = JVL.V(697) + text.Substring(2);
                ApplicationStorage.O(JVL.V(23890), Convert.ToString(text));
            }
        }

        public void CEY()
        {
            // GP is rebuilt from NP on every call rather than appended to, so repeated calls give
            // the same result.
            if (!RK.EYY())
            {
                if (RK.NP.Length != 0)
                {
                    RK.GP = JVL.V(23903) + RK.NP;
                }
            }
        }

        private double FEY
        {
            get
            {
                double total = 0;
                // Rows that are RC or NC, or that have no date text, add nothing to the total.
                foreach (DataRow row in Z.PA.Dependant.Rows)
                {
                    OEV dependant = row as OEV;
                    if (!dependant.RC())
                    {
                        if (!dependant.NC())
                        {
                            string dateText = dependant.L;
                            double amount = WUY(dependant.P);
                            if (dateText.Length != 0)
                            {
                                // The year comes from the first four characters of the date text,
                                // and Convert.ToInt32 throws if they are not digits.
                                int year = Convert.ToInt32(dateText.Substring(0, 4));
                                int yearsDiff = XAL.A - year;
                                if (year > XAL.A || (dependant.FF() || !dependant.R.Equals(JVL.V(492))))
                                {
                                    // The cutoff is six years: if XAL.A is 2019, a row dated 2014
                                    // counts and one dated 2012 does not. A year after XAL.A gives
                                    // a negative difference and is always counted.
                                    if (yearsDiff <= 6)
                                    {
                                        total = total + amount;
                                    }
                                }
                            }
                        }
                    }
                }
                return total;
            }
        }

        public override XmlDocument TT(ZAL C, bool A, bool V)
        {
            try
            {
                // DA stays true while HT, CEY and DNY run, and the finally block clears it even
                // when one of them throws.
                Z.DA = true;
                HT();
                CEY();
                // SS is cleared when PS is not negative.
                if (!(RK.PS < 0))
                {
                    RK.SS = 0;
                }
                double savedV = ZY.V;
                double savedD = E.D;
                // ZY.V is replaced by the dependant total only when NAY holds for the current
                // value. E.D becomes 10 only if RAY holds for that total and NAY holds for E.D.
                if (NAY(ZY.V))
                {
                    ZY.V = FEY;
                    if (RAY(ZY.V))
                    {
                        if (NAY(E.D))
                        {
                            E.D = 10;
                        }
                    }
                }
                double savedYY = T.YY;
                // T.YY is zeroed unless at least one of the five JK values passes RAY.
                if (!(RAY(JK.E) || RAY(JK.N) || RAY(JK.D) || RAY(JK.M) || RAY(JK.PY)))
                {
                    T.YY = 0;
                }
                XmlDocument document = DNY(C, A, V);
                // The three values are restored only after DNY returns normally, and SS is not
                // restored at all.
                ZY.V = savedV;
                E.D = savedD;
                T.YY = savedYY;
                return document;
            }
            finally
            {
                KH();
                Z.DA = false;
            }
        }

        private void AEY(string entry, ref string value, ref string key)
        {
            // Both outputs are cleared first, so a caller finds them empty when no row matches.
            value = "";
            key = "";
            foreach (DataRow row in Z.PA.Dependant.Rows)
            {
                OEV dependant = row as OEV;
                if (!dependant.EC())
                {
                    if (!dependant.NC())
                    {
                        // An entry matches when it equals the row's K, then the JVL.V(224) text,
                        // then its P. The first matching row wins and the search stops there.
                        if (entry.Equals(dependant.K + JVL.V(224) + dependant.P))
                        {
                            value = dependant.P;
                            key = dependant.K;
                            return;
                        }
                    }
                }
            }
        }

        private string VEY(string C)
        {
            // The codes are checked against one group at a time, and a code in none of the groups
            // gives an empty string.
            if (C == JVL.V(6125) || C == JVL.V(6142) || C == JVL.V(6153) || C == JVL.V(6160)
                || C == JVL.V(6169) || C == JVL.V(6196) || C == JVL.V(6221) || C == JVL.V(6238))
            {
                return JVL.V(489);
            }
            if (C == JVL.V(15528) || C == JVL.V(15552) || C == JVL.V(15539) || C == JVL.V(15563)
                || C == JVL.V(15478) || C == JVL.V(15491) || C == JVL.V(15502) || C == JVL.V(15517))
            {
                return JVL.V(492);
            }
            if (C == JVL.V(15199) || C == JVL.V(15212) || C == JVL.V(15221) || C == JVL.V(15234))
            {
                return JVL.V(495);
            }
            if (C == JVL.V(15243) || C == JVL.V(15252) || C == JVL.V(15263) || C == JVL.V(15284))
            {
                return JVL.V(1598);
            }
            if (C == JVL.V(15303) || C == JVL.V(15338))
            {
                return JVL.V(1606);
            }
            if (C == JVL.V(15373) || C == JVL.V(15394) || C == JVL.V(15417) || C == JVL.V(15440))
            {
                return JVL.V(1622);
            }
            if (C == JVL.V(15461))
            {
                return JVL.V(23908);
            }
            return "";
        }
    }
}
