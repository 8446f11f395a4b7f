/*
 * Computes the Quebec schedules held in the TP_F, TP_H and TP_J rows of _qcDataRep. It reads
 * totals from TP_D and TP_D250 and writes the schedule F result back into TP_D.Line446. For
 * schedule H, ProcessSH first fills fixed lines and then calls PreProcessSH, which itself calls
 * PreProcessPage3, to turn keyed MMDD date ranges into day counts and Yes/blank flags. ProcessSH
 * then uses those flags to compute per-column amounts that end in Line53 and Line143. RequireSH
 * and RequireSJ report whether a schedule is needed and, as a side effect, split long keyed text
 * into fixed-width parts. ErrorSH collects validation messages, and DoSanityCheck caps monthly
 * TP_J amounts.
 */
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Data.Common;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2019
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        #region Share
        /// <summary>
        /// SF - process
        /// previous file VAL_SFXXX 
        /// </summary>
        private void ProcessSF()
        {
            // Only the first row of TP_F and of TP_D250 is used, so both tables need at least one
            // row or Rows[0] throws. Lines are filled top to bottom because each total reads lines
            // set just above it.
            TaxQCDataRep.TP_FRow rowSF = (TaxQCDataRep.TP_FRow)_qcDataRep.TP_F.Rows[0];
            TaxQCDataRep.TP_D250Row rowD250 = (TaxQCDataRep.TP_D250Row)_qcDataRep.TP_D250.Rows[0];
            rowSF.Line10 = TP_D.Line199;
            // When L12_1 is not checked, Line12 always mirrors TP_D.Line101. When it is checked,
            // the keyed value is kept but, outside loading, is lowered to Line101 if larger. A
            // stored value is therefore not clipped while the file is being read in.
            if (!IsChecked(rowSF, "L12_1"))
            {
                rowSF.Line12 = TP_D.Line101;            // value from TP_D300
            }
            else if (rowSF.Line12 > TP_D.Line101 && !engMgr.Loading)
            {
                rowSF.Line12 = TP_D.Line101;            // value from TP_D300
            }
            rowSF.Line14 = TP_D.Line105;               // value from TP_D300
            rowSF.Line16 = rowSF.Line12 + rowSF.Line14;
            // Line18 is Sub of Line10 and Line16, and Line36 further down is Sub of Line18 and the
            // Line34 total; Line36 is the figure tested against the thresholds.
            rowSF.Line18 = Sub(rowSF.Line10, rowSF.Line16);

            rowSF.Line22 = TP_D.Line114;                // value from TP_D300

            rowSF.Line23 = TP_D.Line128;                // value from TP_D300
            rowSF.Line24 = TP_D.Line166 + TP_D.Line167; // value from TP_D300
            rowSF.Line25 = Sub(rowSF.Line23, rowSF.Line24);

            rowSF.Line26 = TP_D.Line142;                // value from TP_D300

            // line 28 value from TP_D300
            rowSF.Line28 = TP_D.Line147;
            // line 29 value from TP_D300
            rowSF.Line29 = TP_D.Line148;
            rowSF.Line30 = TP_D.Line295_2;

            // Line34 totals nine lines. Line20, Line31 and Line33 are summed as the row already
            // holds them, because this method never assigns them.
            rowSF.Line34 = rowSF.Line20 + rowSF.Line22 + rowSF.Line25 + rowSF.Line26 + rowSF.Line28 + rowSF.Line29 + rowSF.Line30 + rowSF.Line31 + rowSF.Line33;
            rowSF.Line36 = Sub(rowSF.Line18, rowSF.Line34);

            // Processed automatically
            rowSF.Line77A = VAL_SFLine77A;
            // Line77A, Line77B and Line81B come from fixed values, and Line81A is forced to zero
            // before the branch. Both columns below therefore start from known constants, and in
            // column A Line82A equals the capped Line80A.
            rowSF.Line81B = VAL_SFLine81B;

            // line 81a should be 0
            rowSF.Line81A = 0;

            rowSF.Line77B = VAL_SFLine77B;

            // Three outcomes follow. If Line36 is not above VAL_SFThresholdA, ClearEndOfForm runs
            // and Line446 is zeroed. If Line70 is not above that threshold, both columns are
            // zeroed. Otherwise a Line70 above VAL_SFThresholdC fills column B and anything lower
            // fills column A. Only one column is left non-zero, and its final line is copied into
            // TP_D.Line446.
            if (DblGreater(rowSF.Line36, VAL_SFThresholdA))
            {
                rowSF.Line45 = rowD250.L04 + rowD250.L05 + rowD250.L06 + rowD250.L11 + rowD250.L14 + rowD250.L15;
                rowSF.Line46 = TP_D.Line245;
                rowSF.Line54 = TP_D.Line225;
                rowSF.Line56 = TP_D.Line231;
                rowSF.Line58 = TP_D.Line234;

                // Line68 adds the deductions, including the TP_D250 sum in Line45 and the keyed
                // Line41 to Line44, Line60 and Line62; Line70 is Sub of Line36 and that total.
                rowSF.Line68 = rowSF.Line41 + rowSF.Line42 + rowSF.Line43 + rowSF.Line44 + rowSF.Line45 + rowSF.Line46 + rowSF.Line54 + rowSF.Line56 + rowSF.Line58 + rowSF.Line60 + rowSF.Line62;
                rowSF.Line70 = Sub(rowSF.Line36, rowSF.Line68);

                if (DblGreater(rowSF.Line70, VAL_SFThresholdA))
                {
                    if (DblGreater(rowSF.Line70, VAL_SFThresholdC))
                    {
                        //  Line76B calculated
                        rowSF.Line76B = rowSF.Line70;
                        rowSF.Line78B = Sub(rowSF.Line76B, rowSF.Line77B);
                        // Line80B is 1% of Line78B; for example, a Line78B of 50,000 gives 500
                        // before any rounding DolMultiply applies. Line82B then adds Line81B and
                        // is capped at VAL_SFLine82B.
                        rowSF.Line80B = DolMultiply(rowSF.Line78B, 0.01);
                        rowSF.Line82B = rowSF.Line80B + rowSF.Line81B;

                        if (DblGreater(rowSF.Line82B, VAL_SFLine82B))
                        {
                            rowSF.Line82B = VAL_SFLine82B;
                        }

                        // TP_D receives the capped column B total. Column A is then zeroed so
                        // values from an earlier run in the other column do not linger.
                        TP_D.Line446 = rowSF.Line82B;

                        rowSF.Line76A = 0.0;
                        rowSF.Line78A = 0.0;
                        rowSF.Line80A = 0.0;
                        rowSF.Line82A = 0.0;
                    }
                    else
                    {
                        // Line76A calculated
                        rowSF.Line76A = rowSF.Line70;
                        rowSF.Line78A = Sub(rowSF.Line76A, rowSF.Line77A);
                        rowSF.Line80A = DolMultiply(rowSF.Line78A, 0.01);
                        // In column A the cap VAL_SFLine82A is applied twice: first to Line80A,
                        // then to Line82A after adding Line81A, which is zero here.
                        if (DblGreater(rowSF.Line80A, VAL_SFLine82A))
                        {
                            rowSF.Line80A = VAL_SFLine82A;
                        }

                        rowSF.Line82A = rowSF.Line80A + rowSF.Line81A;

                        if (DblGreater(rowSF.Line82A, VAL_SFLine82A))
                        {
                            rowSF.Line82A = VAL_SFLine82A;
                        }

                        TP_D.Line446 = rowSF.Line82A;

                        rowSF.Line76B = 0.0;
                        rowSF.Line78B = 0.0;
                        rowSF.Line80B = 0.0;
                        rowSF.Line82B = 0.0;
                    }
                }
                else
                {
                    // Line70 is at or below threshold A, so both columns and Line446 are zeroed.
                    // ClearEndOfForm is not called here, so Line41 to Line70 keep their computed
                    // values.
                    rowSF.Line76A = rowSF.Line76B = 0.0;
                    rowSF.Line78A = rowSF.Line78B = 0.0;
                    rowSF.Line80A = rowSF.Line80B = 0.0;
                    rowSF.Line82A = rowSF.Line82B = 0.0;
                    TP_D.Line446 = 0.0;

                }
            }
            else
            {
                // Line36 is at or below threshold A, so Line446 is zeroed and the row is passed to
                // ClearEndOfForm.
                TP_D.Line446 = 0.0;
                ClearEndOfForm(rowSF);
            }
        }

        #endregion
        #region SH
        /// <summary>
        /// SH - process
        /// </summary>
        /// <returns></returns>
        public bool RequireSH
        {
            // Ret is computed from Line53, L84 and Line143 before any field is touched, so the
            // splitting below never changes the answer. The getter writes to the row on every
            // read. Each of the eight keyed text fields that is non-null and non-empty is split by
            // PreProcessSHKeyingSum into its a and b parts. A null or empty field leaves its a and
            // b parts as they were.
            get
            {
                bool Ret = (Nzero(TP_H.Line53) || Nzero(TP_H.L84) || Nzero(TP_H.Line143));

                string extraValue;

                if (!TP_H.IsL10_1Null() && TP_H.L10_1.Length > 0)
                {
                    TP_H.L10_1a = PreProcessSHKeyingSum(TP_H.L10_1, out extraValue);
                    TP_H.L10_1b = extraValue;
                }
                if (!TP_H.IsL12_1Null() && TP_H.L12_1.Length > 0)
                {
                    TP_H.L12_1a = PreProcessSHKeyingSum(TP_H.L12_1, out extraValue);
                    TP_H.L12_1b = extraValue;
                }
                if (!TP_H.IsL10_2Null() && TP_H.L10_2.Length > 0)
                {
                    TP_H.L10_2a = PreProcessSHKeyingSum(TP_H.L10_2, out extraValue);
                    TP_H.L10_2b = extraValue;
                }
                if (!TP_H.IsL12_2Null() && TP_H.L12_2.Length > 0)
                {
                    TP_H.L12_2a = PreProcessSHKeyingSum(TP_H.L12_2, out extraValue);
                    TP_H.L12_2b = extraValue;
                }
                if (!TP_H.IsL100_1Null() && TP_H.L100_1.Length > 0)
                {
                    TP_H.L100_1a = PreProcessSHKeyingSum(TP_H.L100_1, out extraValue);
                    TP_H.L100_1b = extraValue;
                }
                if (!TP_H.IsL102_1Null() && TP_H.L102_1.Length > 0)
                {
                    TP_H.L102_1a = PreProcessSHKeyingSum(TP_H.L102_1, out extraValue);
                    TP_H.L102_1b = extraValue;
                }
                if (!TP_H.IsL100_2Null() && TP_H.L100_2.Length > 0)
                {
                    TP_H.L100_2a = PreProcessSHKeyingSum(TP_H.L100_2, out extraValue);
                    TP_H.L100_2b = extraValue;
                }
                if (!TP_H.IsL102_2Null() && TP_H.L102_2.Length > 0)
                {
                    TP_H.L102_2a = PreProcessSHKeyingSum(TP_H.L102_2, out extraValue);
                    TP_H.L102_2b = extraValue;
                }

                return Ret;

            }
        }

        /// <summary>
        /// Splits a keyed value into an 11-character head, which is returned, and up to 9 following
        /// characters placed in secVal; characters past the 20th are dropped. For a 25-character
        /// value the head is characters 0 to 10 and secVal is characters 11 to 19. For 14
        /// characters secVal holds the last 3, and for 11 or fewer secVal is empty. origVal must
        /// not be null, which the callers check.
        /// </summary>
        private string PreProcessSHKeyingSum(string origVal, out string secVal)
        {
            string retVal = "";
            secVal = "";
            if (origVal.Length <= 11)
            {
                retVal = origVal;
            }
            else
            {
                retVal = origVal.Substring(0, 11);
                if (origVal.Length > 20)
                {
                    secVal = origVal.Substring(11, 9);
                }
                else
                {
                    secVal = origVal.Substring(11);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Counts the days of an inclusive range whose ends are four-digit MMDD strings in the TP_H
        /// columns named by Fcol and Tcol, both placed in the given year. For 0101 to 0131 the span
        /// is 30 days, so 31 is returned; 0101 to 1231 gives 365, or 366 in a leap year. The result
        /// is 0 when a column is null, a string is not four digits, a month exceeds 12, a day
        /// exceeds 31, or the end date is not later than the start date.
        /// </summary>
        private int NumberOfDays(int year, string Fcol, string Tcol)
        {
            int MF = 0;
            Int32 DF = 0;
            int MT = 0;
            int DT = 0;

            if (!TP_H.IsNull(Fcol) && !TP_H.IsNull(Tcol))
            {
                string f_date = (string)TP_H[Fcol];
                string t_date = (string)TP_H[Tcol];
                if (f_date.Length == 4 && t_date.Length == 4
                    && int.TryParse(f_date.Substring(0, 2), out MF) && int.TryParse(f_date.Substring(2), out DF)
                    && int.TryParse(t_date.Substring(0, 2), out MT) && int.TryParse(t_date.Substring(2), out DT))
                {
                    if (MF > 12 || DF > 31 || MT > 12 || DT > 31)
                    {
                        return 0;
                    }
                    try
                    {
                        // The year comes from the caller, so 0229 is a valid date only in a leap
                        // year. Dates that do not exist, such as 0230, 0000 or 0431, make the
                        // DateTime constructor throw, and the catch returns 0.
                        DateTime FromDate = new DateTime(year, MF, DF);
                        DateTime ToDate = new DateTime(year, MT, DT);
                        if (ToDate > FromDate)
                        {
                            TimeSpan t = ToDate - FromDate;
                            return t.Days + 1;
                        }
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }

            }
            return 0;
        }

        /// <summary>
        /// SH - process
        /// </summary>
        private void PreProcessSH()
        {
            // Each block counts three ranges, in the years before, of and after TAX_YEAR. Each
            // count is stored twice: the plain column keeps the raw count and the N column the
            // same count capped at 365, so a full leap year shows 366 in one and 365 in the other.
            // The spouse block is zeroed and its date fields and L80 blanked when IsQcMaried is
            // false or SpouseAge() is under 70. The L10_1 and L10_2 blocks are counted only when
            // that text field is non-empty.
            int L64;
            int L66;
            int L68;

            bool IsMaried = IsQcMaried;
            if (!IsMaried)
            {
                TP_H.L2_2 = "";
            }
            if (!IsMaried || SpouseAge() < 70)
            {
                if (!TP_H.IsL64F_1Null()) TP_H.L64F_1 = "";
                if (!TP_H.IsL64T_1Null()) TP_H.L64T_1 = "";
                if (!TP_H.IsL66F_1Null()) TP_H.L66F_1 = "";
                if (!TP_H.IsL66T_1Null()) TP_H.L66T_1 = "";
                if (!TP_H.IsL68F_1Null()) TP_H.L68F_1 = "";
                if (!TP_H.IsL68T_1Null()) TP_H.L68T_1 = "";

                if (!TP_H.IsL80Null()) TP_H.L80 = "";

                L64 = L66 = L68 = 0;
            }
            else
            {
                L64 = NumberOfDays(TaxEngineManager.TAX_YEAR - 1, "L64F_1", "L64T_1");
                L66 = NumberOfDays(TaxEngineManager.TAX_YEAR, "L66F_1", "L66T_1");
                L68 = NumberOfDays(TaxEngineManager.TAX_YEAR + 1, "L68F_1", "L68T_1");
            }

            TP_H.L64N_1 = TP_H.L64_1 = L64;
            TP_H.L66N_1 = TP_H.L66_1 = L66;
            TP_H.L68N_1 = TP_H.L68_1 = L68;
            if (TP_H.L64N_1 > 365) TP_H.L64N_1 = 365;
            if (TP_H.L66N_1 > 365) TP_H.L66N_1 = 365;
            if (TP_H.L68N_1 > 365) TP_H.L68N_1 = 365;

            int L24;
            int L26;
            int L28;
            if (!TP_H.IsL10_1Null() && TP_H.L10_1.Length > 0)
            {
                L24 = NumberOfDays(TaxEngineManager.TAX_YEAR - 1, "L24F_1", "L24T_1");
                L26 = NumberOfDays(TaxEngineManager.TAX_YEAR, "L26F_1", "L26T_1");
                L28 = NumberOfDays(TaxEngineManager.TAX_YEAR + 1, "L28F_1", "L28T_1");
            }
            else
            {
                L24 = L26 = L28 = 0;
            }

            TP_H.L24N_1 = TP_H.L24_1 = L24;
            TP_H.L26N_1 = TP_H.L26_1 = L26;
            TP_H.L28N_1 = TP_H.L28_1 = L28;
            if (TP_H.L24N_1 > 365) TP_H.L24N_1 = 365;
            if (TP_H.L26N_1 > 365) TP_H.L26N_1 = 365;
            if (TP_H.L28N_1 > 365) TP_H.L28N_1 = 365;

            int L24_2;
            int L26_2;
            int L28_2;
            if (!TP_H.IsL10_2Null() && TP_H.L10_2.Length > 0)
            {
                L24_2 = NumberOfDays(TaxEngineManager.TAX_YEAR - 1, "L24F_2", "L24T_2");
                L26_2 = NumberOfDays(TaxEngineManager.TAX_YEAR, "L26F_2", "L26T_2");
                L28_2 = NumberOfDays(TaxEngineManager.TAX_YEAR + 1, "L28F_2", "L28T_2");
            }
            else
            {
                L24_2 = L26_2 = L28_2 = 0;
            }

            TP_H.L24N_2 = TP_H.L24_2 = L24_2;
            TP_H.L26N_2 = TP_H.L26_2 = L26_2;
            TP_H.L28N_2 = TP_H.L28_2 = L28_2;
            if (TP_H.L24N_2 > 365) TP_H.L24N_2 = 365;
            if (TP_H.L26N_2 > 365) TP_H.L26N_2 = 365;
            if (TP_H.L28N_2 > 365) TP_H.L28N_2 = 365;


            // Flags follow the current-year count. A count of 365 or 366, a full year, sets L76 to
            // Yes; more than 182 sets L74; 182 or fewer leaves both blank. For example, 200 days
            // sets L74 only. The same rule is repeated below for L34/L36 of both columns and for
            // L124/L126 in PreProcessPage3.
            if (L66 == 365 || L66 == 366)
            {
                TP_H.L74 = "";
                TP_H.L76 = "Yes";
            }
            else if (L66 > 182)
            {
                TP_H.L74 = "Yes";
                TP_H.L76 = "";
            }
            else
            {
                TP_H.L74 = "";
                TP_H.L76 = "";
            }

            // L78 is set when the days cross a year boundary without a gap. Either the prior range
            // ends on 1231 and the current one starts on 0101, or the current range ends on 1231
            // and the next starts on 0101, and in each case the two counts total at least 365. For
            // example, 100 days ending 1231 plus 300 days from 0101 gives 400 and sets L78.
            if ((L64 + L66 >= 365 && !TP_H.IsL64T_1Null() && TP_H.L64T_1.Equals("1231") && !TP_H.IsL66F_1Null() && TP_H.L66F_1.Equals("0101"))
             || (L66 + L68 >= 365 && !TP_H.IsL66T_1Null() && TP_H.L66T_1.Equals("1231") && !TP_H.IsL68F_1Null() && TP_H.L68F_1.Equals("0101")))
            {
                TP_H.L78 = "Yes";
            }
            else
            {
                TP_H.L78 = "";
            }

            if (L26 == 365 || L26 == 366)
            {
                TP_H.L34_1 = "";
                TP_H.L36_1 = "Yes";
            }
            else if (L26 > 182)
            {
                TP_H.L34_1 = "Yes";
                TP_H.L36_1 = "";
            }
            else
            {
                TP_H.L34_1 = "";
                TP_H.L36_1 = "";
            }

            // Unlike the L78 test, the first alternative here also requires L26 not to be a full
            // year. A full current year sets L38_1 only through the next-year alternative.
            if (((L24 + L26 >= 365) && (L26 != 365) && (L26 != 366) && (!TP_H.IsL24T_1Null()) && (TP_H.L24T_1.Equals("1231")) && (!TP_H.IsL26F_1Null()) && (TP_H.L26F_1.Equals("0101")))
             || ((L26 + L28 >= 365) && (!TP_H.IsL26T_1Null()) && (TP_H.L26T_1.Equals("1231")) && (!TP_H.IsL28F_1Null()) && (TP_H.L28F_1.Equals("0101"))))
            {
                TP_H.L38_1 = "Yes";
            }
            else
            {
                TP_H.L38_1 = "";
            }

            if (L26_2 == 365 || L26_2 == 366)
            {
                TP_H.L34_2 = "";
                TP_H.L36_2 = "Yes";
            }
            else if (L26_2 > 182)
            {
                TP_H.L34_2 = "Yes";
                TP_H.L36_2 = "";
            }
            else
            {
                TP_H.L34_2 = "";
                TP_H.L36_2 = "";
            }

            if (((L24_2 + L26_2 >= 365) && (L26_2 != 365) && (L26_2 != 366) && (!TP_H.IsL24T_2Null()) && (TP_H.L24T_2.Equals("1231")) && (!TP_H.IsL26F_2Null()) && (TP_H.L26F_2.Equals("0101")))
             || ((L26_2 + L28_2 >= 365) && (!TP_H.IsL26T_2Null()) && (TP_H.L26T_2.Equals("1231")) && (!TP_H.IsL28F_2Null()) && (TP_H.L28F_2.Equals("0101"))))
            {
                TP_H.L38_2 = "Yes";
            }
            else
            {
                TP_H.L38_2 = "";
            }

            // PreProcessPage3 runs last, so the L114 to L128 counts and flags are also fresh
            // before ProcessSH continues.
            PreProcessPage3();
        }

        /// <summary>
        /// Applies the rules of the L10 blocks in PreProcessSH to the two L100 fields: day counts
        /// for the prior, current and next year, 365-capped N copies, the L124/L126
        /// full-or-majority flags and the L128 year-boundary flag. Everything in a block is zeroed
        /// or blanked when its L100 field is empty.
        /// </summary>
        private void PreProcessPage3()
        {
            int L114;
            int L116;
            int L118;
            if (!TP_H.IsL100_1Null() && TP_H.L100_1.Length > 0)
            {
                L114 = NumberOfDays(TaxEngineManager.TAX_YEAR - 1, "L114F_1", "L114T_1");
                L116 = NumberOfDays(TaxEngineManager.TAX_YEAR, "L116F_1", "L116T_1");
                L118 = NumberOfDays(TaxEngineManager.TAX_YEAR + 1, "L118F_1", "L118T_1");
            }
            else
            {
                L114 = L116 = L118 = 0;
            }

            TP_H.L114N_1 = TP_H.L114_1 = L114;
            TP_H.L116N_1 = TP_H.L116_1 = L116;
            TP_H.L118N_1 = TP_H.L118_1 = L118;
            if (TP_H.L114N_1 > 365) TP_H.L114N_1 = 365;
            if (TP_H.L116N_1 > 365) TP_H.L116N_1 = 365;
            if (TP_H.L118N_1 > 365) TP_H.L118N_1 = 365;

            int L114_2;
            int L116_2;
            int L118_2;
            if (!TP_H.IsL100_2Null() && TP_H.L100_2.Length > 0)
            {
                L114_2 = NumberOfDays(TaxEngineManager.TAX_YEAR - 1, "L114F_2", "L114T_2");
                L116_2 = NumberOfDays(TaxEngineManager.TAX_YEAR, "L116F_2", "L116T_2");
                L118_2 = NumberOfDays(TaxEngineManager.TAX_YEAR + 1, "L118F_2", "L118T_2");
            }
            else
            {
                L114_2 = L116_2 = L118_2 = 0;
            }

            TP_H.L114N_2 = TP_H.L114_2 = L114_2;
            TP_H.L116N_2 = TP_H.L116_2 = L116_2;
            TP_H.L118N_2 = TP_H.L118_2 = L118_2;
            if (TP_H.L114N_2 > 365) TP_H.L114N_2 = 365;
            if (TP_H.L116N_2 > 365) TP_H.L116N_2 = 365;
            if (TP_H.L118N_2 > 365) TP_H.L118N_2 = 365;


            if (L116 == 365 || L116 == 366)
            {
                TP_H.L124_1 = "";
                TP_H.L126_1 = "Yes";
            }
            else if (L116 > 182)
            {
                TP_H.L124_1 = "Yes";
                TP_H.L126_1 = "";
            }
            else
            {
                TP_H.L124_1 = "";
                TP_H.L126_1 = "";
            }

            if (((L114 + L116 >= 365) && (L116 != 365) && (L116 != 366) && (!TP_H.IsL114T_1Null()) && (TP_H.L114T_1.Equals("1231")) && (!TP_H.IsL116F_1Null()) && (TP_H.L116F_1.Equals("0101")))
             || ((L116 + L118 >= 365) && (!TP_H.IsL116T_1Null()) && (TP_H.L116T_1.Equals("1231")) && (!TP_H.IsL118F_1Null()) && (TP_H.L118F_1.Equals("0101"))))
            {
                TP_H.L128_1 = "Yes";
            }
            else
            {
                TP_H.L128_1 = "";
            }

            if (L116_2 == 365 || L116_2 == 366)
            {
                TP_H.L124_2 = "";
                TP_H.L126_2 = "Yes";
            }
            else if (L116_2 > 182)
            {
                TP_H.L124_2 = "Yes";
                TP_H.L126_2 = "";
            }
            else
            {
                TP_H.L124_2 = "";
                TP_H.L126_2 = "";
            }


            if (((L114_2 + L116_2 >= 365) && (L116_2 != 365) && (L116_2 != 366) && (!TP_H.IsL114T_2Null()) && (TP_H.L114T_2.Equals("1231")) && (!TP_H.IsL116F_2Null()) && (TP_H.L116F_2.Equals("0101")))
             || ((L116_2 + L118_2 >= 365) && (!TP_H.IsL116T_2Null()) && (TP_H.L116T_2.Equals("1231")) && (!TP_H.IsL118F_2Null()) && (TP_H.L118F_2.Equals("0101"))))
            {
                TP_H.L128_2 = "Yes";
            }
            else
            {
                TP_H.L128_2 = "";
            }
        }

        /// <summary>
        /// SH - process
        /// </summary>
        private void ProcessSH()
        {

            // The fixed lines are filled before the table check, so they hold their values even
            // when another table is being processed and the rest of the method is skipped.
            // Everything after the check runs only while TP_H or UserInfo is the processing table.
            // PreProcessSH runs first because the flags it sets are the columns named in the
            // IsChecked tests below.
            TP_H.Line41_1 = VAL_SHLine41;
            TP_H.Line43_1 = VAL_SHLine43;

            TP_H.Line41_2 = VAL_SHLine41;
            TP_H.Line43_2 = VAL_SHLine43;

            TP_H.Line131_1 = TP_H.Line131_2 = VAL_SHLine131;
            TP_H.Line133_1 = TP_H.Line133_2 = VAL_SHLine133;

            if (!ProcessingTableName.Equals("TP_H") && !ProcessingTableName.Equals("UserInfo"))
            {
                return;
            }
            PreProcessSH();

            // Unless Add_1 is checked, the address and postal code are copied from userInfo on
            // each run, replacing what TP_H holds. A null userInfo field leaves the matching TP_H
            // field unchanged.
            if (!IsChecked(TP_H, "Add_1"))
            {
                if (!userInfo.IsFullAddressNull())
                    TP_H.Adress = userInfo.FullAddress;

                if (!userInfo.IsPostalCodeNull())
                    TP_H.PC = userInfo.PostalCode;
            }
            // L84 gets VAL_SHLine84 only when the filer is married, the spouse is 70 or older, and
            // at least one of L74, L76, L78 or L80 is checked; otherwise it is zero.
            if (IsQcMaried && SpouseAge() >= 70)
            {
                if (IsChecked(TP_H, "L74") || IsChecked(TP_H, "L76") || IsChecked(TP_H, "L78") || IsChecked(TP_H, "L80"))
                    TP_H.L84 = VAL_SHLine84;
                else
                    TP_H.L84 = 0.0;
            }
            else
            {
                TP_H.L84 = 0.0;
            }

            int YYYY;
            int MM;
            // Each of the four blocks below needs both of its text fields non-empty and a
            // qualifying flag. A qualifying flag is the full-year flag, the majority flag together
            // with the boundary flag, or the keyed L40 or L130 flag. If either test fails, the
            // block's computed lines are zeroed and add nothing to Line53 or Line143.
            if (!TP_H.IsL10_1Null() && !TP_H.IsL12_1Null() && TP_H.L10_1.Length > 0 && TP_H.L12_1.Length > 0)
            {
                if (IsChecked(TP_H, "L36_1") || (IsChecked(TP_H, "L38_1") && IsChecked(TP_H, "L34_1")) || IsChecked(TP_H, "L40_1"))
                {
                    // Line44 is Sub of Line42 and Line43, and Line46 applies the rate
                    // VAL_SHLine46Per. Line47 takes the smaller of Line46 and VAL_SHLine47_137,
                    // and Line48 is Sub of Line41 and Line47.
                    TP_H.Line44_1 = Sub(TP_H.Line42_1, TP_H.Line43_1);
                    TP_H.Line46_1 = TP_H.Line44_1 * VAL_SHLine46Per;
                    if (TP_H.Line46_1 > VAL_SHLine47_137)
                    {
                        TP_H.Line47_1 = VAL_SHLine47_137;
                    }
                    else
                    {
                        TP_H.Line47_1 = TP_H.Line46_1;
                    }

                    TP_H.Line48_1 = Sub(TP_H.Line41_1, TP_H.Line47_1);

                    TP_H.Line49_1 = 0.0;
                    // Line49 is non-zero only when L18_1 has eight characters, the first four
                    // parse to a year exactly 18 before TAX_YEAR, and the next two parse to a
                    // month above zero. It is Line48 prorated by that month: a Line48 of 1,200
                    // with month 06 gives 1,200 / 12 * 6 = 600. Any other input leaves Line49 at
                    // zero.
                    if (!TP_H.IsL18_1Null() && TP_H.L18_1.Length == 8)
                    {
                        if (int.TryParse(TP_H.L18_1.Substring(0, 4), out YYYY) && (TaxEngineManager.TAX_YEAR - YYYY) == 18)
                        {
                            if (int.TryParse(TP_H.L18_1.Substring(4, 2), out MM) && MM > 0)
                            {
                                TP_H.Line49_1 = TP_H.Line48_1 / 12 * MM;
                            }
                        }
                    }

                    TP_H.Line51_1 = TP_H.Line50_1 + TP_H.Line49_1;
                    // defValue is Sub of Line48 and the sum of Line50 and Line49. Line52 takes
                    // defValue unless the L52Ov_1 override is checked. An overridden value larger
                    // than defValue is lowered to it outside loading, while a smaller one is kept.
                    double defValue = Sub(TP_H.Line48_1, TP_H.Line51_1);
                    if (TP_H.IsL52Ov_1Null() || !IsChecked(TP_H.L52Ov_1))
                    {
                        TP_H.Line52_1 = defValue;
                    }
                    if (TP_H.Line52_1 > defValue && !engMgr.Loading)
                    {
                        TP_H.Line52_1 = defValue;
                    }

                }
                else
                {
                    TP_H.Line44_1 = TP_H.Line46_1 = TP_H.Line47_1 = TP_H.Line48_1 = TP_H.Line49_1 = TP_H.Line51_1 = TP_H.Line52_1 = 0.0;
                }
            }
            else
            {
                TP_H.Line44_1 = TP_H.Line46_1 = TP_H.Line47_1 = TP_H.Line48_1 = TP_H.Line49_1 = TP_H.Line51_1 = TP_H.Line52_1 = 0.0;
            }

            if (!TP_H.IsL10_2Null() && !TP_H.IsL12_2Null() && TP_H.L10_2.Length > 0 && TP_H.L12_2.Length > 0)
            {
                // This repeats the first column's computation for the _2 fields, reading L18_2 for
                // the proration and L52Ov_2 for the override.
                if (IsChecked(TP_H, "L36_2") || (IsChecked(TP_H, "L38_2") && IsChecked(TP_H, "L34_2")) || IsChecked(TP_H, "L40_2"))
                {
                    TP_H.Line44_2 = Sub(TP_H.Line42_2, TP_H.Line43_2);
                    TP_H.Line46_2 = TP_H.Line44_2 * VAL_SHLine46Per;
                    if (TP_H.Line46_2 > VAL_SHLine47_137)
                    {
                        TP_H.Line47_2 = VAL_SHLine47_137;
                    }
                    else
                    {
                        TP_H.Line47_2 = TP_H.Line46_2;
                    }

                    TP_H.Line48_2 = Sub(TP_H.Line41_2, TP_H.Line47_2);

                    TP_H.Line49_2 = 0.0;
                    if (!TP_H.IsL18_2Null() && TP_H.L18_2.Length == 8)
                    {
                        if (int.TryParse(TP_H.L18_2.Substring(0, 4), out YYYY) && (TaxEngineManager.TAX_YEAR - YYYY) == 18)
                        {
                            if (int.TryParse(TP_H.L18_2.Substring(4, 2), out MM) && MM > 0)
                            {
                                TP_H.Line49_2 = TP_H.Line48_2 / 12 * MM;
                            }
                        }
                    }

                    TP_H.Line51_2 = TP_H.Line50_2 + TP_H.Line49_2;
                    double defValue = Sub(TP_H.Line48_2, TP_H.Line51_2);
                    if (TP_H.IsL52Ov_2Null() || !IsChecked(TP_H.L52Ov_2))
                    {
                        TP_H.Line52_2 = defValue;
                    }

                    if (TP_H.Line52_2 > defValue && !engMgr.Loading)
                    {
                        TP_H.Line52_2 = defValue;
                    }
                }
                else
                {
                    TP_H.Line44_2 = TP_H.Line46_2 = TP_H.Line47_2 = TP_H.Line48_2 = TP_H.Line49_2 = TP_H.Line51_2 = TP_H.Line52_2 = 0.0;
                }
            }
            else
            {
                TP_H.Line44_2 = TP_H.Line46_2 = TP_H.Line47_2 = TP_H.Line48_2 = TP_H.Line49_2 = TP_H.Line51_2 = TP_H.Line52_2 = 0.0;
            }

            if (!TP_H.IsL100_1Null() && !TP_H.IsL102_1Null() && TP_H.L100_1.Length > 0 && TP_H.L102_1.Length > 0)
            {
                if (IsChecked(TP_H, "L126_1") || (IsChecked(TP_H, "L128_1") && IsChecked(TP_H, "L124_1")) || IsChecked(TP_H, "L130_1"))
                {
                    TP_H.Line134_1 = Sub(TP_H.Line132_1, TP_H.Line133_1);
                    TP_H.Line136_1 = TP_H.Line134_1 * VAL_SHLine135Per;
                    if (TP_H.Line136_1 > VAL_SHLine47_137)
                    {
                        TP_H.Line137_1 = VAL_SHLine47_137;
                    }
                    else
                    {
                        TP_H.Line137_1 = TP_H.Line136_1;
                    }

                    TP_H.Line138_1 = Sub(TP_H.Line131_1, TP_H.Line137_1);

                    TP_H.Line139_1 = 0.0;
                    if (!TP_H.IsL108_1Null() && TP_H.L108_1.Length == 8)
                    {
                        if (int.TryParse(TP_H.L108_1.Substring(0, 4), out YYYY) && (TaxEngineManager.TAX_YEAR - YYYY) == 18)
                        {
                            if (int.TryParse(TP_H.L108_1.Substring(4, 2), out MM) && MM > 0)
                            {
                                TP_H.Line139_1 = TP_H.Line138_1 / 12 * MM;
                            }
                        }
                    }

                    TP_H.Line141_1 = TP_H.Line140_1 + TP_H.Line139_1;
                    double defValue = Sub(TP_H.Line138_1, TP_H.Line141_1);
                    if (TP_H.IsL142Ov_1Null() || !IsChecked(TP_H.L142Ov_1))
                    {
                        TP_H.Line142_1 = defValue;
                    }

                    if (TP_H.Line142_1 > defValue && !engMgr.Loading)
                    {
                        TP_H.Line142_1 = defValue;
                    }
                }
                else
                {
                    TP_H.Line134_1 = TP_H.Line136_1 = TP_H.Line137_1 = TP_H.Line138_1 = TP_H.Line139_1 = TP_H.Line141_1 = TP_H.Line142_1 = 0.0;
                }
            }
            else
            {
                TP_H.Line134_1 = TP_H.Line136_1 = TP_H.Line137_1 = TP_H.Line138_1 = TP_H.Line139_1 = TP_H.Line141_1 = TP_H.Line142_1 = 0.0;
            }

            if (!TP_H.IsL100_2Null() && !TP_H.IsL102_2Null() && TP_H.L100_2.Length > 0 && TP_H.L102_2.Length > 0)
            {
                if (IsChecked(TP_H, "L126_2") || (IsChecked(TP_H, "L128_2") && IsChecked(TP_H, "L124_2")) || IsChecked(TP_H, "L130_2"))
                {
                    TP_H.Line134_2 = Sub(TP_H.Line132_2, TP_H.Line133_2);
                    TP_H.Line136_2 = TP_H.Line134_2 * VAL_SHLine135Per;
                    if (TP_H.Line136_2 > VAL_SHLine47_137)
                    {
                        TP_H.Line137_2 = VAL_SHLine47_137;
                    }
                    else
                    {
                        TP_H.Line137_2 = TP_H.Line136_2;
                    }

                    TP_H.Line138_2 = Sub(TP_H.Line131_2, TP_H.Line137_2);

                    TP_H.Line139_2 = 0.0;
                    if (!TP_H.IsL108_2Null() && TP_H.L108_2.Length == 8)
                    {
                        if (int.TryParse(TP_H.L108_2.Substring(0, 4), out YYYY) && (TaxEngineManager.TAX_YEAR - YYYY) == 18)
                        {
                            if (int.TryParse(TP_H.L108_2.Substring(4, 2), out MM) && MM > 0)
                            {
                                TP_H.Line139_2 = TP_H.Line138_2 / 12 * MM;
                            }
                        }
                    }

                    TP_H.Line141_2 = TP_H.Line140_2 + TP_H.Line139_2;

                    double defValue = Sub(TP_H.Line138_2, TP_H.Line141_2);
                    if (TP_H.IsL142Ov_2Null() || !IsChecked(TP_H.L142Ov_2))
                    {
                        TP_H.Line142_2 = defValue;
                    }

                    if (TP_H.Line142_2 > defValue && !engMgr.Loading)
                    {
                        TP_H.Line142_2 = defValue;
                    }
                }
                else
                {
                    TP_H.Line134_2 = TP_H.Line136_2 = TP_H.Line137_2 = TP_H.Line138_2 = TP_H.Line139_2 = TP_H.Line141_2 = TP_H.Line142_2 = 0.0;
                }
            }
            else
            {
                TP_H.Line134_2 = TP_H.Line136_2 = TP_H.Line137_2 = TP_H.Line138_2 = TP_H.Line139_2 = TP_H.Line141_2 = TP_H.Line142_2 = 0.0;
            }

            // Line53 and Line143 sum both columns of their pattern and are among the values
            // RequireSH tests.
            TP_H.Line53 = TP_H.Line52_1 + TP_H.Line52_2;
            TP_H.Line143 = TP_H.Line142_1 + TP_H.Line142_2;
        }


        /// <summary>
        /// SH - error
        /// </summary>
        /// <param name="errors"></param>
        private void ErrorSH(StringCollection errors)
        {
            // Requires at least one row in TP_H and in TP_SD. Messages are only appended, never
            // removed, so one call can add up to four.
            TaxQCDataRep.TP_HRow rowSH = (TaxQCDataRep.TP_HRow)_qcDataRep.TP_H.Rows[0];
            TaxQCDataRep.TP_SDRow rowSD = (TaxQCDataRep.TP_SDRow)_qcDataRep.TP_SD.Rows[0];
            // When Line53 or L84 is non-zero, at least one of L2_1 to L2_5 must be checked.
            if (Nzero(rowSH.Line53) || Nzero(rowSH.L84))
            {
                if (!IsChecked(rowSH, "L2_1") && !IsChecked(rowSH, "L2_2") && !IsChecked(rowSH, "L2_3") && !IsChecked(rowSH, "L2_4") && !IsChecked(rowSH, "L2_5"))
                    errors.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeH_Line2));
            }
            // A value starting with Y in any of L74, L76, L78 or L80 is reported when IsMaried is
            // false or the spouse is under 70; only the first character is compared.
            if (((!rowSH.IsL74Null() && rowSH.L74.StartsWith("Y")) || (!rowSH.IsL76Null() && rowSH.L76.StartsWith("Y"))
                || (!rowSH.IsL78Null() && rowSH.L78.StartsWith("Y")) || (!rowSH.IsL80Null() && rowSH.L80.StartsWith("Y")))
                && (!IsMaried || SpouseAge() < 70)
                )
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.H00H84));
            }

            // When TP_SD Line12 starts with Y, a non-zero Line52 in either column and a non-zero
            // L84 are reported separately, each with its line number as the message parameter.
            if (!rowSD.IsLine12Null() && rowSD.Line12.StartsWith("Y"))
            {
                if (Nzero(rowSH.Line52_1) || Nzero(rowSH.Line52_2))
                {
                    errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.H00H84_52, "52"));
                }

                if (Nzero(rowSH.L84))
                {
                    errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.H00H84_52, "84"));
                }
            }
        }
        #endregion

        #region SJ
        /// <summary>
        /// SJ - process
        /// </summary>
        /// <returns></returns>
        public bool RequireSJ
        {
            // TP_J needs at least one row, since it is read before the test. Only TP_D.Line458
            // decides the result. The address split runs only when Line458 is non-zero, so with a
            // zero Line458, AdStr1 and AdStr2 keep their previous values.
            get
            {
                // RL1021/RL1055=True
                TaxQCDataRep.TP_JRow rowSJ = (TaxQCDataRep.TP_JRow)_qcDataRep.TP_J.Rows[0];
                bool Ret = (Nzero(TP_D.Line458));

                if (Ret)
                {
                    if (!rowSJ.IsAdStrNull() && (rowSJ.AdStr.Length > 0))
                    {
                        // Commas are removed before splitting into two 15-character parts. Text
                        // past 30 characters is dropped. When the text fits in one part, AdStr2 is
                        // cleared.
                        string strPreProcessAdStr = rowSJ.AdStr.Replace(",", "");
                        // For example, a 20-character result gives AdStr1 the first 15 characters
                        // and AdStr2 the last 5. A 40-character result puts characters 15 to 29 in
                        // AdStr2.
                        if (strPreProcessAdStr.Length <= 15)
                        {
                            rowSJ.AdStr1 = strPreProcessAdStr;
                            rowSJ.AdStr2 = "";
                        }
                        else
                        {
                            rowSJ.AdStr1 = strPreProcessAdStr.Substring(0, 15);
                            if (strPreProcessAdStr.Length > 30)
                            {
                                rowSJ.AdStr2 = strPreProcessAdStr.Substring(15, 15);
                            }
                            else
                            {
                                rowSJ.AdStr2 = strPreProcessAdStr.Substring(15);
                            }
                        }
                    }
                }

                return Ret;
            }
        }
        #endregion

        #region TPZ1029MD5
        /// <summary>
        /// RL1008 (previous version), TPZ1029MD5 - New version
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool RequireTPZ1029MD5(int index)
        {
            // An index at or past the row count returns false instead of indexing the table.
            // Otherwise the row is required when its Line19 is non-zero.
            if (_qcDataRep.TPZ1029MD5.Rows.Count <= index)
            {
                return false;
            }
            TaxQCDataRep.TPZ1029MD5Row row = (TaxQCDataRep.TPZ1029MD5Row)_qcDataRep.TPZ1029MD5.Rows[index];
            bool Ret = Nzero(row.Line19);

            return Ret;
        }

        #endregion

        /// <summary>
        /// RQs5 action - form TP-D250, just a sanity check.
        /// </summary>
        /// <param name="TP_J"></param>
        private void DoSanityCheck(TaxQCDataRep.TP_JRow TP_J)
        {

            // Runs only while TP_J is the entry table. For each of the twelve month keys, the
            // column ending in 2 is capped at 80 percent of the column ending in 1. For example, a
            // Jan1 of 1,000 limits Jan2 to 800. A value exactly at 80 percent is left alone
            // because the test is strictly greater.
            if (!TaxApplication.CurrentEngineManager.EntryTableName.Equals("TP_J"))
            {
                return;
            }

            string[] keyArray = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            double val;
            for (int i = 0; i < 12; i++)
            {
                val = GetValue(_qcDataRep.TP_J, keyArray[i] + "1");
                if (GetValue(_qcDataRep.TP_J, keyArray[i] + "2") > val * 0.8)
                {
                    SetValue(_qcDataRep.TP_J, keyArray[i] + "2", DolMultiply(val, 0.8));
                }
            }

        }
    }


}
