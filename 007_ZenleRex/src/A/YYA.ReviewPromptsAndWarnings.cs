/*
 * Builds the review-stage messages for a return from the values held in this object's tables and
 * rows. GT collects prompts as DAL entries in an ArrayList, while JT appends savings and warning
 * text to the StringCollection obtained from FH. Each check reads values through helpers such as
 * UAY, BAY, SVY and XAY and compares amounts with RAY, NAY, ZAY and EAY. SFY and QFY are row-level
 * checks that build message text from a zero-based row index plus 1. DT and JT share one
 * eligibility test that combines OVY with the linked return's HC value when Z.OC is set, then
 * defers to the virtual ET. BFY exposes the static W flag that GT also reads.
 */
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System;
using A;
using static ZenleRex.TaxEngine2019.TaxDataRep;
namespace A
{
	public abstract partial class YYA : NFL
	{
		// Private Definitions, Variables and Methods
		
        /// <summary>
        /// Returns True and a Warning message for field1 and field2 in a DataRow according to DestCode.
        /// </summary>
        private bool SFY(DataRow row, string field1, string field2, string lineName, string arg1, string arg2, out string message)
        {
            // num starts at 0, so a null field1 fails the greater-than-1 test and the method
            // reports no message.
            double num = 0;
            if (!row.IsNull(field1))
                num = (double)row[field1];
            // Only a field1 value above 1 leads on to field2; e.g. field1 = 2 with field2 null or
            // passing EAY against 0 yields a message, while field1 = 1 never does.
            if (num > 1)
            {
                num = 0;
                // flag keeps the null result so one test guards the read and also counts on its
                // own: a null field2 is enough to report.
                bool flag = row.IsNull(field2);
                if (!flag)
                    num = (double)row[field2];
                if (flag || EAY(num, 0))
                {
                    // The stored row index is zero-based, so 1 is added for the entry number in
                    // the text; e.g. a stored 0 is shown as entry 1.
                    int num2 = (int)row[JVL.V(5572)] + 1;
                    string str = lineName + JVL.V(1916) + num2.ToString() + JVL.V(1919);
                    message = BKW.U(SKW.DividEntryError, str, arg1, arg2);
                    return true;
                }
            }
            // message is an out parameter, so the false path must assign it too; callers receive
            // an empty string.
            message = "";
            return false;
        }

