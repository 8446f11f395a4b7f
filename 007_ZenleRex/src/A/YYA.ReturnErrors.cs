/*
 * Runs a long series of independent validation checks over one return's data and adds a message
 * from BKW to a StringCollection for each rule that fails, then returns that collection. The
 * parameter C chooses the collection (WH when true, CH otherwise) and also turns off the few
 * checks guarded by !C. Most checks read row N of a table under Z.PA, or look values up through
 * UAY, BAY, SVY, XAY and QVY using pairs of JVL.V keys. The checks share only a few locals, such
 * as dc, dateText, provincialAmount and hasCode11. When Z.DC is set the method returns partway
 * through, skipping the merge of messages from other YYA instances fetched through Z.EW and every
 * check after it. ZT never clears the collection, so anything already in it stays ahead of the new
 * messages.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class YYA : NFL
    {
        /// <summary>
        /// Returns the collection it added to. With C true, the T183 check, the comparison of a UAY
        /// value with IY.CY and the T2091Error2 check are all skipped.
        /// </summary>
        public StringCollection ZT(bool C)
        {
            StringCollection stringCollection = this.CH;
            // C picks the target: true writes to WH, false to CH.
            if (!C)
            {
                stringCollection = this.CH;
            }
            else
            {
                stringCollection = this.WH;
            }

            // dc is read once here and used only by the three checks near the end that test it;
            // other places read Z.DC directly.
            bool dc = this.Z.DC;
            // VY is split by position as yyyyMMdd: year from characters 0 to 3, month from 4 to 5,
            // day from 6 to 7.
            string dateText = this.IY.VY;
            // Only 8-character values are checked. Convert.ToInt32 throws on non-digits, and
            // DaysInMonth throws for a month outside 1..12; neither exception is caught in this
            // method.
            if (dateText.Length == 8)
            {
                int month = Convert.ToInt32(dateText.Substring(4, 2));
                int day = Convert.ToInt32(dateText.Substring(6, 2));
                int year = Convert.ToInt32(dateText.Substring(0, 4));
                // Example: 20190231 gives year 2019, month 2 and day 31; February 2019 has 28
                // days, so the message is added. A day of 00 passes this test.
                if (day > DateTime.DaysInMonth(year, month)) stringCollection.Add(BKW.S(SKW.DOB_NOT_VALID));
            }

            // Skipped when YAL.BY is set or when C is true.
            if (!YAL.BY && !C)
            {
                // The cast to KHV assumes row N exists; indexing past Rows.Count throws.
                KHV t183 = (KHV)this.Z.PA.T183.Rows[this.N];
                // LY() true or an empty V each add NOAEmpty, and the check below still runs when V
                // is empty.
                if (t183.LY() || t183.V.Length == 0) stringCollection.Add(BKW.S(SKW.NOAEmpty));

                if (!t183.LY())
                {
                    // When V equals the JVL.V(492) value, IY must have CK() false and a non-empty
                    // VF, or T183Error is added.
                    if (t183.V.Equals(JVL.V(492)))
                    {
                        if (this.IY.CK() || this.IY.VF.Length == 0)
                            stringCollection.Add(BKW.S(SKW.T183Error));
                    }
                }
            }

            // Both checks in this block need DVY to be true.
            if (this.DVY)
            {
                // The NAY test on IY.MY is made only when the UAY value does not start with the
                // JVL.V(1009) prefix.
                if (!this.UAY(this.IY, JVL.V(669)).StartsWith(JVL.V(1009)))
                {
                    if (this.NAY(this.IY.MY)) stringCollection.Add(BKW.S(SKW.ERROR_1));
                }

                // The second check needs a UAY string of 4 or more characters. MY must then lie
                // within 0.5 of YY.ZF + YY.GF; for example, with a sum of 100.0, an MY of 100.4
                // passes and 100.6 adds WorldSPIncError.
                if (this.UAY(JVL.V(927), JVL.V(3017)).Length >= 4)
                {
                    if (this.IY.MY < YY.ZF + YY.GF - 0.5 || this.IY.MY > YY.ZF + YY.GF + 0.5) stringCollection.Add(BKW.S(SKW.WorldSPIncError));
                }
            }

            if (this.Z.OC)
            {
                // D.DC is added to the value Z.YF.JV returns for the two keys. A total above
                // 5000.0 adds Line369Error, while exactly 5000.0 does not.
                if (D.DC + Z.YF.JV(JVL.V(3036), JVL.V(3065)) > 5000.0) stringCollection.Add(BKW.S(SKW.Line369Error));

                // Line303_326S11Tr needs RAY on GY.GY or GY.KF, then RAY on the BAY amount, then
                // OVY false on the UAY string.
                if (RAY(GY.GY) || RAY(GY.KF))
                {
                    if (RAY(this.BAY(JVL.V(3080), JVL.V(3109))))
                    {
                        if (!OVY(this.UAY(JVL.V(3080), JVL.V(3122))))
                        {
                            stringCollection.Add(BKW.S(SKW.Line303_326S11Tr));
                        }
                    }
                }
                // Runs when OVY holds for D, or for Z.YF.PA.UserFederalTax, with the same
                // JVL.V(3139) key.
                if (this.OVY(D, JVL.V(3139)) || this.OVY(Z.YF.PA.UserFederalTax, JVL.V(3139)))
                {
                    // Sums this instance's SVY over UserFedWorkSheet and Z.YF's KW over its own
                    // UserFedWorkSheet for the same field.
                    double workSheetAmount = this.SVY(Z.PA.UserFedWorkSheet, JVL.V(3158)) + Z.YF.KW(Z.YF.PA.UserFedWorkSheet, JVL.V(3158));
                    double federalAmount = D.IF + Z.YF.JV(JVL.V(3036), JVL.V(3177));
                    // Only a gap above 0.5 counts, and only in the direction where federalAmount
                    // is the larger. Example: 1000.0 against 999.6 differs by 0.4 and adds
                    // nothing. The message is also held back when NAY accepts federalAmount.
                    if (federalAmount - workSheetAmount > 0.5)
                    {
                        if (!this.NAY(federalAmount))
                        {
                            // The worksheet amount is formatted into the message with the
                            // JVL.V(3192) format string.
                            stringCollection.Add(BKW.Q(SKW.Line318Error, string.Format(JVL.V(3192), workSheetAmount)));
                        }
                    }
                }
                // limit comes from LAY(). The sum GY.MC + D.MC must not exceed it, so equality
                // passes.
                double limit = this.LAY();
                double combined = GY.MC + D.MC;
                if (combined > limit)
                {
                    // The sum and the limit are each formatted with the same JVL.V(3209) format
                    // before being passed to the message.
                    stringCollection.Add(BKW.B(SKW.L313TotalError, string.Format(JVL.V(3209), GY.MC + D.MC), string.Format(JVL.V(3209), limit)));
                }
            }

            if (this.Z.OC)
            {
                // A Z.IF of -1 skips the check; any other value is passed as the index to Z.JV.
                int ir = Z.IF;
                if (ir != -1)
                {
                    double linkedAmount = this.Z.JV(ir, JVL.V(3226), JVL.V(3253));
                    // Line453LNK needs RAY on both T.WY and the amount read at that index.
                    if (RAY(T.WY) && RAY(linkedAmount)) stringCollection.Add(BKW.S(SKW.Line453LNK));
                }
            }

            // Ten strings are listed. A 10-character phone value is rejected if it is one of them
            // or if long.TryParse fails on it.
            StringCollection invalidPhones = new StringCollection();
            invalidPhones.AddRange(new string[]
            {
                JVL.V(633),
                JVL.V(3268),
                JVL.V(3289),
                JVL.V(3310),
                JVL.V(3331),
                JVL.V(3352),
                JVL.V(3373),
                JVL.V(3394),
                JVL.V(3415),
                JVL.V(3436)
            });
            string phone = this.UAY(this.IY, JVL.V(595));
            long phoneNumber = 0L;
            // Values of any length other than 10, including empty ones, add no message. TryParse
            // accepts a leading sign and surrounding white space, so only such 10-character forms
            // pass it besides plain digits.
            if (phone.Length == 10 && (!long.TryParse(phone, out phoneNumber) || invalidPhones.Contains(phone))) stringCollection.Add(BKW.S(SKW.HOME_PHONE_ERROR));


            // Same test for the second phone key with WORK_PHONE_ERROR; the phone variable is
            // reused.
            phone = this.UAY(this.IY, JVL.V(614));
            if (phone.Length == 10 && (!long.TryParse(phone, out phoneNumber) || invalidPhones.Contains(phone))) stringCollection.Add(BKW.S(SKW.WORK_PHONE_ERROR));


            // address is built only to test for emptiness. It starts from the UAY value and then
            // gains the B, R, E and T parts that are allowed.
            string address = "";
            if (this.UAY(this.IY, JVL.V(3457)).Length != 0) address = this.UAY(this.IY, JVL.V(3457));


            // B is appended only together with a usable, non-empty R. Example: B "x" with R empty
            // appends nothing. When B is unusable or empty, R is appended on its own.
            if (!this.IY.OF() && this.IY.B.Length > 0)
            {
                if (!this.IY.FA() && this.IY.R.Length > 0)
                {
                    address = address + this.IY.B + this.IY.R;
                }
            }
            else if (!this.IY.FA() && this.IY.R.Length > 0)
            {
                address += this.IY.R;
            }


            // E and T go through DWY before being appended, so the emptiness test sees whatever
            // DWY returns.
            if (!this.IY.QA() && this.IY.E.Length != 0)
            {
                address += this.DWY(this.IY.E);
            }

            if (!this.IY.GA() && this.IY.T.Length != 0)
            {
                address += this.DWY(this.IY.T);
            }

            // Any of B, R or O that is usable, non-empty and starts with the JVL.V(1922) prefix
            // adds a single ADDRESS_INV_CHAR, however many of them match.
            if (((!this.IY.OF() && this.IY.B.Length > 0 && this.IY.B.StartsWith(JVL.V(1922))) ||
                 (!this.IY.FA() && this.IY.R.Length > 0 && this.IY.R.StartsWith(JVL.V(1922)))) ||
                (!this.IY.DA() && this.IY.O.Length > 0 && this.IY.O.StartsWith(JVL.V(1922))))
                stringCollection.Add(BKW.S(SKW.ADDRESS_INV_CHAR));


            // ADDRESS_INVALID is added only when no part contributed anything, including the case
            // where DWY returned empty strings.
            if (string.IsNullOrEmpty(address)) stringCollection.Add(BKW.S(SKW.ADDRESS_INVALID));

            // The city test uses IY.O directly, without the DA() flag that the prefix test above
            // checks.
            if (string.IsNullOrEmpty(this.IY.O)) stringCollection.Add(BKW.S(SKW.ADDRESS_CITY_ERROR));


            // YY must be exactly 6 characters and pass CVY before FVY checks it against IY.IY, so
            // at most one of the two messages is added.
            if (string.IsNullOrEmpty(this.IY.YY) || this.IY.YY.Length != 6 || !YYA.CVY(this.IY.YY)) stringCollection.Add(BKW.S(SKW.ADDRESS_CP_ERROR));
            else if (!this.FVY(this.IY.IY, this.IY.YY)) stringCollection.Add(BKW.S(SKW.InvalidPCForProv));


            // S above L adds LINE103_101, and S + K above L adds LINE103_102_101, so a large S can
            // add both.
            if (this.YY.S > this.YY.L) stringCollection.Add(BKW.S(SKW.LINE103_101));

            if (YY.S + YY.K > this.YY.L) stringCollection.Add(BKW.S(SKW.LINE103_102_101));


            // The three checks under RAY on YY.YY are independent and can all fire.
            if (this.RAY(this.YY.YY))
            {
                if (this.YY.E != 0)
                {
                    stringCollection.Add(BKW.S(SKW.LINE185_2));
                }
                if (this.YY.YY > this.YY.N) stringCollection.Add(BKW.S(SKW.LINE185_3));

                // A UY equal to either the JVL.V(489) value or the JVL.V(492) value adds
                // LINE185_4.
                if (this.IY.UY.Equals(JVL.V(489)) || this.IY.UY.Equals(JVL.V(492))) stringCollection.Add(BKW.S(SKW.LINE185_4));
            }

            // Any listed E field below zero adds a single F232Error. Zero passes.
            if (this.E.ZY < 0.0 || this.E.XY < 0.0 || this.E.DY < 0.0 || this.E.GY < 0.0 || this.E.BY < 0.0 ||
                this.E.UY < 0.0 || this.E.NY < 0.0 || this.E.ZY < 0.0 || this.E.JY < 0.0 || this.E.MY < 0.0 ||
                this.E.TY < 0.0)
                stringCollection.Add(BKW.S(SKW.F232Error));


            // Runs when ZAY accepts D.JY or VY.N.
            if (this.ZAY(D.JY) || this.ZAY(this.VY.N))
            {
                BDV fs5 = (BDV)this.Z.PA.FS5.Rows[this.N];
                // FS5 row N must have usable, non-empty M and D before AAY is called with them.
                if (!fs5.YF() && !fs5.OC() && fs5.M.Length != 0 && fs5.D.Length != 0)
                {
                    // The index from AAY is reduced by 1 before it is passed as the third argument
                    // of BAY and UAY.
                    int dependantIndex = this.AAY(fs5.M, fs5.D);
                    double dependantIncome = this.BAY(JVL.V(3468), JVL.V(3487), dependantIndex - 1);
                    // The income counts as nil only inside the open range (-0.001, 0.01): 0.005
                    // counts and 0.01 does not. The message is then added only if the UAY value
                    // lacks the JVL.V(1009) prefix.
                    if (dependantIncome < 0.01 && dependantIncome > -0.001 && !this.UAY(JVL.V(3468), JVL.V(3494), dependantIndex - 1).StartsWith(JVL.V(1009)))
                        stringCollection.Add(BKW.S(SKW.DEPEND_INC_NIL));
                }
            }

            // A null or empty T5008 table skips the listing.
            if (this.Z.PA.T5008 != null && this.Z.PA.T5008.Rows.Count > 0)
            {
                string slipList = "";
                // The explicit enumerator with try/finally disposes it when it is IDisposable, the
                // same way foreach would.
                IEnumerator enumerator = this.Z.PA.T5008.Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        SOV slip = (SOV)enumerator.Current;
                        // A slip is listed when Q is usable, non-empty and, once trimmed and
                        // upper-cased, differs from JVL.V(3507), and also VY() is true or NAY
                        // accepts P.
                        if (!slip.QY() && slip.Q.Length != 0 && !slip.Q.Trim().ToUpper().Equals(JVL.V(3507)) &&
                            (slip.VY() || this.NAY(slip.P)))
                        {
                            // The JVL.V(362) separator goes only between entries, never before the
                            // first one.
                            if (slipList.Length != 0)
                            {
                                slipList += JVL.V(362);
                            }

                            // Each entry shows the slip's V plus 1. Example: slips with V of 0 and
                            // 2 give the prefix, 1 and the suffix, then the separator, then the
                            // prefix, 3 and the suffix.
                            slipList = slipList + JVL.V(3514) + Convert.ToString(slip.V + 1) + JVL.V(1919);
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null) disposable.Dispose();

                }

                // One message lists all qualifying slips; no slip is reported on its own.
                if (slipList.Length != 0) stringCollection.Add(BKW.U(SKW.TSlips_Req_ExchRate, JVL.V(3527), JVL.V(3538), slipList));
            }

            // Same listing for T5 rows, using BF(), WY, NY() and P in place of the T5008 members,
            // with its own prefix and labels.
            if (this.Z.PA.T5 != null && this.Z.PA.T5.Rows.Count > 0)
            {
                string t5List = "";
                IEnumerator enumerator = this.Z.PA.T5.Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        POV t5Slip = (POV)enumerator.Current;
                        if (!t5Slip.BF() && t5Slip.WY.Length != 0 && !t5Slip.WY.Trim().ToUpper().Equals(JVL.V(3507)) && (t5Slip.NY() || this.NAY(t5Slip.P)))
                        {
                            if (t5List.Length != 0)
                            {
                                t5List += JVL.V(362);
                            }

                            t5List = t5List + JVL.V(3543) + Convert.ToString(t5Slip.V + 1) + JVL.V(1919);
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null) disposable.Dispose();
                }

                if (t5List.Length != 0) stringCollection.Add(BKW.U(SKW.TSlips_Req_ExchRate, JVL.V(3550), JVL.V(3555), t5List));
            }

            // KWY() is tested under both Z.DC and Z.NC, so a return with both flags gets both
            // messages.
            if (this.Z.DC)
            {
                if (this.KWY()) stringCollection.Add(BKW.S(SKW.BankrupNoDD));
            }

            if (this.Z.NC)
            {
                if (this.KWY()) stringCollection.Add(BKW.S(SKW.DeceasedNoDD));


                // The death date is assumed to be in yyyyMMdd form. A shorter string has no
                // month and raises no message here.
                if (!this.NAY(this.T.WY))
                {
                    // dateText is reused for IY.KY, since the VY test has finished with it.
                    dateText = this.IY.KY;
                    // Example: a KY of 20190415 gives month 4, which falls in 1..6, so
                    // DeceasedNo453 is added; 20190815 gives 8 and adds nothing. A non-numeric
                    // month throws.
                    int deathMonth = dateText.Length >= 6 ? Convert.ToInt32(dateText.Substring(4, 2)) : 0;
                    if (deathMonth != 0 && deathMonth <= 6) stringCollection.Add(BKW.S(SKW.DeceasedNo453));
                }
            }

            JMV rc269 = (JMV)this.Z.PA.RC269.Rows[this.N];
            // The first two terms are an exclusive-or of GAY on L and N, so both must agree. Even
            // when they agree, an N above L adds the message; for example, N of 600 against L of
            // 500.
            if ((this.GAY(rc269.L) && !this.GAY(rc269.N)) || (!this.GAY(rc269.L) && this.GAY(rc269.N)) || rc269.N > rc269.L)
                stringCollection.Add(BKW.S(SKW.RC269_L5118_L5119));

            // When GAY holds for O, an N above E or a D failing GAY adds RC269_L5122_Zero.
            if (this.GAY(rc269.O))
            {
                if (rc269.N > rc269.E || !this.GAY(rc269.D)) stringCollection.Add(BKW.S(SKW.RC269_L5122_Zero));
            }

            // The two checks below add the same message key with different labels, one when O
            // fails GAY and one when WY fails GAY, so both can appear.
            if (!this.GAY(rc269.O) && this.GAY(rc269.N))
            {
                if (this.GAY(rc269.D)) stringCollection.Add(BKW.Q(SKW.RC269_L5122_L5123_NotZero, JVL.V(3560)));
            }

            if (!this.GAY(rc269.WY) && this.GAY(rc269.N))
            {
                if (this.GAY(rc269.D)) stringCollection.Add(BKW.Q(SKW.RC269_L5122_L5123_NotZero, JVL.V(3569)));
            }

            // For RC268 row N, GAY on L without GAY on O adds RC268_L5123_5125.
            DMV rc268 = (DMV)this.Z.PA.RC268.Rows[this.N];
            if (!this.GAY(rc268.O))
            {
                if (this.GAY(rc268.L)) stringCollection.Add(BKW.S(SKW.RC268_L5123_5125));
            }

            EMV rc267 = (EMV)this.Z.PA.RC267.Rows[this.N];
            // L and P of RC267 must agree on GAY, which is the same exclusive-or pattern as the
            // first RC269 test.
            if ((!this.GAY(rc267.L) && this.GAY(rc267.P)) || (this.GAY(rc267.L) && !this.GAY(rc267.P))) stringCollection.Add(BKW.S(SKW.RC267_L5124_5122));

            if (!this.GAY(rc267.Q))
            {
                if (this.GAY(rc267.L)) stringCollection.Add(BKW.S(SKW.RC267_L5123_5124));
            }

            QDV fs13 = (QDV)this.Z.PA.FS13.Rows[this.N];
            // FS13 row N's K must not exceed YY.L.
            if (fs13.K > this.YY.L) stringCollection.Add(BKW.S(SKW.FS13_Line101));

            // Sums six YY fields. FS13_Line5355 needs RAY on fs13.L, NAY on the sum and an R of at
            // most 1.0.
            double selfEmploymentIncome = 0.0;
            selfEmploymentIncome += this.YY.AY;
            selfEmploymentIncome += this.YY.ZY;
            selfEmploymentIncome += this.YY.JY;
            selfEmploymentIncome += this.YY.TY;
            selfEmploymentIncome += this.YY.OY;
            selfEmploymentIncome += this.YY.VC;
            if (this.RAY(fs13.L))
            {
                if (this.NAY(selfEmploymentIncome))
                {
                    if (fs13.R <= 1.0) stringCollection.Add(BKW.S(SKW.FS13_Line5355));
                }
            }

            FOV t2209 = (FOV)this.Z.PA.T2209.Rows[this.N];
            // label starts as JVL.V(3578) and becomes JVL.V(3603) when YAL.K equals XFL.A. It is
            // the second argument of the foreign messages in this group.
            string label = JVL.V(3578);
            if (YAL.K == XFL.A)
                label = JVL.V(3603);
            // Pairs EY/GY, YC/OY and UC/SC are tested: a first member passing RAY while its
            // partner passes NAY adds one ForeignTaxNoInc, however many pairs match.
            if ((this.RAY(t2209.EY) && this.NAY(t2209.GY))||
                (this.RAY(t2209.YC) && this.NAY(t2209.OY))||
                (this.RAY(t2209.UC) && this.NAY(t2209.SC)))
                stringCollection.Add(BKW.B(SKW.ForeignTaxNoInc, JVL.V(3654), label));

            // RC, NC and EC are paired with the same GY, OY and SC: NAY on the former with RAY on
            // the latter adds ForeignIncNoTax.
            if ((this.NAY(t2209.RC) && this.RAY(t2209.GY))||
                (this.NAY(t2209.NC) && this.RAY(t2209.OY))||
                (this.NAY(t2209.EC) && this.RAY(t2209.SC)))
                stringCollection.Add(BKW.B(SKW.ForeignIncNoTax, JVL.V(3654), label));


            // A non-empty CC is passed as the first argument of ForeignTaxNoInc, so this key can
            // appear twice with different arguments.
            if (this.CC.Length != 0)
            {
                stringCollection.Add(BKW.B(SKW.ForeignTaxNoInc, this.CC, label));
            }

            // countries joins whatever QFY returns for each table and key set. Empty results add
            // nothing, and no separator is inserted here between results.
            string countries = "";
            // QFY is called on UserT3 twice with different first keys, then on T5, UserT4PS and
            // T5013.
            string missing = this.QFY(this.Z.PA.UserT3, JVL.V(3665), JVL.V(3678), JVL.V(3691));
            if (missing.Length > 0) countries += missing;


            missing = this.QFY(this.Z.PA.UserT3, JVL.V(3696), JVL.V(3678), JVL.V(3691));
            if (missing.Length > 0) countries += missing;


            missing = this.QFY(this.Z.PA.T5, JVL.V(3713), JVL.V(3726), JVL.V(3550));
            if (missing.Length > 0) countries += missing;


            missing = this.QFY(this.Z.PA.UserT4PS, JVL.V(3739), JVL.V(3752), JVL.V(3765));
            if (missing.Length > 0) countries += missing;


            missing = this.QFY(this.Z.PA.T5013, JVL.V(3774), JVL.V(1228), JVL.V(135));
            if (missing.Length > 0) countries += missing;


            // A single ForeignTslipTaxNoCountry2 covers all five lookups.
            if (countries.Length > 0) stringCollection.Add(BKW.B(SKW.ForeignTslipTaxNoCountry2, label, countries));

            // The second group uses its own label pair. Its two checks test FF, VF and PF against
            // CF, AF and WF with RAY and NAY swapped between them.
            label = JVL.V(3787);
            if (YAL.K == XFL.A)
                label = JVL.V(3804);
            if ((this.RAY(t2209.FF) && this.NAY(t2209.CF))||
                (this.RAY(t2209.VF) && this.NAY(t2209.AF))||
                (this.RAY(t2209.PF) && this.NAY(t2209.WF)))
                stringCollection.Add(BKW.B(SKW.ForeignTaxNoInc, JVL.V(3654), label));

            if ((this.NAY(t2209.FF) && this.RAY(t2209.CF))||
                (this.NAY(t2209.VF) && this.RAY(t2209.AF))||
                (this.NAY(t2209.PF) && this.RAY(t2209.WF)))
                stringCollection.Add(BKW.B(SKW.ForeignIncNoTax, JVL.V(3654), label));

            countries = "";
            // Only UserT3 is searched for this group.
            missing = this.QFY(this.Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(3691));
            if (missing.Length > 0) countries += missing;

            if (countries.Length > 0) stringCollection.Add(BKW.B(SKW.ForeignTslipTaxNoCountry2, label, countries));

            // The checks below run only when YAL.UY is non-zero.
            if (YAL.UY != 0)
            {
                bool discountClaimed = this.RAY(this.BAY(JVL.V(469), JVL.V(478)));
                string altCode = this.UAY(JVL.V(3860), JVL.V(3879));
                // altCode must be exactly 2 characters and differ from JVL.V(697) before the Z.DC
                // and Z.NC messages apply.
                if (altCode.Length == 2 && !altCode.Equals(JVL.V(697)))
                {
                    if (this.Z.DC) stringCollection.Add(BKW.S(SKW.AltBankrupt));

                    if (this.Z.NC) stringCollection.Add(BKW.S(SKW.AltDead));
                }

                if (discountClaimed)
                {
                    // The null test comes first, so N is never read on a null P. Any length but 8
                    // adds DiscountNumbEmpty.
                    if (YAL.P == null || YAL.P.N.Length != 8)
                        stringCollection.Add(BKW.S(SKW.DiscountNumbEmpty));

                    // The three UAY parts must be 4, 2 and 2 characters long; any mismatch adds a
                    // single DiscountSignDt. Only lengths are tested, not the characters.
                    if (this.UAY(JVL.V(469), JVL.V(1533)).Length != 4 || this.UAY(JVL.V(469), JVL.V(1546)).Length != 2 ||
                        this.UAY(JVL.V(469), JVL.V(1559)).Length != 2)
                        stringCollection.Add(BKW.S(SKW.DiscountSignDt));
                }
            }

            // MV() true adds the message without reading BY; otherwise BY must equal one of the
            // two JVL.V values.
            if (this.IY.MV() || (!this.IY.BY.Equals(JVL.V(654)) && !this.IY.BY.Equals(JVL.V(3886))))
                stringCollection.Add(BKW.S(SKW.Language_missing));


            // Same pattern for YY.V, using PA() and its own two accepted values.
            if (this.YY.PA() || (!this.YY.V.Equals(JVL.V(1023)) && !this.YY.V.Equals(JVL.V(3903))))
                stringCollection.Add(BKW.S(SKW.ForeignProprerty_missing));


            // The first branch needs both halves: FU() true or RA failing OVY, and YU() true or an
            // XA starting with neither JVL.V(1009) nor JVL.V(3930). Only when it does not fire is
            // the else branch tried, which needs the JVL.V(1009) prefix and all three BAY amounts
            // failing RAY.
            if ((this.ZY.FU() || !this.OVY(this.ZY.RA)) && (this.ZY.YU() || !this.ZY.XA.StartsWith(JVL.V(1009)) && !this.ZY.XA.StartsWith(JVL.V(3930))))
                stringCollection.Add(BKW.S(SKW.IndianActQst));

            else if (this.ZY.XA.StartsWith(JVL.V(1009)) && !this.RAY(this.BAY(JVL.V(3933), JVL.V(3940))) &&
                     !this.RAY(this.BAY(JVL.V(3933), JVL.V(3953))) && !this.RAY(this.BAY(JVL.V(3933), JVL.V(3966))))
                stringCollection.Add(BKW.S(SKW.IndianActT90Missing));


            JOV t90 = (JOV)this.Z.PA.T90.Rows[this.N];
            // claimsExemption and hasExemptIncome feed the next three checks. The second is true
            // when RAY holds for P, B or T of T90 row N, or for either of two BAY amounts.
            bool claimsExemption = this.UAY(JVL.V(3979), JVL.V(3986)).StartsWith(JVL.V(1009));
            bool hasExemptIncome = this.RAY(t90.P) || this.RAY(t90.B) || this.RAY(t90.T) ||
                        this.RAY(this.BAY(JVL.V(3979), JVL.V(3999))) ||
                        this.RAY(this.BAY(JVL.V(3979), JVL.V(4008)));
            // A claim with no exempt amounts adds F38105_no_ExmpIncome. The next check covers the
            // reverse case, but only when RAY holds for T.WY.
            if (claimsExemption && !hasExemptIncome)
                stringCollection.Add(BKW.S(SKW.F38105_no_ExmpIncome));


            if (this.RAY(this.T.WY) && !claimsExemption && hasExemptIncome)
                stringCollection.Add(BKW.S(SKW.ExmpIncome_no_F38105));


            // This check ignores the claim: exempt amounts with YU() true or XA lacking the
            // JVL.V(1009) prefix add ExmpIncome_no_IndianActT, alongside any message from the two
            // checks above.
            if ((this.ZY.YU() || !this.ZY.XA.StartsWith(JVL.V(1009))) && hasExemptIncome)
                stringCollection.Add(BKW.S(SKW.ExmpIncome_no_IndianActT));


            // The birth year must not be later than the tax year XAL.A, and the age from VAY()
            // must not exceed 120. The year test is skipped when VY has fewer than 4 characters.
            if ((this.IY.VY.Length >= 4 && Convert.ToInt32(this.IY.VY.Substring(0, 4)) > XAL.A) ||
                this.VAY() > 120)
                stringCollection.Add(BKW.S(SKW.AGE_ERROR));


            // ERROR_3 needs OVY on ZY for the JVL.V(4017) key and NAY on T.GY.
            if (this.OVY(this.ZY, JVL.V(4017)))
            {
                if (this.NAY(this.T.GY)) stringCollection.Add(BKW.S(SKW.ERROR_3));
            }

            // ERROR_4 follows HAY applied to YY.K and YY.L.
            if (this.HAY(this.YY.K, this.YY.L))
                stringCollection.Add(BKW.S(SKW.ERROR_4));


            // ERROR_5 fires when the first UAY value equals JVL.V(513) but neither ZY value does.
            if (this.UAY(JVL.V(927), JVL.V(4026)).Equals(JVL.V(513)) && !this.UAY(this.ZY, JVL.V(4047)).Equals(JVL.V(513)) && !this.UAY(this.ZY, JVL.V(1195)).Equals(JVL.V(513)))
                stringCollection.Add(BKW.S(SKW.ERROR_5));


            // Both BAY amounts must pass ZAY for L5109_5110.
            if (this.ZAY(this.BAY(JVL.V(4062), JVL.V(4069))) && this.ZAY(this.BAY(JVL.V(4062), JVL.V(4080))))
                stringCollection.Add(BKW.S(SKW.L5109_5110));


            // A non-zero XAY result with GAY on YY.U, or with ZY.YA equal to 0, adds
            // L372_NoPension.
            if (this.XAY(JVL.V(4091), JVL.V(4098)) != 0 &&
                (this.GAY(this.YY.U) || this.ZY.YA == 0))
                stringCollection.Add(BKW.S(SKW.L372_NoPension));


            // The whole block runs only for VAY() ages 65 to 69 inclusive.
            int taxpayerAge = this.VAY();
            if (taxpayerAge >= 65 && taxpayerAge < 70)
            {
                bool selfEmployed = this.WVY;
                RDV fs8 = (RDV)this.Z.PA.FS8.Rows[this.N];
                // Both years default to XAL.A, so a missing or short date leaves every
                // before-this-year test false. A non-numeric year becomes 0, which fails them as
                // well.
                int electionYear = XAL.A;
                int revocationYear = XAL.A;
                // YY must be usable (PV() false) and 8 characters long before its first four
                // characters are parsed.
                if (!fs8.PV() && fs8.YY.Length == 8)
                {
                    if (!int.TryParse(fs8.YY.Substring(0, 4), out electionYear))
                    {
                        electionYear = 0;
                    }
                }

                if (!fs8.SV() && fs8.CY.Length == 8)
                {
                    if (!int.TryParse(fs8.CY.Substring(0, 4), out revocationYear))
                    {
                        revocationYear = 0;
                    }
                }

                // The this-year tests compare the year text with XAL.V as strings, while the
                // before tests compare parsed numbers with XAL.A.
                bool electedThisYear = !fs8.PV() && fs8.YY.Length == 8 && fs8.YY.Substring(0, 4).Equals(XAL.V);
                bool revokedThisYear = !fs8.SV() && fs8.CY.Length == 8 && fs8.CY.Substring(0, 4).Equals(XAL.V);
                // electedBefore accepts years from 2012 to XAL.A - 1, but revokedBefore starts at
                // 2013. Example: with XAL.A at 2019, an election in 2012 counts while a revocation
                // in 2012 does not.
                bool electedBefore = !fs8.PV() && fs8.YY.Length == 8 && (electionYear >= 2012 && electionYear < XAL.A);
                bool revokedBefore;
                if (!fs8.SV() && fs8.CY.Length == 8)
                {
                    revokedBefore = (revocationYear >= 2013 && revocationYear < XAL.A);
                }
                else
                {
                    revokedBefore = false;
                }

                // Election and revocation both this year add CPT30ElecRevoke; both in earlier
                // years add CPT30PriorElecRevoke.
                if (electedThisYear && revokedThisYear) stringCollection.Add(BKW.S(SKW.CPT30ElecRevoke));

                if (electedBefore && revokedBefore) stringCollection.Add(BKW.S(SKW.CPT30PriorElecRevoke));


                // The remaining checks are skipped when QH equals JVL.V(1256).
                if (!this.QH.Equals(JVL.V(1256)))
                {
                    // line372 and line374 are integers from XAY; only zero versus non-zero matters
                    // below.
                    int line372 = this.XAY(JVL.V(4091), JVL.V(4098));
                    // selfEmployed holds WVY as read at the start of the block.
                    if (!selfEmployed && line372 != 0) stringCollection.Add(BKW.S(SKW.L372NoSelfEmplNoEmpl));


                    int line374 = this.XAY(JVL.V(4091), JVL.V(4107));
                    if (!selfEmployed && line374 != 0) stringCollection.Add(BKW.S(SKW.L374NoSelfEmplNoEmpl));


                    // An earlier election with a non-zero line374 needs a revocation this year.
                    if (electedBefore && !revokedThisYear && line374 != 0) stringCollection.Add(BKW.S(SKW.L374WithElecNoRevoc));


                    if (line374 != 0 && line372 != 0) stringCollection.Add(BKW.S(SKW.L372And374));


                    // fs8.M and fs8.O above 12 each add L372L374GT12 with their own label. 12
                    // passes.
                    if (fs8.M > 12) stringCollection.Add(BKW.Q(SKW.L372L374GT12, JVL.V(4116)));


                    if (fs8.O > 12) stringCollection.Add(BKW.Q(SKW.L372L374GT12, JVL.V(4123)));


                    // A ZY.WC of 5 adds CPT30ElecRevokeL5030 when there is an election this year,
                    // or a revocation this year while NAY holds for ZY.JF.
                    if (ZY.WC == 5 && (electedThisYear || (revokedThisYear && this.NAY(ZY.JF))))
                        stringCollection.Add(BKW.S(SKW.CPT30ElecRevokeL5030));


                    // Any usable 8-character CY whose year text is not XAL.V adds
                    // CPT30InvalidRevocation, including revocations that also count as
                    // revokedBefore.
                    if (!fs8.SV() && fs8.CY.Length == 8 && !fs8.CY.Substring(0, 4).Equals(XAL.V)) stringCollection.Add(BKW.S(SKW.CPT30InvalidRevocation));


                    // A prior election, flagged through OVY or found in fs8, with a non-zero
                    // JVL.V(4098) amount adds L372_AndPrevElec. Without one, a non-zero
                    // JVL.V(4107) amount adds L374_NoPrevElec.
                    if (this.OVY(JVL.V(4091), JVL.V(4130)) || electedBefore)
                    {
                        if (this.XAY(JVL.V(4091), JVL.V(4098)) != 0) stringCollection.Add(BKW.S(SKW.L372_AndPrevElec));

                    }
                    else if (this.XAY(JVL.V(4091), JVL.V(4107)) != 0)
                        stringCollection.Add(BKW.S(SKW.L374_NoPrevElec));


                    // Both OVY flags together add PrevElecAndPrevRevoc.
                    if (this.OVY(JVL.V(4091), JVL.V(4130)) &&
                        this.OVY(JVL.V(4091), JVL.V(4141))) stringCollection.Add(BKW.S(SKW.PrevElecAndPrevRevoc));


                    // A non-zero JVL.V(4107) amount together with a revocation, flagged by OVY or
                    // found in fs8, adds L374_WithPrevRevoc.
                    if (this.XAY(JVL.V(4091), JVL.V(4107)) != 0 &&
                        (this.OVY(JVL.V(4091), JVL.V(4141)) || revokedBefore))
                        stringCollection.Add(BKW.S(SKW.L374_WithPrevRevoc));


                    // With no election this year, a non-zero line372 is checked against the rows
                    // of the table Z.BA returns for JVL.V(1223).
                    if (!electedThisYear && line372 != 0)
                    {
                        bool hasContributions = false;
                        // A null table leaves hasContributions false.
                        DataTable t4Table = this.Z.BA(JVL.V(1223));
                        if (t4Table != null)
                        {
                            for (int i = 0; i < t4Table.Rows.Count; i++)
                            {
                                try
                                {
                                    WOV t4 = (WOV)t4Table.Rows[i];
                                    // A row counts when a usable S or N passes RAY, and DC() is
                                    // true or PVY of K differs from JVL.V(1256). Any exception in
                                    // the cast or the reads is swallowed and that row is skipped.
                                    if (t4 != null && ((!t4.MC() && this.RAY(t4.S)) || (!t4.KF() && this.RAY(t4.N))) && (t4.DC() || !this.PVY(t4.K).Equals(JVL.V(1256))))
                                        hasContributions = true;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }

                        // Only one L372NoElection is added, however many rows match.
                        if (hasContributions) stringCollection.Add(BKW.S(SKW.L372NoElection));
                    }
                }
            }

            // ERROR_6 needs a non-empty UAY value with neither ZY value equal to JVL.V(513).
            if (!this.UAY(JVL.V(4062), JVL.V(4152)).Equals(""))
            {
                if (!this.UAY(this.ZY, JVL.V(4047)).Equals(JVL.V(513)))
                {
                    if (!this.UAY(this.ZY, JVL.V(1195)).Equals(JVL.V(513)))
                        stringCollection.Add(BKW.S(SKW.ERROR_6));
                }
            }
            // BAY is given 6 as its third argument here, in the same position where the dependant
            // index went earlier.
            if (this.RAY(this.BAY(JVL.V(4167), JVL.V(4182))) && this.NAY(this.BAY(JVL.V(146), JVL.V(4195), 6)))
                stringCollection.Add(BKW.S(SKW.ERROR_7));


            // A D.TY above 22 adds F366_F352; 22 itself passes.
            if (this.D.TY > 22) stringCollection.Add(BKW.S(SKW.F366_F352));


            // F5354_F122_F126 needs RAY on the SVY total and NAY on both YY.AY and YY.LY.
            if ((this.RAY(this.SVY(JVL.V(135), JVL.V(3109))) && this.NAY(this.YY.AY)) && this.NAY(this.YY.LY))
                stringCollection.Add(BKW.S(SKW.F5354_F122_F126));


            // Four SVY totals are each tested for a negative value, and each adds F5013L24 with
            // its own pair of labels. Zero passes.
            if (this.SVY(JVL.V(135), JVL.V(3109)) < 0.0)
                stringCollection.Add(BKW.B(SKW.F5013L24, JVL.V(4206), JVL.V(135)));


            if (this.SVY(JVL.V(4211), JVL.V(4230)) < 0.0)
                stringCollection.Add(BKW.B(SKW.F5013L24, JVL.V(357), JVL.V(4243)));


            if (this.SVY(JVL.V(4254), JVL.V(4275)) < 0.0)
                stringCollection.Add(BKW.B(SKW.F5013L24, JVL.V(4288), JVL.V(4293)));

            if (this.SVY(JVL.V(4310), JVL.V(4275)) < 0.0)
                stringCollection.Add(BKW.B(SKW.F5013L24, JVL.V(4288), JVL.V(3691)));


            // YY.Q and YY.NY below zero each add NegativeAmountLine with different labels.
            if (this.YY.Q < 0.0) stringCollection.Add(BKW.B(SKW.NegativeAmountLine, JVL.V(4323), JVL.V(4334)));

            if (this.YY.NY < 0.0) stringCollection.Add(BKW.B(SKW.NegativeAmountLine, JVL.V(4353), JVL.V(4334)));

            // Walks the rows of the table SWY() returns. Each row names a table and a field, and
            // it is evaluated only when the text of its JVL.V(4364) field is non-empty.
            IEnumerator enumerator2 = this.SWY().Rows.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    DataRow dataRow = (DataRow)enumerator2.Current;
                    if (dataRow[JVL.V(4364)].ToString().Length != 0)
                    {
                        double amount = 0;
                        // kind chooses between two rules that differ only in their zero test: the
                        // first truncates to int, the second uses RAY.
                        string kind = dataRow[JVL.V(4371)].ToString();
                        if (kind == JVL.V(4380))
                        {
                            // When the JVL.V(4390) column equals JVL.V(4411) the amount comes from
                            // SVY, otherwise from BAY. Both use the JVL.V(4420) column as the
                            // table and the JVL.V(4364) column as the field.
                            if (dataRow[JVL.V(4390)].Equals(JVL.V(4411)))
                            {
                                amount = this.SVY(dataRow[JVL.V(4420)].ToString(), dataRow[JVL.V(4364)].ToString());
                            }
                            else
                            {
                                amount = this.BAY(dataRow[JVL.V(4420)].ToString(), dataRow[JVL.V(4364)].ToString());
                            }

                            // Rounding to 2 places comes first. Example: -0.4 truncates to 0, so
                            // the first rule skips it; -1.25 truncates to -1, is negative, and is
                            // reported unless CLY accepts the row's JVL.V(4431) text.
                            amount = Math.Round(amount, 2);
                            if ((int)amount == 0 || !(amount < 0.0) || this.CLY(dataRow[JVL.V(4431)].ToString()))
                            {
                                continue;
                            }

                            // The message carries the row's JVL.V(4431) text, so each failing row
                            // adds its own message.
                            stringCollection.Add(BKW.Q(SKW.NegativeAmountLine2, dataRow[JVL.V(4431)].ToString()));
                        }
                        else if (kind == JVL.V(4383))
                        {
                            if (dataRow[JVL.V(4390)].Equals(JVL.V(4411)))
                            {
                                amount = this.SVY(dataRow[JVL.V(4420)].ToString(), dataRow[JVL.V(4364)].ToString());
                            }
                            else
                            {
                                amount = this.BAY(dataRow[JVL.V(4420)].ToString(), dataRow[JVL.V(4364)].ToString());
                            }

                            amount = Math.Round(amount, 2);
                            // This rule swaps the truncation test for RAY, so whether an amount
                            // such as -0.4 is reported depends on RAY alone.
                            if (!this.RAY(amount) || !(amount < 0.0) || this.CLY(dataRow[JVL.V(4431)].ToString()))
                            {
                                continue;
                            }

                            stringCollection.Add(BKW.Q(SKW.NegativeAmountLine2, dataRow[JVL.V(4431)].ToString()));
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator2 as IDisposable;
                if (disposable != null) disposable.Dispose();

            }

            // Uses dc as captured at the start of the method.
            if (dc)
            {
                if (this.RAY(this.YY.BY))
                    stringCollection.Add(BKW.S(SKW.BankRupt_HBP));

                if (this.RAY(this.YY.UY))
                    stringCollection.Add(BKW.S(SKW.BankRupt_LPP));

                if (this.OVY(this.ZY, JVL.V(4017)))
                    stringCollection.Add(BKW.S(SKW.BankRupt_L488));
            }

            // RAY on ZY.FY while WVY is false adds L5507NoSelfEmployment.
            if (this.RAY(this.ZY.FY) && !this.WVY)
                stringCollection.Add(BKW.S(SKW.L5507NoSelfEmployment));


            // When HAY holds for O.T against YY.PY, the message is added unless Z.NC is set. With
            // Z.NC set, it is still added when PY is negative and O.T is positive.
            if (this.HAY(this.O.T, this.YY.PY))
            {
                if (!this.Z.NC || this.YY.PY < 0.0 && this.O.T > 0.0)
                    stringCollection.Add(BKW.U(SKW.Line127_253, JVL.V(4442), JVL.V(4459), JVL.V(4470)));
            }

            // When RAY holds for YY.R or E.B, IY must have WW() false and a non-zero NY.
            if (this.RAY(this.YY.R) || this.RAY(this.E.B))
            {
                if (this.IY.WW() || this.IY.NY == 0)
                    stringCollection.Add(BKW.S(SKW.T1032SpouceSinMissing));
            }

            // The checks in this block run only when OVY holds for the JVL.V(4481)/JVL.V(4492)
            // pair.
            if (this.OVY(JVL.V(4481), JVL.V(4492)))
            {
                // If the JVL.V(4505) amount passes NAY, only T1032NoPensionToSplit is added.
                // Otherwise T1032L6802L6804 needs a non-zero truncated JVL.V(4514) amount equal to
                // the truncated sum of three others; for example, 1500.7 against 1000.2 + 300.4 +
                // 200.5 = 1501.1 gives 1500 and 1501, so nothing is added.
                if (this.NAY(this.BAY(JVL.V(4481), JVL.V(4505)))) stringCollection.Add(BKW.S(SKW.T1032NoPensionToSplit));
                else if ((int)this.BAY(JVL.V(4481), JVL.V(4514)) != 0 && (int)this.BAY(JVL.V(4481), JVL.V(4514)) == (int)(this.BAY(JVL.V(4481), JVL.V(4525)) + this.BAY(JVL.V(4481), JVL.V(4536)) + this.BAY(JVL.V(4481), JVL.V(4547))))
                    stringCollection.Add(BKW.S(SKW.T1032L6802L6804));

                // The truncated JVL.V(4536) amount is compared with YY.NY as a double, so
                // fractions of NY still count.
                if (!this.OVY(JVL.V(4481), JVL.V(4558)) && (int)this.BAY(JVL.V(4481), JVL.V(4525)) == 0 && (int)this.BAY(JVL.V(4481), JVL.V(4536)) > this.YY.NY)
                    stringCollection.Add(BKW.S(SKW.T1032L6806L130));

                // The VAY() and WAY() ages are each compared with 65: the first is paired with RAY
                // on E.B, the second with RAY on YY.R.
                int ownAge = this.VAY();
                int spouseAge = this.WAY();
                if (ownAge < 65 && this.RAY(this.E.B) && (this.RAY(this.BAY(JVL.V(4481), JVL.V(4536))) || this.RAY(this.BAY(JVL.V(4481), JVL.V(4547)))))
                    stringCollection.Add(BKW.S(SKW.T1032L6806_L6807Age65));

                if (spouseAge < 65 && this.RAY(this.YY.R) && (this.RAY(this.BAY(JVL.V(4481), JVL.V(4536))) || this.RAY(this.BAY(JVL.V(4481), JVL.V(4547)))))
                    stringCollection.Add(BKW.S(SKW.T1032L6806_L6807SpAge65));

            }

            // The sum of two BAY amounts above YY.NY adds Line130OtherError.
            double otherIncome = this.BAY(JVL.V(4565), JVL.V(4592)) + this.BAY(JVL.V(4565), JVL.V(4603));
            if (otherIncome > this.YY.NY)
                stringCollection.Add(BKW.S(SKW.Line130OtherError));


            // ERROR_8 needs RAY on ZY.ZC, NAY on the BAY amount, YY.NY and T.B, and YY.RY, DY, MY
            // and HY all at or below zero.
            if (this.RAY(this.ZY.ZC) && this.NAY(this.BAY(JVL.V(4614), JVL.V(4641))) && this.NAY(this.YY.NY) && this.YY.RY <= 0.0 && this.YY.DY <= 0.0 && this.YY.MY <= 0.0 && this.YY.HY <= 0.0 && this.YY.HY <= 0.0 && this.NAY(this.T.B))
                stringCollection.Add(BKW.S(SKW.ERROR_8));


            // Only when C is false: a non-empty UAY value that differs from IY.CY adds ERROR_9.
            if (!C && this.UAY(this.IY, JVL.V(4654)).Length != 0 && !this.UAY(this.IY, JVL.V(4654)).Equals(this.IY.CY))
                stringCollection.Add(BKW.S(SKW.ERROR_9));


            // ERROR_10_16 and ERROR_10_14 each pair an SVY total that passes NAY with a non-zero
            // QVY count.
            if (this.NAY(this.SVY(JVL.V(4669), JVL.V(4686))) && this.QVY(JVL.V(4669), JVL.V(4699)) != 0)
                stringCollection.Add(BKW.S(SKW.ERROR_10_16));


            if (this.NAY(this.SVY(JVL.V(4669), JVL.V(3726))) && this.QVY(JVL.V(4669), JVL.V(4275)) != 0)
                stringCollection.Add(BKW.S(SKW.ERROR_10_14));


            // months totals two integer columns over every row of the JVL.V(4669) table. Null
            // cells are skipped, and a row that fails to convert stops at that point, keeping any
            // amount already added from it.
            DataTable t4aTable = this.Z.BA(JVL.V(4669));
            if (t4aTable != null)
            {
                int months = 0;
                for (int i = 0; i < t4aTable.Rows.Count; i++)
                {
                    try
                    {
                        if (!t4aTable.Rows[i].IsNull(t4aTable.Columns[JVL.V(4275)]))
                        {
                            months += Convert.ToInt32(t4aTable.Rows[i][JVL.V(4275)]);
                        }

                        if (!t4aTable.Rows[i].IsNull(t4aTable.Columns[JVL.V(4699)]))
                        {
                            months += Convert.ToInt32(t4aTable.Rows[i][JVL.V(4699)]);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // A total of 12 passes, and 13 or more adds T4AP_B21GT12. Example: rows of 8 and 5
                // give 13.
                if (months > 12) stringCollection.Add(BKW.S(SKW.T4AP_B21GT12));


            }

            // Stops at the first dependant with a non-blank P and an unusable or non-8-character
            // L, so at most one DEP_DOB_NOT is added, naming that dependant's P.
            IEnumerator enumerator3 = this.Z.PA.Dependant.Rows.GetEnumerator();
            try
            {
                while (enumerator3.MoveNext())
                {
                    OEV dependant = (OEV)enumerator3.Current;
                    if (!dependant.NC() && dependant.P.Trim().Length != 0 && (dependant.RC() || dependant.L.Length != 8))
                    {
                        stringCollection.Add(BKW.Q(SKW.DEP_DOB_NOT, dependant.P));
                        break;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator3 as IDisposable;
                if (disposable != null) disposable.Dispose();
            }

            // t4Amount is used later by the ERROR_14 check.
            double t4Amount = this.SVY(JVL.V(4669), JVL.V(4182));
            // ERROR_11 and ERROR_12 each need NAY on YY.U together with RAY on a different amount.
            if (this.RAY(this.YY.RC) && this.NAY(this.YY.U))
                stringCollection.Add(BKW.S(SKW.ERROR_11));


            if (this.RAY(this.SVY(JVL.V(4669), JVL.V(4686))) && this.NAY(this.YY.U))
                stringCollection.Add(BKW.S(SKW.ERROR_12));


            // ERROR_13_B16 and ERROR_13_B14 each pair a zero QVY count with an amount that passes
            // RAY.
            if (this.QVY(JVL.V(4669), JVL.V(4275)) == 0 && this.RAY(this.YY.RC))
                stringCollection.Add(BKW.S(SKW.ERROR_13_B16));


            if (this.QVY(JVL.V(4669), JVL.V(4699)) == 0 && this.RAY(this.SVY(JVL.V(4669), JVL.V(4686))))
                stringCollection.Add(BKW.S(SKW.ERROR_13_B14));


            // t4eTotal sums four SVY totals from the JVL.V(4712) table, and TAY tests that table's
            // JVL.V(4686) total against it.
            double t4eTotal = this.SVY(JVL.V(4712), JVL.V(3713)) + this.SVY(JVL.V(4712), JVL.V(4727)) + this.SVY(JVL.V(4712), JVL.V(3847)) + this.SVY(JVL.V(4712), JVL.V(4740));

            if (this.TAY(this.SVY(JVL.V(4712), JVL.V(4686)), t4eTotal))
                stringCollection.Add(BKW.S(SKW.T4EB14_INVALID));


            // t4Total sums six SVY totals from the JVL.V(4669) table.
            double t4Total = this.SVY(JVL.V(4669), JVL.V(4686)) + this.SVY(JVL.V(4669), JVL.V(3713)) + this.SVY(JVL.V(4669), JVL.V(3726)) + this.SVY(JVL.V(4669), JVL.V(4727)) + this.SVY(JVL.V(4669), JVL.V(4753)) + this.SVY(JVL.V(4669), JVL.V(4766));
            // Z.OV is read only at indexes 0 and 1. If either starts with JVL.V(1009), ERROR_14
            // follows when truncated t4Amount is below truncated t4Total and HAY holds, or when
            // t4Total passes NAY while t4Amount passes RAY; for example, 999.9 against 1000.0
            // truncates to 999 and 1000, so HAY decides.
            if ((this.Z.OV(JVL.V(4669), JVL.V(4779), 0).StartsWith(JVL.V(1009)) || this.Z.OV(JVL.V(4669), JVL.V(4779), 1).StartsWith(JVL.V(1009))) && ((int)t4Amount < (int)t4Total && this.HAY(t4Total, t4Amount) || this.NAY(t4Total) && this.RAY(t4Amount)))
                stringCollection.Add(BKW.S(SKW.ERROR_14));


            // Both sides are truncated before the comparison. A YY.FY below ZY.U + R + N + Z adds
            // ERROR_15.
            if ((int)this.YY.FY < (int)(ZY.U + ZY.R + ZY.N + ZY.Z))
                stringCollection.Add(BKW.S(SKW.ERROR_15));


            // ERROR_16 to ERROR_19 each pair ZAY on a different field of the JVL.V(4790) table
            // with GAY on one or more other values, and every GAY term must hold.
            if (this.ZAY(this.BAY(JVL.V(4790), JVL.V(4799))) && this.GAY(this.E.QY) && this.GAY(this.YY.HY) && this.GAY(this.YY.FC))
                stringCollection.Add(BKW.S(SKW.ERROR_16));


            if (this.ZAY(this.BAY(JVL.V(4790), JVL.V(4230))) && this.GAY(this.YY.U) && this.GAY(this.YY.Z) && this.GAY(this.YY.NY) && this.GAY(this.YY.HY) && this.GAY(this.YY.FC) && this.GAY(this.O.B))
                stringCollection.Add(BKW.S(SKW.ERROR_17));


            if (this.ZAY(this.BAY(JVL.V(4790), JVL.V(4810))) && this.GAY(this.YY.NY))
                stringCollection.Add(BKW.S(SKW.ERROR_18));


            if (this.ZAY(this.BAY(JVL.V(4790), JVL.V(4823))) && this.GAY(this.BAY(JVL.V(1423), JVL.V(4832))))
                stringCollection.Add(BKW.S(SKW.ERROR_19));

            // HAY must hold for E.D against both BAY amounts.
            if (this.HAY(this.E.D, this.BAY(JVL.V(4849), JVL.V(4866))) && this.HAY(this.E.D, this.BAY(JVL.V(4849), JVL.V(4879))))
                stringCollection.Add(BKW.S(SKW.ERROR_20));


            // ERROR_21 uses ZAY on a JVL.V(4894) amount together with GAY on both E.CY and E.QY.
            if (this.ZAY(this.BAY(JVL.V(4894), JVL.V(1593))) && this.GAY(this.E.CY) && this.GAY(this.E.QY))
                stringCollection.Add(BKW.S(SKW.ERROR_21));


            // A non-zero O.D adds L5496_L141 when YY.HY is at most 0.0001, or when HAY holds for
            // O.D against YY.HY.
            if ((this.O.D != 0.0 && this.YY.HY <= 0.0001) || (this.O.D != 0.0 && this.HAY(this.O.D, this.YY.HY)))
                stringCollection.Add(BKW.S(SKW.L5496_L141));


            // ERROR_22 follows HAY on O.V against YY.L.
            if (this.HAY(this.O.V, this.YY.L))
                stringCollection.Add(BKW.S(SKW.ERROR_22));


            // ERROR_23 and ERROR_24 pair ZAY and GAY on fields of the same JVL.V(4903) table.
            if (this.ZAY(this.BAY(JVL.V(4903), JVL.V(4914))) && this.GAY(this.BAY(JVL.V(4903), JVL.V(4925))))
                stringCollection.Add(BKW.S(SKW.ERROR_23));

            if (this.ZAY(this.BAY(JVL.V(4903), JVL.V(4936))) && this.GAY(this.BAY(JVL.V(4903), JVL.V(4810))))
                stringCollection.Add(BKW.S(SKW.ERROR_24));


            // TaxDeductedAndNoIncome needs RAY on T.B and NAY on all nine listed values.
            if (this.RAY(this.T.B) && this.NAY(this.YY.L) && this.NAY(this.YY.B) && this.NAY(this.YY.U) &&
                this.NAY(this.YY.Z) && this.NAY(this.YY.R) && this.NAY(this.YY.D) && this.NAY(this.YY.SY) &&
                this.NAY(this.ZY.ZC) && this.NAY(this.ZY.NC))
                stringCollection.Add(BKW.S(SKW.TaxDeductedAndNoIncome));


            // ERROR_25 and EI_AND_NO_INC apply only for VAY() ages 18 to 70 inclusive.
            if (((this.RAY(this.SVY(JVL.V(1223), JVL.V(3726))) || this.RAY(this.SVY(JVL.V(1223), JVL.V(4727)))) && this.NAY(this.ZY.TY))
                && this.VAY() >= 18 && this.VAY() <= 70)
                stringCollection.Add(BKW.S(SKW.ERROR_25));


            if (this.RAY(this.SVY(JVL.V(1223), JVL.V(4753))) && this.NAY(this.ZY.SC) && this.NAY(this.T.FY)
                && this.VAY() >= 18 && this.VAY() <= 70)
                stringCollection.Add(BKW.S(SKW.EI_AND_NO_INC));


            // AGENCY_INC_NO_CODE needs RAY on the JVL.V(1228) total, NAY on the JVL.V(4949) total
            // and on YY.L, and RAY on D.FC.
            if (this.RAY(this.SVY(JVL.V(1223), JVL.V(1228))) && this.NAY(this.SVY(JVL.V(1223), JVL.V(4949))) && this.NAY(this.YY.L) && this.RAY(this.D.FC))
                stringCollection.Add(BKW.S(SKW.AGENCY_INC_NO_CODE));


            // For T1206 row N, three HAY comparisons each add their own message, followed by
            // pairing RAY on N with NAY on E.QY.
            FHV t1206 = (FHV)this.Z.PA.T1206.Rows[this.N];
            if (this.HAY(t1206.B, this.YY.IY))
                stringCollection.Add(BKW.S(SKW.T1206_F6835));

            if (this.HAY(t1206.Z, this.YY.CY))
                stringCollection.Add(BKW.S(SKW.T1206_F6834));


            if (this.HAY(t1206.Z, t1206.B))
                stringCollection.Add(BKW.S(SKW.T1206_F6835_F6834));


            if (this.RAY(t1206.N) && this.NAY(this.E.QY))
                stringCollection.Add(BKW.S(SKW.T1206_F6836_F232));

            OTV t1170 = (OTV)this.Z.PA.T1170.Rows[this.N];
            // The message is added when one of L and P passes RAY while the other passes NAY, in
            // either order. K and S are tested the same way below.
            if ((this.RAY(t1170.L) && this.NAY(t1170.P)) || (this.RAY(t1170.P) && this.NAY(t1170.L)))
                stringCollection.Add(BKW.S(SKW.T1170_F6822_F6823));


            if ((this.RAY(t1170.K) && this.NAY(t1170.S)) || (this.RAY(t1170.S) && this.NAY(t1170.K)))
                stringCollection.Add(BKW.S(SKW.T1170_F6824_F6825));


            // T1172 follows HAY on the sum of two JVL.V(4962) amounts against an SVY total.
            if (this.HAY(this.BAY(JVL.V(4962), JVL.V(4973)) + this.BAY(JVL.V(4962), JVL.V(4230)), this.SVY(JVL.V(4167), JVL.V(4984))))
                stringCollection.Add(BKW.S(SKW.T1172));


            // ERROR_27 pairs ZAY on a JVL.V(4997) amount with GAY on a JVL.V(1348) amount.
            if (this.ZAY(this.BAY(JVL.V(4997), JVL.V(5008))) && this.GAY(this.BAY(JVL.V(1348), JVL.V(1379))))
                stringCollection.Add(BKW.S(SKW.ERROR_27));


            // ERROR_28 needs HAY of the JVL.V(5019) amount against 0.0, and also against YY.Z +
            // YY.SY plus whatever ZVY returns for YY.NY and the JVL.V(4790) amount.
            if (this.HAY(this.BAY(JVL.V(5019), JVL.V(4230)), 0.0) &&
                this.HAY(this.BAY(JVL.V(5019), JVL.V(4230)), this.YY.Z + this.YY.SY + this.ZVY(this.YY.NY, this.BAY(JVL.V(4790), JVL.V(4230)))))
                stringCollection.Add(BKW.S(SKW.ERROR_28));


            UIW schedule3 = (UIW)this.Z.PA.UserSchedule3.Rows[this.N];
            // Adds nine UIW fields and one BAY amount. Both this total and reportedTotal are
            // truncated to int before HAY compares them, and the check is skipped unless RAY holds
            // for reportedTotal.
            double schedule3Total = schedule3.U + schedule3.BY + schedule3.KC + this.BAY(JVL.V(1348), JVL.V(5046)) + schedule3.KF + schedule3.RA + schedule3.PV + schedule3.FW + schedule3.JV + schedule3.HA;
            int reportedTotal = (int)this.BAY(JVL.V(5061), JVL.V(5088));
            if (this.RAY(reportedTotal) && this.HAY(reportedTotal, (int)schedule3Total))
                stringCollection.Add(BKW.Q(SKW.ERROR_29, JVL.V(5103)));


            // FS9L354 follows when the JVL.V(5110) amount exceeds the sum of the JVL.V(5125) and
            // JVL.V(5140) amounts.
            if (this.BAY(JVL.V(5061), JVL.V(5110)) > this.BAY(JVL.V(5061), JVL.V(5125)) + this.BAY(JVL.V(5061), JVL.V(5140)))
                stringCollection.Add(BKW.S(SKW.FS9L354));


            if (this.Z.OC)
            {
                int ir = this.Z.IF;
                // This return's JVL.V(5155) amount plus the one Z.JV returns for index Z.IF, when
                // above 1000.0, adds FS9L343; exactly 1000.0 passes.
                double ownAmount = this.BAY(JVL.V(5061), JVL.V(5155));
                double spouseAmount = this.Z.JV(ir, JVL.V(5061), JVL.V(5155));
                if (ownAmount + spouseAmount > 1000.0) stringCollection.Add(BKW.S(SKW.FS9L343));

            }

            double provincialAmount = 0.0;
            // The field is JVL.V(5008) when QH equals JVL.V(5170), otherwise JVL.V(5182), always
            // read from the JVL.V(5175) table.
            if (this.QH.Equals(JVL.V(5170)))
            {
                provincialAmount = this.BAY(JVL.V(5175), JVL.V(5008));
            }
            else
            {
                provincialAmount = this.BAY(JVL.V(5175), JVL.V(5182));
            }

            // ERROR_30 fires when QH is not JVL.V(1256) and one side passes ZAY while the other
            // passes GAY.
            if (!this.QH.Equals(JVL.V(1256)) && ((this.ZAY(provincialAmount) && this.GAY(this.BAY(JVL.V(5193), JVL.V(5182)))) || (this.GAY(provincialAmount) && this.ZAY(this.BAY(JVL.V(5193), JVL.V(5182))))))
                stringCollection.Add(BKW.S(SKW.ERROR_30));


            // When QH is not JVL.V(1256), two JVL.V(5220) total checks run. When it is, the T4 and
            // JVL.V(5220) rows are compared pairwise instead.
            if (!this.QH.Equals(JVL.V(1256)))
            {
                if (this.ZAY(this.SVY(JVL.V(5220), JVL.V(5227))) && this.GAY(this.SVY(JVL.V(5220), JVL.V(5238))))
                    stringCollection.Add(BKW.S(SKW.ERROR_31));


                // ERROR_32 needs RAY on both totals and HAY of the JVL.V(5227) total against the
                // sum of the JVL.V(5238) and JVL.V(5249) totals.
                if (this.RAY(this.SVY(JVL.V(5220), JVL.V(5227))) &&
                    this.RAY(this.SVY(JVL.V(5220), JVL.V(5238))) &&
                    this.HAY(this.SVY(JVL.V(5220), JVL.V(5227)), this.SVY(JVL.V(5220), JVL.V(5238)) + this.SVY(JVL.V(5220), JVL.V(5249))))
                    stringCollection.Add(BKW.S(SKW.ERROR_32));

            }
            else
            {
                // Rows are paired by the same index j, up to the row count of the JVL.V(5220)
                // table. Any exception, including a null table or a missing T4 row, ends the loop
                // silently and keeps any messages already added.
                try
                {
                    DataTable t4Table = this.Z.BA(JVL.V(1223));
                    DataTable rl1Table = this.Z.BA(JVL.V(5220));
                    int rowCount = rl1Table.Rows.Count;
                    for (int j = 0; j < rowCount; j++)
                    {
                        WOV t4 = (WOV)t4Table.Rows[j];
                        FTV rl1 = (FTV)rl1Table.Rows[j];
                        // Only T4 rows with DC() false and a PVY of K equal to JVL.V(1256) are
                        // compared.
                        if (!t4.DC() && this.PVY(t4.K.ToString()).Equals(JVL.V(1256)))
                        {
                            // Unusable fields are read as empty strings. E and BY add
                            // T4RL1_LineG_1 when they differ and either one starts with
                            // JVL.V(1009); row numbers in the message are j + 1.
                            string rl1Value = (!rl1.FF()) ? rl1.E : "";
                            string t4Value = (!t4.OA()) ? t4.BY : "";
                            if (!rl1Value.Equals(t4Value) && (rl1Value.StartsWith(JVL.V(1009)) || t4Value.StartsWith(JVL.V(1009))))
                                stringCollection.Add(BKW.Q(SKW.T4RL1_LineG_1, Convert.ToString(j + 1)));
                            // IY and XY follow the same rule for T4RL1_LineI_1. The continue only
                            // skips this message, since it is the last step for the row.
                            rl1Value = (!rl1.XF()) ? rl1.IY : "";
                            t4Value = (!t4.FV()) ? t4.XY : "";
                            if (!rl1Value.Equals(t4Value))
                            {
                                if (!rl1Value.StartsWith(JVL.V(1009)))
                                {
                                    if (!t4Value.StartsWith(JVL.V(1009)))
                                    {
                                        continue;
                                    }
                                }
                                stringCollection.Add(BKW.Q(SKW.T4RL1_LineI_1, Convert.ToString(j + 1)));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

            }

            // provincialAmount is reused with a second pair of fields, JVL.V(5260) or JVL.V(5271).
            // It is compared in the same way with the JVL.V(5193) amount for JVL.V(5271) and adds
            // ERROR_33.
            if (this.QH.Equals(JVL.V(5170)))
            {
                provincialAmount = this.BAY(JVL.V(5175), JVL.V(5260));
            }
            else
            {
                provincialAmount = this.BAY(JVL.V(5175), JVL.V(5271));
            }

            if (!this.QH.Equals(JVL.V(1256)) && ((this.ZAY(provincialAmount) && this.GAY(this.BAY(JVL.V(5193), JVL.V(5271)))) || (this.GAY(provincialAmount) && this.ZAY(this.BAY(JVL.V(5193), JVL.V(5271))))))
                stringCollection.Add(BKW.S(SKW.ERROR_33));


            // ERROR_34 applies only when QH equals JVL.V(5170) and ZAY accepts both LY.UF and the
            // JVL.V(5175) amount.
            if (this.QH.Equals(JVL.V(5170)) && this.ZAY(this.LY.UF) && this.ZAY(this.BAY(JVL.V(5175), JVL.V(4973))))
                stringCollection.Add(BKW.S(SKW.ERROR_34));


            // ERROR_35 applies for two QH values when RAY holds for both LY.FW and LY.HV.
            if ((this.QH.Equals(JVL.V(5282)) || this.QH.Equals(JVL.V(5287))) && this.RAY(this.LY.FW) && this.RAY(this.LY.HV))
                stringCollection.Add(BKW.S(SKW.ERROR_35));


            // For these four QH values, a non-empty WY value at any of three keys adds ERROR_54
            // when ZY.XY is 1, and F6089_not_married when JVY is false; both can appear.
            if (this.QH.Equals(JVL.V(5292)) || this.QH.Equals(JVL.V(692)) || this.QH.Equals(JVL.V(922)) || this.QH.Equals(JVL.V(5287)))
            {
                if (this.ZY.XY == 1 && (this.UAY(this.WY, JVL.V(5297)).Length != 0 || this.UAY(this.WY, JVL.V(5308)).Length != 0 || this.UAY(this.WY, JVL.V(5319)).Length != 0))
                    stringCollection.Add(BKW.S(SKW.ERROR_54));


                if (!this.JVY && (this.UAY(this.WY, JVL.V(5297)).Length != 0 || this.UAY(this.WY, JVL.V(5308)).Length != 0 || this.UAY(this.WY, JVL.V(5319)).Length != 0))
                    stringCollection.Add(BKW.S(SKW.F6089_not_married));

            }

            bool hasBusinessIncome;
            // hasBusinessIncome is false only when none of the six YY amounts passes RAY.
            if (((!this.RAY(this.YY.AY) && !this.RAY(this.YY.RY) && !this.RAY(this.YY.DY) && !this.RAY(this.YY.MY)) && !this.RAY(this.YY.HY)) && !this.RAY(this.YY.FC))
                hasBusinessIncome = false;
            else
                hasBusinessIncome = true;

            bool isSelfEmployed = hasBusinessIncome;
            // The checks below apply only when QH equals JVL.V(692).
            if (this.QH.Equals(JVL.V(692)))
            {

                // WARNING_18 needs the static YYA.W flag, RAY on both YY.KC and T.XY, and an empty
                // WY value.
                if (YYA.W)
                {
                    if (this.RAY(this.YY.KC))
                    {
                        if (this.RAY(this.T.XY))
                        {
                            if (this.UAY(this.WY, JVL.V(5330)).Length == 0)
                                stringCollection.Add(BKW.S(SKW.WARNING_18));
                        }
                    }
                }

                // ERROR_55 applies when DVY is false, YY.KC passes NAY and the BAY amount is
                // anything other than exactly 1.0.
                if (!this.DVY && this.NAY(this.YY.KC) && this.BAY(JVL.V(5349), JVL.V(5358)) != 1.0)
                    stringCollection.Add(BKW.S(SKW.ERROR_55));


                if (this.RAY(this.WY.YF) && this.NAY(this.WY.CF))
                    stringCollection.Add(BKW.S(SKW.ERROR_50_1));


                // isSelfEmployed is a copy of hasBusinessIncome.
                if (!isSelfEmployed && this.RAY(this.WY.MF))
                    stringCollection.Add(BKW.S(SKW.MB6131_NOSELFEMP));


                // This check looks only at AY, ZY and JY, not at all six amounts.
                if (this.RAY(this.WY.AA) && this.NAY(this.YY.AY) && this.NAY(this.YY.ZY) && this.NAY(this.YY.JY))
                    stringCollection.Add(BKW.S(SKW.MBBookCreditsNoSelfEmpl));

            }

            XDV fs6 = (XDV)this.Z.PA.FS6.Rows[0];
            // FS6 is read at row 0; RAY on Q with NAY on T adds L385_388.
            if (this.RAY(fs6.Q) && this.NAY(fs6.T)) stringCollection.Add(BKW.S(SKW.L385_388));


            // When OVY holds for fs6 with JVL.V(5377), the UAY answer must equal JVL.V(513) or
            // JVL.V(590), or LQ382 is added.
            if (this.OVY(fs6, JVL.V(5377)))
            {
                string answer = this.UAY(JVL.V(3979), JVL.V(5386));
                if (!answer.Equals(JVL.V(513)) && !answer.Equals(JVL.V(590)))
                    stringCollection.Add(BKW.S(SKW.LQ382));

            }

            // BothReturnsClmS6 needs Z.OC, this return's OVY flag, and the same flag as read
            // through Z.YF.HC.
            if (this.Z.OC && this.OVY(JVL.V(3979), JVL.V(5377)) && this.Z.YF.HC(JVL.V(3979), JVL.V(5377)))
                stringCollection.Add(BKW.S(SKW.BothReturnsClmS6));


            // One pass over the JVL.V(1223) rows sets five flags, and each flag later adds at most
            // one message. A row that throws is skipped from that point on, and flags set earlier
            // in that row stay set.
            DataTable t4Rows = this.Z.BA(JVL.V(1223));
            bool missingBox81 = false;
            bool hasCode11 = false;
            bool extraBox14 = false;
            bool provinceOk = true;
            bool box17NonQc = false;
            bool hasEiPremiums = false;
            if (t4Rows != null)
            {
                for (int i = 0; i < t4Rows.Rows.Count; i++)
                {
                    try
                    {
                        WOV t4 = (WOV)t4Rows.Rows[i];
                        // provinceOk turns false when ZY.ZY or ZY.NY passes RAY, the row has a
                        // usable S, Q or B passing RAY, and DC() is true or K is empty.
                        if (t4 != null && (this.RAY(this.ZY.ZY) || this.RAY(this.ZY.NY)) && ((!t4.MC() && this.RAY(t4.S)) || (!t4.HC() && this.RAY(t4.Q)) || (!t4.IF() && this.RAY(t4.B))) && (t4.DC() || t4.K.Length == 0))
                            provinceOk = false;

                        // A DBNull or non-numeric JVL.V(4949) cell throws here and skips the rest
                        // of that row.
                        int code = Convert.ToInt32(t4Rows.Rows[i][JVL.V(4949)]);
                        // For code 11, NAY on the JVL.V(1228) amount sets missingBox81. Otherwise
                        // hasCode11 is set, and RAY on the JVL.V(4686) amount also sets
                        // extraBox14. The unboxing casts throw if a cell does not hold a double.
                        if (code == 11)
                        {
                            if (this.NAY((double)t4Rows.Rows[i][JVL.V(1228)]))
                            {
                                missingBox81 = true;
                            }
                            else
                            {
                                hasCode11 = true;
                                if (this.RAY((double)t4Rows.Rows[i][JVL.V(4686)]))
                                    extraBox14 = true;

                            }
                        }

                        // Any row with a non-zero code can set hasEiPremiums. Once it is true,
                        // later rows are not read for it.
                        if (code != 0 && !hasEiPremiums)
                            hasEiPremiums = this.RAY((double)t4Rows.Rows[i][JVL.V(4753)]);

                        // A usable B passing RAY, with DC() true or a PVY of K other than
                        // JVL.V(1256), sets box17NonQc.
                        if (!t4.IF() && this.RAY(t4.B) && (t4.DC() || !this.PVY(t4.K.ToString()).Equals(JVL.V(1256))))
                            box17NonQc = true;

                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (missingBox81) stringCollection.Add(BKW.S(SKW.T4L81Missing));


            if (extraBox14) stringCollection.Add(BKW.S(SKW.T4C11L14Extra));


            // F5355Missing needs hasEiPremiums, OVY on the JVL.V(5404) key and NAY on the
            // JVL.V(5415) amount.
            if (hasEiPremiums && this.OVY(JVL.V(5395), JVL.V(5404)) && this.NAY(this.BAY(JVL.V(5395), JVL.V(5415))))
                stringCollection.Add(BKW.S(SKW.F5355Missing));


            if (!provinceOk) stringCollection.Add(BKW.S(SKW.F5548_5549_Prov));


            if (box17NonQc) stringCollection.Add(BKW.S(SKW.Box17SetNonQC));


            UTV t1032 = (UTV)this.Z.PA.T1032.Rows[this.N];
            // RAY on both YY.R and E.B adds LINES_MISSMATCH.
            if (this.RAY(this.YY.R) && this.RAY(this.E.B))
            {
                stringCollection.Add(BKW.U(SKW.LINES_MISSMATCH, JVL.V(4481), JVL.V(5430), JVL.V(5441)));
            }

            if (this.Z.OC)
            {
                int ir = this.Z.IF;
                int linkedValue = 0;
                // The Z.YW value at Z.IF is converted to text and parsed, and a failed parse
                // counts as 0. Example: a value of "2" against a WY of 0 adds Linked_L6803.
                if (!int.TryParse(this.Z.YW(ir, JVL.V(4481), JVL.V(5452)).ToString(), out linkedValue))
                {
                    linkedValue = 0;
                }


                if (t1032.WY != linkedValue) stringCollection.Add(BKW.S(SKW.Linked_L6803));
            }

            // Returns here when Z.DC is set, so the merged messages and every check below are
            // skipped.
            if (this.Z.DC)
            {
                return stringCollection;
            }

            int formCount = this.AWY;
            bool hasProvincialErrors = false;
            bool hasProvincialForm = false;
            // More than 6 forms adds ERROR_57 with the count; 6 passes.
            if (formCount > 6) stringCollection.Add(BKW.Q(SKW.ERROR_57, Convert.ToString(formCount)));


            // Fetches up to 24 JVL.V(146) instances by index. Each non-null one with IH set has
            // its CH messages appended in order and sets both flags.
            for (int i = 0; i < 24; i++)
            {
                YYA schedule = this.Z.EW(JVL.V(146), i);
                if (schedule != null && schedule.IH)
                {
                    hasProvincialErrors = true;
                    hasProvincialForm = true;
                    // Messages are always copied from the other instance's CH, whichever
                    // collection C chose for this one.
                    StringEnumerator enumerator4 = schedule.CH.GetEnumerator();
                    try
                    {
                        while (enumerator4.MoveNext())
                        {
                            string message = enumerator4.Current;
                            stringCollection.Add(message);
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator4 as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
            }

            // The JVL.V(161) instances are merged the same way but set only hasProvincialErrors.
            for (int i = 0; i < 6; i++)
            {
                YYA schedule = this.Z.EW(JVL.V(161), i);
                if (schedule != null && schedule.IH)
                {
                    hasProvincialErrors = true;
                    StringEnumerator enumerator5 = schedule.CH.GetEnumerator();
                    try
                    {
                        while (enumerator5.MoveNext())
                        {
                            string message = enumerator5.Current;
                            stringCollection.Add(message);
                        }
                    }
                    finally
                    {
                        IDisposable disposable2 = enumerator5 as IDisposable;
                        if (disposable2 != null)
                        {
                            disposable2.Dispose();
                        }
                    }
                }
            }

            // A single JVL.V(120) instance at index 0 is merged and sets hasProvincialErrors.
            YYA singleSchedule = this.Z.EW(JVL.V(120), 0);
            if (singleSchedule != null && singleSchedule.IH)
            {
                hasProvincialErrors = true;
                StringEnumerator enumerator6 = singleSchedule.CH.GetEnumerator();
                try
                {
                    while (enumerator6.MoveNext())
                    {
                        string message = enumerator6.Current;
                        stringCollection.Add(message);
                    }
                }
                finally
                {
                    IDisposable disposable3 = enumerator6 as IDisposable;
                    if (disposable3 != null)
                    {
                        disposable3.Dispose();
                    }
                }

            }

            // The JVL.V(176) instances, VVL.WT of them, are merged without touching either flag.
            for (int i = 0; i < VVL.WT; i++)
            {
                YYA schedule = this.Z.EW(JVL.V(176), i);
                if (schedule != null && schedule.IH)
                {
                    StringEnumerator enumerator7 = schedule.CH.GetEnumerator();
                    try
                    {
                        while (enumerator7.MoveNext())
                        {
                            string message = enumerator7.Current;
                            stringCollection.Add(message);
                        }
                    }
                    finally
                    {
                        IDisposable disposable4 = enumerator7 as IDisposable;
                        if (disposable4 != null)
                        {
                            disposable4.Dispose();
                        }
                    }

                }
            }

            // The three JVL.V(189) instances are merged whenever they are non-null, without any IH
            // test.
            for (int i = 0; i < 3; i++)
            {
                YYA schedule = this.Z.EW(JVL.V(189), i);
                if (schedule != null)
                {
                    StringEnumerator enumerator8 = schedule.CH.GetEnumerator();
                    try
                    {

                        while (enumerator8.MoveNext())
                        {
                            string message = enumerator8.Current;
                            stringCollection.Add(message);
                        }
                    }
                    finally
                    {
                        IDisposable disposable5 = enumerator8 as IDisposable;
                        if (disposable5 != null)
                        {
                            disposable5.Dispose();
                        }

                    }

                }
            }

            // SelfProvMissing follows when any of the first three groups merged messages and the
            // UAY value for JVL.V(4654) is empty.
            if (hasProvincialErrors && this.UAY(this.IY, JVL.V(4654)).Length == 0)
                stringCollection.Add(BKW.S(SKW.SelfProvMissing));


            // T4box81SfdError follows when a code 11 row had its amount and no JVL.V(146) instance
            // had IH set.
            if (!hasProvincialForm && hasCode11)
                stringCollection.Add(BKW.S(SKW.T4box81SfdError));


            // The rules below run along two parallel tracks: K against P with PY and
            // schedule3Row.JY, and AY against FY with KY and schedule3Row.IY.
            ZHV t2017 = (ZHV)this.Z.PA.T2017.Rows[this.N];
            UIW schedule3Row = (UIW)this.Z.PA.UserSchedule3.Rows[this.N];
            // K above zero and above P, with NAY on JY, adds T2017Error1. The AY track adds
            // T2017Error2 in the same way.
            if (t2017.K > 0.0)
            {
                if (t2017.K > t2017.P)
                {
                    if (this.NAY(schedule3Row.JY)) stringCollection.Add(BKW.S(SKW.T2017Error1));
                }
            }

            if (t2017.AY > 0.0)
            {
                if (t2017.AY > t2017.FY)
                {
                    if (this.NAY(schedule3Row.IY)) stringCollection.Add(BKW.S(SKW.T2017Error2));
                }
            }

            // PY must not exceed K, and KY must not exceed AY.
            if (t2017.PY > t2017.K) stringCollection.Add(BKW.S(SKW.T2017Error3));

            if (t2017.KY > t2017.AY) stringCollection.Add(BKW.S(SKW.T2017Error4));

            // Under the same K > P condition, RAY on JY with NAY on PY adds T2017Error5.
            // T2017Error7 tests NAY on PY without regard to JY, so both can appear.
            if (t2017.K > 0.0)
            {
                if (t2017.K > t2017.P)
                {
                    if (this.RAY(schedule3Row.JY))
                    {
                        if (this.NAY(t2017.PY)) stringCollection.Add(BKW.S(SKW.T2017Error5));
                    }
                }
            }

            if (t2017.AY > 0.0)
            {
                if (t2017.AY > t2017.FY)
                {
                    if (this.RAY(schedule3Row.IY))
                    {
                        if (this.NAY(t2017.KY)) stringCollection.Add(BKW.S(SKW.T2017Error6));
                    }
                }
            }

            if (t2017.K > 0.0)
            {
                if (t2017.K > t2017.P)
                {
                    if (this.NAY(t2017.PY)) stringCollection.Add(BKW.S(SKW.T2017Error7));
                }
            }

            if (t2017.AY > 0.0)
            {
                if (t2017.AY > t2017.FY)
                {
                    if (this.NAY(t2017.KY)) stringCollection.Add(BKW.S(SKW.T2017Error8));
                }
            }

            // A positive B adds T2017Error9 when NAY holds for schedule3Row.EY.
            if (t2017.B > 0.0)
            {
                if (this.NAY(schedule3Row.EY)) stringCollection.Add(BKW.S(SKW.T2017Error9));
            }

            // F5363F114 follows when E.JY fails GAY and YY.U passes it.
            if (!this.GAY(this.E.JY))
            {
                if (this.GAY(this.YY.U)) stringCollection.Add(BKW.S(SKW.F5363F114));
            }

            // Searches T5, then UserT3, then T5013 for the first row on which SFY reports a match.
            // Only that one message, taken from SFY's out parameter, is added, and any exception
            // drops the search without adding anything.
            try
            {
                ZenleRex.TaxEngine2019.TaxDataRep.T5DataTable t5DataTable = this.Z.PA.T5;
                bool found = false;
                string foreignMessage = "";
                IEnumerator enumerator9 = t5DataTable.Rows.GetEnumerator();
                try
                {
                    while (enumerator9.MoveNext())
                    {
                        DataRow dataRow2 = (DataRow)enumerator9.Current;
                        // The second SFY call runs only when the first returns false, and each
                        // call stores its result in found, so foreignMessage holds the output of
                        // the last call made.
                        if ((found = this.SFY(dataRow2, JVL.V(5463), JVL.V(4230), JVL.V(3550), JVL.V(5476), JVL.V(357), out foreignMessage)) || (found = this.SFY(dataRow2, JVL.V(3109), JVL.V(3665), JVL.V(3550), JVL.V(4206), JVL.V(5481), out foreignMessage)))
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable6 = enumerator9 as IDisposable;
                    if (disposable6 != null)
                    {
                        disposable6.Dispose();
                    }
                }

                // Later tables are searched only when no earlier table matched.
                if (!found)
                {
                    IEnumerator enumerator10 = this.Z.PA.UserT3.Rows.GetEnumerator();
                    try
                    {
                        while (enumerator10.MoveNext())
                        {
                            DataRow dataRow3 = (DataRow)enumerator10.Current;
                            if ((found = this.SFY(dataRow3, JVL.V(4699), JVL.V(5486), JVL.V(3691), JVL.V(5499), JVL.V(5504), out foreignMessage)) || (found = this.SFY(dataRow3, JVL.V(5509), JVL.V(5522), JVL.V(3691), JVL.V(5535), JVL.V(5540), out foreignMessage)))
                            {
                                break;
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable7 = enumerator10 as IDisposable;
                        if (disposable7 != null)
                        {
                            disposable7.Dispose();
                        }
                    }
                }

                if (!found)
                {
                    IEnumerator enumerator11 = this.Z.PA.T5013.Rows.GetEnumerator();
                    try
                    {
                        while (enumerator11.MoveNext())
                        {
                            DataRow dataRow4 = (DataRow)enumerator11.Current;
                            if (found = this.SFY(dataRow4, JVL.V(1379), JVL.V(5545), JVL.V(135), JVL.V(5558), JVL.V(5565), out foreignMessage))
                            {
                                break;
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable8 = enumerator11 as IDisposable;
                        if (disposable8 != null)
                        {
                            disposable8.Dispose();
                        }
                    }
                }

                if (found) stringCollection.Add(foreignMessage);


            }
            catch (Exception)
            {
            }

            IEnumerator enumerator12 = this.Z.PA.T5013.Rows.GetEnumerator();
            try
            {
                while (enumerator12.MoveNext())
                {
                    QOV t5013 = (QOV)enumerator12.Current;
                    // Stops at the first T5013 row where GC is larger in magnitude than YC,
                    // provided YC fails NAY or GC fails TAY against 0.0, and adds T5013L156 once.
                    // Example: a YC of -100 and a GC of 150 qualifies by magnitude.
                    if ((!this.NAY(t5013.YC) || !this.TAY(t5013.GC, 0.0)) && Math.Abs(t5013.GC) > Math.Abs(t5013.YC))
                    {
                        stringCollection.Add(BKW.S(SKW.T5013L156));
                        break;
                    }
                }
            }
            finally
            {
                IDisposable disposable9 = enumerator12 as IDisposable;
                if (disposable9 != null) disposable9.Dispose();

            }

            int t2091Count = 0;
            // Counts rows that carry any data: U failing NAY, a usable B that is 4 characters
            // after trimming, or a non-zero E. Each counted row is checked and reported by its
            // 1-based position i + 1.
            for (int i = 0; i < this.Z.PA.T2091.Rows.Count; i++)
            {
                THV t2091 = (THV)this.Z.PA.T2091.Rows[i];
                if (t2091 != null && (!this.NAY(t2091.U) || (!t2091.OF() && t2091.B.Trim().Length == 4) || t2091.E != 0))
                {
                    t2091Count++;
                    // T2091Error1 follows when any of L, S, Q or K is unusable or empty, or when P
                    // is unusable or not exactly 2 characters.
                    if (t2091.UF() || t2091.L.Length == 0 || t2091.RF() || t2091.P.Length != 2 || t2091.JF() || t2091.S.Length == 0 || t2091.TF() || t2091.Q.Length == 0 || t2091.GF() || t2091.K.Length == 0) stringCollection.Add(BKW.Q(SKW.T2091Error1, Convert.ToString(i + 1)));

                    // countryCode is RLY's result for a usable Q, and empty otherwise. Any length
                    // other than 3 adds T2091Error3 with that code.
                    string countryCode = (!t2091.TF()) ? this.RLY(t2091.Q) : "";
                    if (countryCode.Length != 3) stringCollection.Add(BKW.B(SKW.T2091Error3, Convert.ToString(i + 1), countryCode));

                    // With C false, T2091Error2 follows when any of U, B (untrimmed length 4) or E
                    // is missing, so a row counted only because of its E can still fail here.
                    if (!C && (this.NAY(t2091.U) || t2091.OF() || t2091.B.Length != 4 || t2091.E == 0)) stringCollection.Add(BKW.Q(SKW.T2091Error2, Convert.ToString(i + 1)));

                }
            }

            // line179 comes from the first UserSchedule3 row's HW. An unusable, empty or
            // non-numeric value leaves it at 0, since TryParse writes 0 on failure.
            UIW firstSchedule3 = (UIW)this.Z.PA.UserSchedule3.Rows[0];
            int line179 = 0;
            if (!firstSchedule3.RD() && firstSchedule3.HW.Length != 0)
            {
                int.TryParse(firstSchedule3.HW, out line179);
            }

            // The four rules compare t2091Count with line179. Example: two rows with line179 at 2
            // adds L179T2091_3, and two rows with line179 at 0 adds both L179T2091_2 and
            // L179T2091_3.
            if (t2091Count > 0 && line179 == 0) stringCollection.Add(BKW.S(SKW.L179T2091_2));


            if (t2091Count == 0 && line179 > 0) stringCollection.Add(BKW.S(SKW.L179T2091_1));


            if (line179 <= 2 && t2091Count > 1) stringCollection.Add(BKW.S(SKW.L179T2091_3));

            // Example: exactly one row with line179 at 3 adds L179T2091_4, while no rows with
            // line179 at 1 adds L179T2091_1 from the rule above.
            if (line179 == 3 && t2091Count == 1) stringCollection.Add(BKW.S(SKW.L179T2091_4));


            // Returns the collection object it filled, which is also CH or WH on this instance.
            return stringCollection;
        }
    }
}