        /// <summary>
        /// Check Peprcentage fields in GroupTable<schedule_code>
        /// </summary>
        protected string QFY(DataTable table, string field1, string field2, string lineName)
        {
            // num is the percentage factor applied to both fields; it stays 1 unless a row
            // supplies its own percentage.
            double num = 1;
            string str1 = "";
            // A null table yields an empty string instead of an exception.
            if (table == null)
                return str1;
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    // Only rows whose JVL.V(5579) field is null or empty are checked; a row with
                    // text there is skipped.
                    if (row.IsNull(JVL.V(5579)) || ((string)row[JVL.V(5579)]).Length <= 0)
                    {
                        // The factor is reset for every row so one row's percentage never carries
                        // over to the next.
                        num = 1;
                        // For the two listed table names the factor stays 1; any other table reads
                        // JVL.V(5607) as a percentage and divides it by 100.
                        if (!table.TableName.Equals(JVL.V(5590)))
                            if (!table.TableName.Equals(JVL.V(135)))
                            {
                                if (!row.IsNull(JVL.V(5607)))
                                    num = (double)row[JVL.V(5607)] / 100;
                                // The factor is clamped: a negative value becomes 0, and a value
                                // above 1 or passing MAY against 0 becomes 1; e.g. 150 gives 1.5,
                                // clamped to 1, while 40 gives 0.4.
                                if (num < 0)
                                    num = 0;
                                else if (MAY(num, 0) || (num > 1))
                                    num = 1;
                            }
                        // Both fields must be non-null before either is scaled.
                        if (!row.IsNull(field1))
                            if (!row.IsNull(field2))
                            {
                                double num2 = (double)row[field1] * num;
                                double num3 = (double)row[field2] * num;
                                // A row is reported when scaled field1 is at least 1 and scaled
                                // field2 is positive; e.g. field1 = 2 and field2 = 10 at 40% give
                                // 0.8 and 4, so that row is not reported.
                                if (num2 >= 1 && num3 > 0)
                                {
                                    int num4 = (int)row[JVL.V(5572)] + 1;
                                    // Every matching row appends its own reference, so the result
                                    // joins all matches in table order.
                                    str1 = str1 + lineName + JVL.V(5616) + Convert.ToString(num4) + JVL.V(5619);
                                }
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
            // An exception in any row ends the scan, and the text built up to that row is
            // returned.
            return str1;
        }

        /// <summary>
        /// Check whether the taxpayer has any mumbers in forms or schedules to contruct the EFILE return 
        /// </summary>
        public ArrayList GT()
        {
            // The capacity of 6 is only an initial size; the list grows as further prompts are
            // added.
            ArrayList arrayList = new ArrayList(6);
            if (this.RAY(T.IY))
            {
                string str = UAY(JVL.V(5624), JVL.V(5633));
                if (!str.Equals(JVL.V(489)) && !str.Equals(JVL.V(492)))
                {
                    // Most prompts share the same two JVL.V arguments with 0 and an empty string;
                    // the index returned by Add is not used.
                    int num1 = arrayList.Add(new DAL(BKW.S(SKW.PS14_L6014_Promt), JVL.V(5644), JVL.V(5653), 0, ""));
                }
            }
            if (UAY(JVL.V(1423), JVL.V(5662)).Length == 0 && !UAY(JVL.V(5677), JVL.V(5688)).Equals(JVL.V(590)))
            {
                int num1 = arrayList.Add(new DAL(BKW.S(SKW.PrincialRestPrompt), JVL.V(5644), JVL.V(5653), 0, ""));
            }
            if (RAY(E.L) && NAY(E.W))
            {
                int num1 = arrayList.Add(new DAL(BKW.S(SKW.WARNING_1), JVL.V(5644), JVL.V(5653), 0, ""));
            }
            if (LWY)
                arrayList.Add(new DAL(BKW.S(SKW.WARNING_2), JVL.V(5644), JVL.V(5653), 0, ""));
            if (RAY(PAY(JVL.V(3109))))
                arrayList.Add(new DAL(BKW.S(SKW.T3Box24), JVL.V(5644), JVL.V(5653), 0, ""));
            // Unlike the others, this prompt carries its own field arguments and JVL.V(513) in
            // place of 0.
            if (RAY(T.WY) && XAY(JVL.V(3080), JVL.V(5697)) == 0 && !OVY(T, JVL.V(5712)))
                arrayList.Add(new DAL(BKW.S(SKW.Line453Student), JVL.V(3226), JVL.V(5712), JVL.V(513), ""));
            if (RAY(BAY(JVL.V(5729), JVL.V(5756))) && NAY(BAY(JVL.V(5769), JVL.V(5804))))
            {
                int num1 = arrayList.Add(new DAL(BKW.S(SKW.ForeignPensionDeduc), JVL.V(5644), JVL.V(5653), 0, ""));
            }
            if (RAY(E.B))
                arrayList.Add(new DAL(BKW.S(SKW.Line210Prompt), JVL.V(5644), JVL.V(5653), 0, ""));
            if (ZAY(BAY(JVL.V(5193), JVL.V(5271))))
                arrayList.Add(new DAL(BKW.S(SKW.DisabilityClaimWarning357), JVL.V(5644), JVL.V(5653), 0, ""));
            if ((Z.OC) && GAY(IY.MY))
                arrayList.Add(new DAL(BKW.S(SKW.LinkSpouceNetIncome), JVL.V(5644), JVL.V(5653), 0, ""));
            // Each flag needs a value exactly 8 characters long; flag2 also needs DVY.
            bool flag1 = !IY.ZV() && ((int)IY.KY.Length == 8);
            bool flag2 = (DVY && !IY.XW()) && (IY.JY.Length == 8);
            // When both flags hold, the combined prompt replaces the two single ones, so at most
            // one of the three is added.
            if ((flag1 && flag2))
                arrayList.Add(new DAL(BKW.Q(SKW.TP_SP_DeceasedPromt, IY.V + JVL.V(224) + IY.W), JVL.V(5644), JVL.V(5653), 0, ""));
            else
                if (flag1)
                    arrayList.Add(new DAL(BKW.Q(SKW.TP_DeceasedPromt, IY.V + JVL.V(224) + IY.W), JVL.V(5644), JVL.V(5653), 0, ""));
                else
                    if (flag2)
                        arrayList.Add(new DAL(BKW.S(SKW.SP_DeceasedPromt), JVL.V(5644), JVL.V(5653), 0, ""));
            if (DVY && !Z.OC && (int)BAY(JVL.V(5193), JVL.V(4914)) == 1)
                arrayList.Add(new DAL(BKW.S(SKW.Line351IsNilPrompt), JVL.V(5644), JVL.V(5653), 0, ""));
            if (DVY && !Z.OC)
            {
                // t is taken from one column and replaced by another when QH equals JVL.V(5170);
                // the prompt also needs QH to differ from JVL.V(1256).
                int t = ((int)BAY(JVL.V(5175), JVL.V(4914)));
                if (QH.Equals(JVL.V(5170)))
                    t = (int)BAY(JVL.V(5175), JVL.V(5463));
                if (t == 1 && !QH.Equals(JVL.V(1256)))
                {
                    arrayList.Add(new DAL(BKW.S(SKW.Line5912IsNilPrompt), JVL.V(5644), JVL.V(5653), 0, ""));
                }
            }
            // VAY is read once and the result serves both age limits: 65 and over for the first
            // prompt, under 70 for the rest.
            int age = this.VAY();
            if (age >= 65)
            {
                if (this.NAY(YY.B))
                    arrayList.Add(new DAL(BKW.S(SKW.WARNING_4), JVL.V(5823), JVL.V(5838), 1, ""));
                if (age < 70 && RAY(YY.U))
                {
                    // hasBusiness and hasFarm summarise the rows of the JVL.V(1223) table, while
                    // hasCasual comes straight from WVY and does not depend on the loop.
                    bool hasBusiness = false;
                    bool hasFarm = false;
                    bool hasCasual = this.WVY;
                    DataTable table = Z.BA(JVL.V(1223));
                    if (table != null)
                        for (int i = 0; i < table.Rows.Count; i++)
                            try
                            {
                                // Rows of another type are skipped; a row counts when S passes RAY
                                // with MC false or N passes RAY with KF false, and it is classed
                                // as farm when DC is false and PVY of K equals JVL.V(1256),
                                // otherwise as business.
                                if (table.Rows[i] is WOV)
                                {
                                    if ((!((WOV)table.Rows[i]).MC() && RAY(((WOV)table.Rows[i]).S)) || (!((WOV)table.Rows[i]).KF() && RAY(((WOV)table.Rows[i]).N)))
                                        if (!((WOV)table.Rows[i]).DC() && PVY(((WOV)table.Rows[i]).K).Equals(JVL.V(1256)))
                                            hasFarm = true;
                                        else
                                            hasBusiness = true;
                                }												
                            }
                            catch (Exception)
                            {
                            }

                    if (!QH.Equals(JVL.V(1256)))
                    {
                        int num1 = XAY(JVL.V(4091), JVL.V(4098));
                        // num1 becomes 1 when XAY gives 0 but the JVL.V(4130) text starts with
                        // JVL.V(1009), so either source enables the prompts below.
                        if (num1 == 0 && UAY(JVL.V(4091), JVL.V(4130)).StartsWith(JVL.V(1009)))
                            num1 = 1;
                        string str1 = UAY(JVL.V(4091), JVL.V(5849));
                        // Together the two clauses reduce to num1 nonzero and either hasCasual
                        // false or hasBusiness true; e.g. casual with farm only adds nothing,
                        // while casual with business adds the prompt.
                        if (num1 != 0 && !(hasFarm && !hasBusiness && hasCasual) && (!hasCasual || hasBusiness || hasFarm))
                            arrayList.Add(new DAL(BKW.S(SKW.Line372CPT30), JVL.V(5644), JVL.V(5653), 0, ""));
                        // str1 must be exactly 8 characters; any other length, empty included,
                        // triggers this prompt when a business row exists.
                        if (hasBusiness && str1.Length != 8)
                            arrayList.Add(new DAL(BKW.S(SKW.IncomeNoCPT30), JVL.V(5644), JVL.V(5653), 0, ""));
                        if (hasCasual)
                        {
                            // At most one of these two prompts is added; num1 nonzero without
                            // business, or num1 zero with business, adds neither.
                            if (num1 != 0 && hasBusiness)
                                arrayList.Add(new DAL(BKW.S(SKW.EarlySelfEmplCPT30), JVL.V(5644), JVL.V(5653), 0, ""));
                            else
                                if (num1 == 0 && !hasBusiness)
                                    arrayList.Add(new DAL(BKW.S(SKW.SelfEmplNoCPT30), JVL.V(5644), JVL.V(5653), 0, ""));
                        }
                    }
                }
            }
            if (QH.Equals(JVL.V(692)))
            {
                if (this.RAY(WY.WC))
                {
                    if (this.NAY(WY.KC))
                        arrayList.Add(new DAL(BKW.S(SKW.WARNING_17), JVL.V(5644), JVL.V(5653), 0, ""));
                }
                // W is the static flag set through BFY; this prompt uses the two-argument DAL
                // constructor with DAL.C.
                if (!W && this.RAY(YY.KC) && (RAY(T.XY) && (UAY(WY, JVL.V(5330)).Length == 0)))
                    arrayList.Add(new DAL(BKW.S(SKW.WARNING_18), DAL.C));
            }
            if (QH.Equals(JVL.V(5292)))
            {
                // Row N of the OnBen table is read as IMV and passed to OVY.
                IMV mvNow = Z.PA.OnBen.Rows[ this.N] as IMV;
                if (OVY(mvNow, JVL.V(5866)))
                    arrayList.Add(new DAL(BKW.S(SKW.ON_BN_L6119), JVL.V(5644), JVL.V(5653), 0, ""));
            }
            // num6 is computed first but tested only when YY.AY or YY.WY is negative.
            double num6 = SVY(JVL.V(135), JVL.V(3109));
            if (YY.AY < 0 || YY.WY < 0)
                if (NAY(num6))
                    arrayList.Add(new DAL(BKW.S(SKW.Line5354Prompt), JVL.V(5644), JVL.V(5653), 0, ""));
            return arrayList;
        }

        /// <summary>
        /// Determines QHAS401BU base on QH.HAS401
        /// </summary>
        public virtual bool ET { get { return (false); } }

        /// <summary>
        /// Returns TRUE if the taxpayer is eligible for an education tax saving credit for GST/HST Tax Change rebate
        /// </summary>
        public bool DT()
        {
            // flag holds when OVY is false; when OVY is true and Z.OC is set, the linked Z.YF's HC
            // result decides instead.
            bool flag = !OVY(JVL.V(3979), JVL.V(5377));
            if (!flag && Z.OC)
                flag = Z.YF.HC(JVL.V(3979), JVL.V(5377));
            // ET is false in this class, so DT returns true only where a subclass overrides ET.
            if (flag)
                return (ET);
            return (false);
        }

        /// <summary>
        /// Returns all Savings Messages in the final review list
        /// </summary>
        public StringCollection JT()
        {
            // Messages are added to the collection obtained from FH, and that collection is the
            // return value.
            StringCollection sc = FH;

            string AutoDelivery_OK = UAY(JVL.V(5877), JVL.V(5886));

            // With YAL.BY false and JVL.V(1598) in the text, the email message is chosen when
            // IY.CK is false and IY.VF has more than 5 characters, otherwise the paper message;
            // the repeated Contains test is already true there.
            if (!YAL.BY)
                if (AutoDelivery_OK.Contains(JVL.V(1598)))
                    if (!IY.CK() && IY.VF.Length > 5)
                        sc.Add(BKW.S(SKW.NOAemail));
                    else
                        if (AutoDelivery_OK.Contains(JVL.V(1598)))
                        sc.Add(BKW.S(SKW.NOApaper));
            if (!D.CS() && D.OC.StartsWith(JVL.V(1009)) && NAY(D.HC)) // none Ontarion and didn't 	 claim deduction last
                sc.Add(BKW.S(SKW.F316ClaimedLastYear));

            // The amount is cast to int before the test, so only values of 2 or more count; e.g.
            // 1.9 truncates to 1 and adds nothing.
            if ((int)BAY(JVL.V(4894), JVL.V(5893)) > 1)
                sc.Add(BKW.S(SKW.MINIMUM_TAX));
            // These two messages exclude each other: the second needs PA false and V equal to
            // JVL.V(1023), which is exactly the case the first rules out.
            if (!YY.QA() && YY.W.StartsWith(JVL.V(1009)) && (YY.PA() || !YY.V.Equals(JVL.V(1023))))
                sc.Add(BKW.S(SKW.ForeignPropPrevYearSet));
            if (!YY.PA() && YY.V.Equals(JVL.V(1023)))
                sc.Add(BKW.S(SKW.ForeignPropYes));
            if (RAY(SVY(JVL.V(1223), JVL.V(1228))) && NAY(SVY(JVL.V(1223), JVL.V(4949))))
                sc.Add(BKW.S(SKW.AGENCY_INC_NO_CODE));
            if (RAY(SVY(JVL.V(1223), JVL.V(5900))))
                sc.Add(BKW.S(SKW.FIRE_FIGHTER_CREDIT));

            // Each of the six amounts that passes RAY adds the same message with its own argument,
            // so up to six entries can appear.
            if (UAY(JVL.V(927), JVL.V(3017)).Length >= 4)
            {	// Taxpayer's Province of Residence is Not on Dec. 31 exists - Newcomer
                if (RAY(YY.B))
                    sc.Add(BKW.Q(SKW.NewComerPartialInc, JVL.V(5913)));
                if (RAY(YY.U))
                    sc.Add(BKW.Q(SKW.NewComerPartialInc, JVL.V(5924)));
                if (RAY(YY.Z))
                    sc.Add(BKW.Q(SKW.NewComerPartialInc, JVL.V(5935)));
                if (RAY(YY.D))
                    sc.Add(BKW.Q(SKW.NewComerPartialInc, JVL.V(5946)));
                if (RAY(YY.WY))
                    sc.Add(BKW.Q(SKW.NewComerPartialInc, JVL.V(5957)));
                if (RAY(YY.SY))
                    sc.Add(BKW.Q(SKW.NewComerPartialInc, JVL.V(5968)));
            }
            if ((DVY) && (Z.OC))
            {
                double num1 = 0;
                double num3 = 0;
                double num4 = 0;
                double num5 = ZVY(E.D, E.CC);
                num3 = Z.JV(Z.IF, JVL.V(5979), JVL.V(6000));
                num1 = ZVY(Z.JV(Z.IF, JVL.V(6015), JVL.V(6042)), Z.JV(Z.IF, JVL.V(6015), JVL.V(6057)));
                // Since && binds tighter than ||, this reads as RAY(YY.KC) with the left side
                // larger, or RAY(num3) with it smaller; e.g. IY.MY 50000, num3 0, num1 0, E.FC
                // 60000, YY.KC 2000 and num5 0 compare 50000 against 58000.
                if (RAY(YY.KC) && ((IY.MY - num3 + num1) > ((E.FC - YY.KC) + num5)) || (RAY(num3) && ((IY.MY - num3 + num1) < ((E.FC - YY.KC) + num5))))
                    sc.Add(BKW.S(SKW.F145_NOT_ON_Higher_INC));
                double num6 = YY.E + YY.KC;
                num4 = IY.TY + num3;
                // The same pattern uses num4 (IY.TY plus num3) on the left and num6 (YY.E plus
                // YY.KC) on the right, with RAY(YY.E) and RAY(IY.TY) choosing the direction.
                if (RAY(YY.E) && ((IY.MY - num4 + num1) < ((E.FC - num6) + num5)) || (RAY(IY.TY) && ((IY.MY - num4 + num1) > ((E.FC - num6) + num5))))
                    sc.Add(BKW.S(SKW.UCCB_NOT_ON_LOWER_INC));
                double num7 = BAY(JVL.V(6072), JVL.V(4973));
                double num8 = Z.YF.JV(JVL.V(6072), JVL.V(4973));
                // Fires when the two returns' JVL.V(4973) values pass EAY and their JVL.V(5008)
                // values sum to more than num7 plus 0.5; e.g. num7 = 100 with 60 + 41 = 101, which
                // exceeds 100.5.
                if (EAY(num7, num8) && ((BAY(JVL.V(6072), JVL.V(5008)) + Z.YF.JV(JVL.V(6072), JVL.V(5008)) > num7 + 0.5)))
                    sc.Add(BKW.S(SKW.Linked_F398_Sanity));
            }

            if (RAY(T.IY))
                sc.Add(BKW.S(SKW.PS14_Claimed));
            if (RAY(YY.E))
                sc.Add(BKW.S(SKW.CCBAustinProof));
            if (NAY(M.SY))
            {
                if (RAY(D.CF))
                {
                    int num1 = sc.Add(BKW.S(SKW.Line319NotNeeded));
                }
                if (RAY(D.PF))
                {
                    int num2 = sc.Add(BKW.S(SKW.Line324NotNeeded));
                }
            }
            if (VAY() < 5)
                sc.Add(BKW.S(SKW.AGE_WARNING));
            if (this.RAY(YY.Z) && (DVY) && !OVY(JVL.V(4481), JVL.V(4492)))
                sc.Add(BKW.S(SKW.SavingT1032));
            if (this.RAY(D.SF) && DVY && NAY(D.IA) && NAY(D.CA))
                sc.Add(BKW.S(SKW.SavingMedical));
            if (ZAY(YY.VY))
                sc.Add(BKW.S(SKW.DisabilityClaimWarning125));
            // The two disability messages exclude each other; the JVL.V-free second one is tested
            // only when ZAY(D.HC) fails.
            if (ZAY(D.HC))
                sc.Add(BKW.S(SKW.DisabilityClaimWarning316));
            else
                if (ZAY(YY.RC))
                    sc.Add(BKW.S(SKW.DisabilityLine152_316));

            // Row N of UserSchedule11 is cast to QIW; its D and U values feed both checks below.
            QIW s11 = (QIW)Z.PA.UserSchedule11.Rows[N];
            if (RAY(BAY(JVL.V(4849), JVL.V(6081))) && NAY(BAY(JVL.V(4849), JVL.V(6094))) && (s11.D != 0 || s11.U != 0))
                sc.Add(BKW.S(SKW.T778_S11));
            if ((s11.D != 0 || s11.U != 0) && RAY(SVY(Z.PA.UserT4A, Z.PA.UserT4A.Line105Column)))
                sc.Add(BKW.S(SKW.L13010_S11));

            // The try sits inside the loop, so an exception skips only that dependant and the scan
            // goes on.
            for (int i = 0; i < Z.PA.Dependant.Rows.Count; i++)
            {
                OEV depNow = Z.PA.Dependant.Rows[ i] as OEV;
                if (depNow != null)
                    try
                    {
                        if (!depNow.CV() && depNow.XY.Equals(JVL.V(513)) && ZAY(D.PA))
                        {
                            // Only an 8-character value whose first four characters parse gives an
                            // age, namely XAL.A minus that number; a failed parse leaves age 0
                            // because TryParse writes 0, and 0 passes the under-18 test.
                            string bday = Z.OV(JVL.V(3468), JVL.V(6107), i);
                            int age = 0;
                            if ((bday.Length == 8) && int.TryParse(bday.Substring(0, 4), out age))
                                age = XAL.A - age;
                            if (age < 18)
                            {
                                bool warning = false;
                                string relat = Z.OV(JVL.V(3468), JVL.V(6114), i);
                                // Any of the eight listed values sets the warning, and each
                                // matching dependant adds the message again.
                                if (relat == JVL.V(6125) || relat == JVL.V(6142) || relat == JVL.V(6153) || relat == JVL.V(6160)
                                    || relat == JVL.V(6169) || relat == JVL.V(6196) || relat == JVL.V(6221) || relat == JVL.V(6238))
                                    warning = true;
                                if (warning)
                                    sc.Add(BKW.S(SKW.DEPEND331LS18));
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
            }
            // The loop stops at the first qualifying row, so the message is added at most once; a
            // row qualifies when XY and CY are false, R is positive and P exceeds 100 times R,
            // e.g. R = 3 and P = 301.
            foreach (DataRow nowRow in Z.PA.DependExp.Rows)
            {
                IDV val = (IDV)nowRow;
                if ((!val.XY() && !val.CY()) && (val.R > 0) && (val.P > (100 * val.R)))
                {
                    int num1 = sc.Add(BKW.S(SKW.DEPENDBORDING_INC));
                    break;
                }
            }
            if (ZAY(BAY(JVL.V(4310), JVL.V(6259))))
                sc.Add(BKW.S(SKW.T3Box42));
            if (ZAY(D.IF))
                sc.Add(BKW.S(SKW.DisabilityClaimWarning318));

            if (OVY(JVL.V(4481), JVL.V(4492)))
            {
                if (NAY(BAY(JVL.V(4481), JVL.V(4514))))
                    sc.Add(BKW.S(SKW.T1032L6804));
                // A Z.IF of -1 is excluded before Z.JV reads the linked value at that index.
                if (Z.OC && Z.IF != -1)
                {
                    double num1 = Z.JV(Z.IF, JVL.V(4481), JVL.V(4514));
                    if (!EAY(num1, BAY(JVL.V(4481), JVL.V(4514))))
                        sc.Add(BKW.S(SKW.T1032L6804LNK));
                }
            }
            if (GAY(SVY(JVL.V(5220), JVL.V(5227))) && (ZAY(SVY(JVL.V(5220), JVL.V(5238)))) && !QH.Equals(JVL.V(1256)))
                sc.Add(BKW.S(SKW.ERROR_31_1));
            // The limit is 1% of ZY.SF; e.g. ZY.SF = 50000 gives 500, so a ZY.KF of 300 adds the
            // message.
            if (!QH.Equals(JVL.V(1256)) && RAY(ZY.KF) && (ZY.KF < (ZY.SF * 0.01)))
                sc.Add(BKW.S(SKW.F5349_F5350));

            if ((RAY(BAY(JVL.V(6272), JVL.V(4914), 0)) || RAY(BAY(JVL.V(6272), JVL.V(4753), 0))) && NAY(BAY(JVL.V(6272), JVL.V(4766), 0)))
                sc.Add(BKW.S(SKW.T1MNotCompleted));

            // Repeats DT's eligibility test inline, so this message is added exactly when DT would
            // return true.
            bool flag2 = !OVY(JVL.V(3979), JVL.V(5377));
            if (!flag2 && Z.OC)
                flag2 = Z.YF.HC(JVL.V(3979), JVL.V(5377));

            if ((flag2) && this.ET)
                sc.Add(BKW.S(SKW.SavingS6));

            if (this.WVY)
                sc.Add(BKW.S(SKW.WARNING_6));

            // && binds tighter than ||: either age under 65 with the first amount, or under 60
            // with the second.
            if (VAY() < 65 && RAY(SVY(JVL.V(4254), JVL.V(4753))) || VAY() < 60 && RAY(SVY(JVL.V(4254), JVL.V(4275))))
                sc.Add(BKW.S(SKW.WARNING_7));

            if (this.RAY(YY.HY))
                sc.Add(BKW.S(SKW.WARNING_8));
            if (this.RAY(E.CY) && (ZY.E == 0))
                sc.Add(BKW.S(SKW.WARNING_10));

            // Counts dependants that are neither RC nor NC; only whether the count is nonzero
            // matters.
            if (!DVY && NAY(D.GY) && NAY(D.JY))
            {
                int num1 = 0;
                foreach (DataRow dependRow in Z.PA.Dependant.Rows)
                {
                    OEV depNow = dependRow as OEV;
                    if (dependRow is null || depNow.RC() || depNow.NC()) continue;
                    num1++;
                }
                if (num1 != 0)
                    sc.Add(BKW.S(SKW.EligDependSaving));
            }
            if (RAY( SVY( (DataTable)Z.PA.T4, JVL.V(6279) )) && NAY( BAY( JVL.V(5019), JVL.V(4230) )))
                sc.Add( BKW.S( SKW.S7Transfers ));
                
            if (RAY(YY.AY))
                sc.Add(BKW.S(SKW.WARNING_11));
            if (RAY(YY.WY))
                sc.Add(BKW.S(SKW.WARNING_12));
            if (RAY(E.CY))
                sc.Add(BKW.S(SKW.WARNING_13));
            if (this.RAY(E.WY) && NAY(BAY(JVL.V(4894), JVL.V(6292))))
                sc.Add(BKW.S(SKW.WARNING_14));
            if (this.RAY(E.QY))
                sc.Add(BKW.S(SKW.WARNING_15));
            
            // Four QH values are excluded; the message needs one amount to pass RAY while the
            // other passes NAY, in either order.
            if (!QH.Equals(JVL.V(1256)) && !QH.Equals(JVL.V(5287)) && !QH.Equals(JVL.V(5292)) && !QH.Equals(JVL.V(5170)))
                if ((RAY(BAY(JVL.V(6299), JVL.V(4182))) && NAY(BAY(JVL.V(3080), JVL.V(3109))))
                    || (NAY(BAY(JVL.V(6299), JVL.V(4182))) && RAY(BAY(JVL.V(3080), JVL.V(3109)))))
                    sc.Add(BKW.S(SKW.WARNING_16));

            if (this.RAY(YY.NY) && (NAY(BAY(JVL.V(4790), JVL.V(4230))) || NAY(BAY(JVL.V(4790), JVL.V(4810)))))
                sc.Add(BKW.S(SKW.WARNING_21));
            if (Z.OC && Z.YF.OV(JVL.V(927), JVL.V(6308)).Length == 0 && !GAY(IY.MY))
                sc.Add(BKW.S(SKW.LinkSpouceNetIncomeW));

            // Same either-order pairing as above, on the JVL.V(4973) column of both tables.
            if ((RAY(BAY(JVL.V(6299), JVL.V(4973))) && NAY(BAY(JVL.V(3080), JVL.V(4973)))) ||
                (NAY(BAY(JVL.V(6299), JVL.V(4973))) && RAY(BAY(JVL.V(3080), JVL.V(4973)))))
                if (!QH.Equals(JVL.V(1256)))
                    sc.Add(BKW.S(SKW.TUITION_CARRYFORWARD));

            if (XAY(JVL.V(4481), JVL.V(5452)) == 0 && RAY(BAY(JVL.V(4481), JVL.V(4525))) && ZY.AY == 1)
                sc.Add(BKW.S(SKW.L6803_6802));

            // Flags are gathered across every row of the JVL.V(1223) table, and each message is
            // added once after the loop, however many rows match.
            DataTable table = Z.BA(JVL.V(1223));
            bool warn_business_Line257 = false;
            bool warn_code23_ni = false;
            bool warn_code29_CPP = false;
            bool warn_code88_code29 = false;
            bool warn_code29_salary = false;
            bool warn_code30_EI = false;
            if (table != null)
                for (int i = 0; i < table.Rows.Count; i++)
                    try
                    {
                        // The try is per row, so a row whose field cannot be cast to double is
                        // skipped while the scan continues.
                        DataRow slipNow = table.Rows[i];
                        double ni = (double)table.Rows[i][JVL.V(4686)];
                        if (System.Convert.ToInt32(table.Rows[i][JVL.V(4949)]) == 11)
                            if (NAY(ni))
                                warn_code23_ni = true;
                        double line29 = (double)table.Rows[i][JVL.V(6333)];
                        if (RAY(line29))
                            if (!PVY(table.Rows[i][JVL.V(5463)].ToString()).Equals(JVL.V(1256)))
                                warn_code30_EI = true;
                        // line29 is reused for three different columns in turn.
                        line29 = (double)table.Rows[i][JVL.V(6346)];
                        bool code29Exempt = OVY(slipNow, JVL.V(6359));
                        if (RAY(line29) && code29Exempt)
                            warn_code29_CPP = true;
                        // For slips that are not exempt, line29 is compared with CYA.SF once ni
                        // reaches CYA.SF, or with ni when ni lies strictly between CYA.IA and
                        // CYA.SF; e.g. with CYA.IA 10 and CYA.SF 100, ni 50 compares against 50
                        // and ni 5 is not tested.
                        if (!code29Exempt)
                            if ((ni >= CYA.SF && TAY(line29, CYA.SF))
                                || (ni < CYA.SF && ni > CYA.IA && TAY(line29, ni)))
                                warn_code88_code29 = true;
                        line29 = (double)table.Rows[i][JVL.V(3109)];
                        if (RAY(line29))
                            if (OVY(slipNow, JVL.V(6376)))
                                warn_code29_salary = true;
                    }
                    catch (Exception)
                    { }
            if (warn_code88_code29)
                sc.Add(BKW.S(SKW.Box26CPPWarning));
            if (warn_code23_ni)
                sc.Add(BKW.S(SKW.WARNING_22));
            if (warn_code30_EI)
                sc.Add(BKW.S(SKW.T4PROVOK));
            if (warn_code29_CPP)
                sc.Add(BKW.S(SKW.T4CPPExempt));
            if (warn_code29_salary)
                sc.Add(BKW.S(SKW.T4EIExempt));
            if (OVY((DataRow)ZY, JVL.V(4017)))
                sc.Add(BKW.S(SKW.L488_CHECKED));
            // Above 20, the message is formatted with the QC250 text when QH equals JVL.V(1256),
            // and with an empty argument otherwise.
            if (E.XY > 20)
            {
                if (QH.Equals(JVL.V(1256)))
                {
                    string str1 = BKW.S(SKW.QC250ForTaxExcessWarning);
                    int num1 = sc.Add(BKW.Q(SKW.L232ForTaxExcessWarning, str1));
                }
                else
                    sc.Add(BKW.Q(SKW.L232ForTaxExcessWarning, ""));
            }
            if (E.Q > 0 && YY.BY > 0)
                sc.Add(BKW.S(SKW.HBPdesignatePayment));
            if (E.Q > 0 && YY.UY > 0)
                sc.Add(BKW.S(SKW.LLPdesignatePayment));

            /// TY2017, check T2222 Medical and travel have been filled
            DataTable tableT2222 = Z.BA(JVL.V(6393));
            if (tableT2222 != null)
            {
                bool hasData = false;
                // claimAmount adds two totals drawn from different tables.
                double claimAmount = Z.KW(JVL.V(1223), JVL.V(3847)) + Z.KW(JVL.V(4167), JVL.V(6410));
                if (tableT2222 != null)
                    try
                    {
                        // Rows from index 8 onward are scanned, and the loop stops at the first
                        // VOV row with a positive R or U.
                        for (int i = 8; i < tableT2222.Rows.Count; i++)
                        {
                            VOV VNow = Z.PA.T2222Att.Rows[ i] as VOV;
                            if (VNow != null)
                                if (VNow.R > 0 || VNow.U > 0)
                                {
                                    hasData = true;
                                    break;
                                }
                        }
                    }
                    catch (Exception)
                    { }
                // With data entered, the first message needs claimAmount to pass NAY; without
                // data, the second needs claimAmount to pass RAY and O.IY to be positive.
                if (hasData)
                {
                    if (NAY(claimAmount))
                        sc.Add(BKW.S(SKW.T2222MedTravel));
                }
                else
                    if (RAY(claimAmount) && O.IY > 0)
                        sc.Add(BKW.S(SKW.T2222MedTravel2));
            }

            return sc;
        }

        // Shared Definitions, Variables and Methods
        public static bool BFY
        {
            // W is static, so a value set here is seen by every instance, including the check in
            // GT.
            set { W = value; }
            get { return W; }
        }
        /// <summary>
        /// Return a New 1665 Adjusted Total Gross Income string (Short line description) base on Separate Assessment Request Flag
        /// </summary>
        public string UFY(ZAL data)
        {
            // Passes true to the two-argument XFY, while XFY(ZAL) passes false, so both
            // descriptions come from one method.
            return (XFY(true, data));
        }
        /// <summary>
        /// Return a New 1665 Total  Taxable Income string (Short line description) base on Separate Assessment request Flag
        /// </summary>
        public string XFY(ZAL data)
        {
            return (XFY(false, data));
        }
    }
}
