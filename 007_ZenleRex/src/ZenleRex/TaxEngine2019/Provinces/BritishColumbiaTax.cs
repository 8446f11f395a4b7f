/*
 * Computes the British Columbia provincial return for the taxpayer row at Index of a shared
 * TaxReturn. Calculate fills the P428 row with bracket tax, credit amounts, dividend and
 * minimum-tax adjustments. It then calls CalculateNetTax, which subtracts the BC tax reduction,
 * logging, political, share-ownership and mining credits to reach ProvincialTax. UpdateTotals and
 * CalculateCredits follow: CalculateCredits fills the P479 row with the sales tax, certificate,
 * other and training credits and copies the total to Summary.ProvincialCredits. The constructor
 * loads limits into base-class holders, Errors and Notices validate entries on these rows, and
 * Recalculate reruns only the part tied to a changed table.
 */
using System;
using System.Collections.Specialized;

namespace ZenleRex.TaxEngine2019.Provinces
{
    /// <summary>
    /// Overrides ProvincialTaxBase members so that base logic reads BC values through them; the
    /// private statics are fixed dollar amounts that only this class can read.
    /// </summary>
    public class BritishColumbiaTax : ProvincialTaxBase
    {
        /// <summary>
        /// Writes BC limits into the base-class PoliticalContribution, Amounts, AgeAndPension and
        /// OtherLimits holders; it runs after the base constructor, so any value the base put in
        /// these same members is replaced.
        /// </summary>
        public BritishColumbiaTax(TaxReturn taxReturn, int index) : base(taxReturn, index)
        {
            // The tier values fit together as 75% of the first 100 (credit 75), 50% of the next
            // 450 up to 550 (100 + 450 × 0.5 + ... giving the 300 cumulative credit), then 0.3333
            // above that up to 1,150, where 300 + 600 × 0.3333 ≈ 500 matches MaximumCredit.
            PoliticalContribution.MaximumContribution = 1150d;
            PoliticalContribution.MaximumCredit = 500d;
            PoliticalContribution.FirstTierStart = 0d;
            PoliticalContribution.FirstRate = 0.75;
            PoliticalContribution.FirstTierBase = 0d;
            PoliticalContribution.FirstTierLimit = 100d;
            PoliticalContribution.SecondRate = 0.5;
            PoliticalContribution.FirstTierCredit = 75d;
            PoliticalContribution.SecondTierLimit = 550d;
            PoliticalContribution.ThirdRate = 0.3333;
            PoliticalContribution.SecondTierCredit = 300d;
            Amounts.LowestRate = 0.15;
            CaregiverMaximum = 4674d;
            Amounts.DisabilityAmount = 8012d;
            Amounts.DisabilitySupplement = 4674d;
            Amounts.SupplementThreshold = 2714d;
            // 12,686 equals the 8,012 disability amount plus the 4,674 supplement;
            // DisabilityMaximum below derives the same total from DisabilityBase and
            // SupplementMaximum instead of a literal.
            Amounts.DisabilityWithSupplement = 12686d;
            DisabilityBase = 8012d;
            SupplementMaximum = 4674d;
            SupplementThreshold = 2714d;
            DisabilityMaximum = DisabilityBase + SupplementMaximum;
            Amounts.MedicalThresholdMaximum = 2221d;
            Amounts.IncomeLimit = 1e+08;
            AgeAndPension.IncomeThreshold = 35660d;
            AgeAndPension.MaximumAmount = 4791d;
            AgeAndPension.PensionMaximum = 1000d;
            OtherLimits.Minimum = 0d;
            OtherLimits.Base = 0d;
            OtherLimits.Maximum = 5000d;
        }

        /// <summary>
        /// Static, so every instance shares these amounts; where proration or a period factor
        /// applies, Calculate and CalculateNetTax apply it when the amount is used rather than
        /// here.
        /// </summary>
        private static double BasicPersonalAmount = 10682d;
        private static double SpouseAmountBase = 10062d;
        private static double SpouseAmountMaximum = 9147d;
        private static double EligibleDependantBase = 10062d;
        private static double EligibleDependantMaximum = 9147d;
        private static double AgeAmount = 4791d;
        private static double AgeThreshold = 35660d;
        private static double CaregiverIncomeBase = 20494d;
        /// <summary>
        /// BC tax reduction inputs: the full 464 applies up to 20,668 of adjusted net income and
        /// shrinks by 3.56% of the excess, and 464 / 0.0356 ≈ 13,034, so it runs out near 20,668 +
        /// 13,034 = 33,702, the income at which CalculateNetTax stops computing it.
        /// </summary>
        private static double TaxReductionEliminationIncome = 33702d;
        private static double TaxReductionBase = 464d;
        private static double TaxReductionThreshold = 20668d;
        private static double TaxReductionRate = 0.0356;

        /// <summary>
        /// Clears notes and entered credit amounts on TaxForm and CreditsForm, zeroes
        /// OtherAdjustment and the transfer fields of the PS2 row, then calls ResetCommon.
        /// </summary>
        public override void Reset()
        {
            TaxForm.Note1 = "";
            TaxForm.Note2 = "";
            TaxForm.Note3 = "";
            TaxForm.Note4 = "";
            TaxForm.EmployeeShareOwnershipCredit = 0d;
            TaxForm.VentureCapitalCredit = 0d;
            TaxForm.FarmersFoodDonation = 0d;
            CreditsForm.CertificateCredit1 = 0d;
            CreditsForm.CertificateCredit2 = 0d;
            CreditsForm.LimitedCredit1 = 0d;
            CreditsForm.OtherCredit = 0d;
            CreditsForm.OtherCreditEntered = 0d;
            CreditsForm.LimitedCredit2 = 0d;
            CreditsForm.UnusedAmount = 0d;
            CreditsForm.Note1 = "";
            CreditsForm.Note2 = "";
            CreditsForm.Note3 = "";
            CreditsForm.Note4 = "";
            // Zeroing the certificate numbers as well as the certificate credits keeps the
            // number-without-credit checks in Errors from firing on a cleared return.
            CreditsForm.CertificateNumber3 = CreditsForm.CertificateNumber1 = CreditsForm.CertificateNumber2 = 0;
            OtherAdjustment = 0d;
            TaxDataRep.PS2Row transfers = Return.Data.PS2.Rows[Index] as TaxDataRep.PS2Row;
            // When no PS2 row exists at Index the method returns here, so the transfer fields stay
            // as they are and ResetCommon is not called.
            if (transfers == null)
            {
                return;
            }
            transfers.AgeAmount = transfers.PensionAmount = transfers.DisabilityAmount = transfers.TuitionAmount = transfers.SpouseNetIncome = transfers.Subtotal = 0d;
            transfers.TransferAmount = transfers.SpouseCredits = transfers.SpouseTaxableIncome = 0d;
            ResetCommon();
        }

        /// <summary>
        /// These overrides hand the private statics to the base class; AgeAmount and AgeThreshold
        /// carry the same 4,791 and 35,660 that the constructor puts in AgeAndPension.
        /// </summary>
        protected override double AgeAmountMaximum
        {
            get
            {
                return AgeAmount;
            }
        }

        protected override double AgeIncomeThreshold
        {
            get
            {
                return AgeThreshold;
            }
        }

        protected override double DependantAmountBase
        {
            get
            {
                return EligibleDependantBase;
            }
        }

        /// <summary>
        /// Returns whatever Calculate last stored on TaxForm, so before Calculate runs it reflects
        /// the previous calculation or a reset value.
        /// </summary>
        protected override double EligibleDependantAmount
        {
            get
            {
                return TaxForm.EligibleDependantAmount;
            }
        }

        protected override double ExtraAmount
        {
            get
            {
                return 0d;
            }
        }

        protected override double CaregiverBase
        {
            get
            {
                return CaregiverIncomeBase;
            }
        }

        /// <summary>
        /// Checks the override flag of the CreditsForm field named by entry 391024; Notices and
        /// CalculateCredits use the same entry as the field name when they read or write the
        /// spouse's return.
        /// </summary>
        protected override bool IsCreditOverridden
        {
            get
            {
                return IsOverridden(CreditsForm, StringTable.Get(391024));
            }
        }

        /// <summary>
        /// Stores entry 1009, the value CalculateCredits treats as a claim, only when a claim is
        /// requested and the return is neither deceased nor bankrupt; every other case, including
        /// any deceased or bankrupt return, stores entry 3930.
        /// </summary>
        public override void SetClaimSalesTaxCredit(bool claim)
        {
            if (claim && !Return.IsDeceased && !Return.IsBankrupt)
            {
                CreditsForm.ClaimSalesTaxCredit = StringTable.Get(1009);
                return;
            }
            CreditsForm.ClaimSalesTaxCredit = StringTable.Get(3930);
        }

        public override double OtherAdjustment
        {
            get
            {
                return TaxForm.OtherAdjustment;
            }
            set
            {
                TaxForm.OtherAdjustment = value;
            }
        }

        protected override bool HasSurtax
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Adds a BC bracket rate, in percent, to the base result. The bracket comes from
        /// TaxForm.TaxableIncome and the thresholds Calculate wrote, so the income argument reaches
        /// only the base call and Calculate must have run first. Example: taxable income 90,000
        /// lies above 81,416 and at or below 93,476, giving 10.5 plus the base value.
        /// </summary>
        protected override double MarginalRate(double income)
        {
            double baseRate = base.MarginalRate(income);
            double rate;
            if (TaxForm.TaxableIncome <= TaxForm.Bracket2Threshold)
            {
                rate = 5.06;
            }
            else if (TaxForm.TaxableIncome <= TaxForm.Bracket3Threshold)
            {
                rate = 7.7;
            }
            else if (TaxForm.TaxableIncome <= TaxForm.Bracket4Threshold)
            {
                rate = 10.5;
            }
            else if (TaxForm.TaxableIncome <= TaxForm.Bracket5Threshold)
            {
                rate = 12.29;
            }
            else if (TaxForm.TaxableIncome <= TaxForm.Bracket6Threshold)
            {
                rate = 14.7;
            }
            else
            {
                rate = 16.8;
            }
            return rate + baseRate;
        }

        public override string ProvinceCode
        {
            get
            {
                return StringTable.Get(922);
            }
        }

        protected override string FormName
        {
            get
            {
                return StringTable.Get(391031);
            }
        }

        protected override double AdditionalTax
        {
            get
            {
                return TaxForm.AdditionalTax;
            }
        }

        /// <summary>
        /// Fractional forms of the highest and lowest bracket rates Calculate applies: 16.8% above
        /// 153,900 and 5.06% up to 40,707.
        /// </summary>
        protected override double TopRate
        {
            get
            {
                return 0.168;
            }
        }

        protected override double LowestRate
        {
            get
            {
                return 0.0506;
            }
        }

        protected override double SplitIncomeTax
        {
            set
            {
                TaxForm.SplitIncomeTax = value;
            }
        }

        /// <summary>
        /// Calculate passes these same two rates to CalculateDividendCredit as literals rather than
        /// reading these properties.
        /// </summary>
        protected override double EligibleDividendRate
        {
            get
            {
                return 0.12;
            }
        }

        protected override double OtherDividendRate
        {
            get
            {
                return 0.0196;
            }
        }

        protected override double ForeignTaxCredit
        {
            get
            {
                return TaxForm.ForeignTaxCredit;
            }
        }

        protected override double ProvincialTax
        {
            get
            {
                return TaxForm.ProvincialTax;
            }
        }

        protected override double ScheduleAmount
        {
            get
            {
                return Schedule.Amount;
            }
        }

        protected override double AdditionalScheduleAmount
        {
            get
            {
                return AdditionalSchedule.Amount;
            }
        }

        protected override double DisabilityAmount
        {
            get
            {
                return TaxForm.DisabilityAmount;
            }
        }

        protected override double DisabilityTransfer
        {
            get
            {
                return TaxForm.DisabilityTransferAmount;
            }
        }

        protected override double ReferenceRate
        {
            get
            {
                return Constants.ReferenceRate;
            }
        }

        /// <summary>
        /// Expressed in percent, unlike TopRate and LowestRate, which are fractions.
        /// </summary>
        protected override double TopMarginalRate
        {
            get
            {
                return 49.8;
            }
        }

        protected override double CalculateOtherReduction()
        {
            return 0d;
        }

        /// <summary>
        /// Reads from the spouse's own P428 data, so the result is whatever the spouse's return
        /// last stored there.
        /// </summary>
        protected override double GetSpouseFormAmount()
        {
            return SpouseReturn.GetAmount(SpouseReturn.Data.P428, StringTable.Get(5463));
        }

        protected override double GetSpouseFormTotal()
        {
            return SpouseReturn.GetAmount(SpouseReturn.Data.P428, StringTable.Get(4766));
        }

        /// <summary>
        /// Above the first bracket threshold the spouse's tax on income is multiplied by
        /// 19.7628..., which is 1 / 0.0506, turning the tax back into the income that would yield
        /// it at the lowest rate alone; tax of 3,000 becomes about 59,289. At or below the
        /// threshold taxable income is used as is, and OtherIncome is added either way. The
        /// threshold read is this return's, not the spouse's.
        /// </summary>
        protected override double GetSpouseIncomeForSplitting()
        {
            double taxableIncome = SpouseIncomeSplit.TaxableIncome;
            if (taxableIncome > TaxForm.Bracket2Threshold)
            {
                return Multiply(SpouseTaxForm.TaxOnIncome, 19.76284584980237) + SpouseIncomeSplit.OtherIncome;
            }
            return taxableIncome + SpouseIncomeSplit.OtherIncome;
        }

        /// <summary>
        /// Sums the spouse's basic personal, CPP, EI, tuition and three federal other-credit
        /// amounts plus one RC269 amount; unlike GetCredits it leaves out age, spouse, dependant,
        /// caregiver, pension and disability amounts.
        /// </summary>
        protected override double GetSpouseCredits()
        {
            return SpouseTaxForm.BasicPersonalAmount + SpouseTaxForm.CppContributions + SpouseTaxForm.CppSelfEmployedContributions + SpouseTaxForm.EiPremiums + SpouseTaxForm.EiSelfEmployedPremiums + SpouseTaxForm.TuitionAmount + SpouseFederal.OtherCredit1 + SpouseFederal.OtherCredit2 + SpouseFederal.OtherCredit3 + SpouseReturn.GetAmount(SpouseReturn.Data.RC269, StringTable.Get(13214));
        }

        /// <summary>
        /// Adds the same amounts Calculate puts into TotalCreditAmount except student loan
        /// interest, tuition, spouse transfer, OtherAmount and medical; it reads stored fields, so
        /// it reflects the latest Calculate run.
        /// </summary>
        protected override double GetCredits()
        {
            return TaxForm.BasicPersonalAmount + TaxForm.AgeAmount + TaxForm.SpouseAmount + TaxForm.EligibleDependantAmount + TaxForm.CaregiverAmount + TaxForm.CppContributions + TaxForm.CppSelfEmployedContributions + TaxForm.EiPremiums + TaxForm.PensionIncomeAmount + TaxForm.DisabilityAmount + TaxForm.DisabilityTransferAmount + TaxForm.EiSelfEmployedPremiums + GetAmount(Return.Data.RC269, StringTable.Get(13214)) + Federal.OtherCredit1 + Federal.OtherCredit2 + Federal.OtherCredit3;
        }

        /// <summary>
        /// Same rule as SetClaimSalesTaxCredit, but writes the default field that CalculateCredits
        /// falls back on when no explicit claim value is stored.
        /// </summary>
        public override void SetClaimSalesTaxCreditDefault(bool claim)
        {
            if (claim && !Return.IsDeceased && !Return.IsBankrupt)
            {
                CreditsForm.ClaimSalesTaxCreditDefault = StringTable.Get(1009);
                return;
            }
            CreditsForm.ClaimSalesTaxCreditDefault = StringTable.Get(3930);
        }

        /// <summary>
        /// Adds one notice when this return does not hold the claim value (a null field counts as
        /// not claimed) and, with a linked spouse return, the spouse's matching field does not
        /// start with it either; StartsWith lets any spouse text beginning with the claim entry
        /// count as claimed.
        /// </summary>
        protected override StringCollection Notices
        {
            get
            {
                StringCollection notices = new StringCollection();
                bool notClaimed = CreditsForm.IsClaimSalesTaxCreditNull() || !CreditsForm.ClaimSalesTaxCredit.Equals(StringTable.Get(1009));
                if (Return.HasSpouseReturn)
                {
                    if (notClaimed && !Return.Spouse.GetText(StringTable.Get(5349), StringTable.Get(391024), 0).StartsWith(StringTable.Get(1009)))
                    {
                        notices.Add(Messages.Get(MessageKey.BCNoSaleTaxCheck));
                    }
                }
                else if (notClaimed)
                {
                    notices.Add(Messages.Get(MessageKey.BCNoSaleTaxCheck));
                }
                return notices;
            }
        }

        /// <summary>
        /// Extends the base error list with BC checks on two employer-dependent tables, the entered
        /// other credit, the two training credits, two linked answers, the farmers' food donation
        /// and the two certificate credit and number pairs, then appends the common errors.
        /// </summary>
        protected override StringCollection Errors
        {
            get
            {
                StringCollection errors = base.Errors;
                // A positive amount on either table without an employer adds a message; each table
                // adds its own, so both can appear together.
                if (IsPositive(GetAmount(StringTable.Get(29392), StringTable.Get(5008))) && !HasEmployer)
                {
                    errors.Add(Messages.Format(MessageKey.T1014_1NeedSelEmpl, StringTable.Get(391058)));
                }
                if (IsPositive(GetAmount(StringTable.Get(29411), StringTable.Get(5008))) && !HasEmployer)
                {
                    errors.Add(Messages.Format(MessageKey.T1014_1NeedSelEmpl, StringTable.Get(391073)));
                }
                if (Exceeds(CreditsForm.OtherCreditEntered, CreditsForm.OtherCredit))
                {
                    errors.Add(Messages.Get(MessageKey.ERROR_56));
                }
                // Both training credit fields may not be positive at once; one positive value
                // alone passes.
                if (IsPositive(CreditsForm.TrainingCredit1) && IsPositive(CreditsForm.TrainingCredit2))
                {
                    errors.Add(Messages.Get(MessageKey.L6055_L6063));
                }
                // The first answer must equal entry 513 or 590; if it is 513 the second must also
                // be 513 or 590, and if it is 590 the second must not be 513. The else-if chain
                // adds at most one of these three messages.
                string firstAnswer = GetText(StringTable.Get(927), StringTable.Get(944));
                string secondAnswer = GetText(StringTable.Get(927), StringTable.Get(994));
                if (!firstAnswer.Equals(StringTable.Get(513)) && !firstAnswer.Equals(StringTable.Get(590)))
                {
                    errors.Add(Messages.Get(MessageKey.BC_NT_Tlicho_Empty));
                }
                else if (firstAnswer.Equals(StringTable.Get(513)) && !secondAnswer.Equals(StringTable.Get(513)) && !secondAnswer.Equals(StringTable.Get(590)))
                {
                    errors.Add(Messages.Get(MessageKey.BC_Tlicho2_Error1));
                }
                else if (firstAnswer.Equals(StringTable.Get(590)) && secondAnswer.Equals(StringTable.Get(513)))
                {
                    errors.Add(Messages.Get(MessageKey.BC_Tlicho2_Error2));
                }
                // A donation larger than the amount read from table 5061 is rejected, and a
                // positive donation also needs farming income or a spouse whose status equals
                // entry 775.
                if (TaxForm.FarmersFoodDonation > GetAmount(StringTable.Get(5061), StringTable.Get(5125)))
                {
                    errors.Add(Messages.Format(MessageKey.F5898F340, StringTable.Get(29355)));
                }
                bool spouseFarms = HasSpouse && !SpouseInfo.IsStatusNull() && SpouseInfo.Status.Equals(StringTable.Get(775));
                if (IsPositive(TaxForm.FarmersFoodDonation) && IsZero(Income.FarmingIncome) && !spouseFarms)
                {
                    errors.Add(Messages.Format(MessageKey.F5898F141, StringTable.Get(29355)));
                }
                // Each positive certificate credit needs a stored nine-digit number, and each
                // positive number needs a credit. Length is taken from ToString, so a value below
                // 100,000,000 has fewer than nine digits and fails.
                if (IsPositive(CreditsForm.CertificateCredit1) && (CreditsForm.IsCertificateNumber1Null() || CreditsForm.CertificateNumber1.ToString().Length != 9))
                {
                    errors.Add(Messages.Format(MessageKey.BC479_F6049X_Error, StringTable.Get(391088), StringTable.Get(391099)));
                }
                if (!CreditsForm.IsCertificateNumber1Null() && CreditsForm.CertificateNumber1 > 0 && IsZero(CreditsForm.CertificateCredit1))
                {
                    errors.Add(Messages.Format(MessageKey.BC479_F6049X_Error, StringTable.Get(391099), StringTable.Get(391088)));
                }
                if (IsPositive(CreditsForm.CertificateCredit2) && (CreditsForm.IsCertificateNumber2Null() || CreditsForm.CertificateNumber2.ToString().Length != 9))
                {
                    errors.Add(Messages.Format(MessageKey.BC479_F6049X_Error, StringTable.Get(391110), StringTable.Get(391121)));
                }
                if (!CreditsForm.IsCertificateNumber2Null() && CreditsForm.CertificateNumber2 > 0 && IsZero(CreditsForm.CertificateCredit2))
                {
                    errors.Add(Messages.Format(MessageKey.BC479_F6049X_Error, StringTable.Get(391121), StringTable.Get(391110)));
                }
                AddCommonErrors(errors);
                return errors;
            }
        }

        /// <summary>
        /// Same grossing-up as GetSpouseIncomeForSplitting, applied to this taxpayer: above 40,707
        /// tax on income is multiplied by 1 / 0.0506, otherwise taxable income is used, and
        /// OtherIncome is added.
        /// </summary>
        protected override double IncomeForSplitting
        {
            get
            {
                if (IncomeSplit.TaxableIncome > TaxForm.Bracket2Threshold)
                {
                    return Multiply(TaxForm.TaxOnIncome, 19.76284584980237) + IncomeSplit.OtherIncome;
                }
                return IncomeSplit.TaxableIncome + IncomeSplit.OtherIncome;
            }
        }

        /// <summary>
        /// Extra caregiver amount for a spouse: the caregiver base (prorated unless bankrupt) less
        /// the spouse's dependant net income, capped at CaregiverMaximum, less the spouse amount,
        /// times periodFactor. It is zero with no spouse or no caregiver claim on the FS5 row.
        /// Example: 20,494 − 17,000 = 3,494, under the 4,674 cap; with no spouse amount and
        /// periodFactor 1 the addition is 3,494.
        /// </summary>
        private double CalculateCaregiverAddition(bool bankrupt, double periodFactor, double proration)
        {
            TaxDataRep.FS5Row dependant = Return.Data.FS5.Rows[Index] as TaxDataRep.FS5Row;
            if (!HasSpouse)
            {
                return 0d;
            }
            if (IsZero(dependant.CaregiverClaim))
            {
                return 0d;
            }
            // Bankrupt returns use the full base here because periodFactor scales the result at
            // the end instead.
            double threshold = !bankrupt ? Multiply(CaregiverBase, !IsProrated ? 1d : proration) : CaregiverBase;
            double amount = Difference(threshold, SpouseInfo.DependantNetIncome);
            if (amount > CaregiverMaximum)
            {
                amount = CaregiverMaximum;
            }
            return Multiply(Difference(amount, TaxForm.SpouseAmount), periodFactor);
        }

        /// <summary>
        /// Runs the whole provincial calculation in order: brackets, credit amounts, credit value,
        /// donations, dividend and minimum-tax adjustments, basic tax, then net tax, totals,
        /// credits and completion. Each later step reads fields written by earlier ones, so
        /// reordering changes the results.
        /// </summary>
        protected override void Calculate()
        {
            double amount = 0d;
            TaxDataRep.P428Row form = Return.Data.P428.Rows[Index] as TaxDataRep.P428Row;
            // Without a P428 row at Index nothing is calculated, and PrepareCalculation and
            // CompleteCalculation are skipped too.
            if (form == null)
            {
                return;
            }
            PrepareCalculation();
            // Rewritten each run. Each base tax is the tax accumulated up to its threshold, e.g.
            // 40,707 × 0.0506 ≈ 2,060 and 2,060 + (81,416 − 40,707) × 0.077 ≈ 5,195.
            form.Bracket2Threshold = 40707d;
            form.Bracket3Threshold = 81416d;
            form.Bracket4Threshold = 93476d;
            form.Bracket5Threshold = 113506d;
            form.Bracket6Threshold = 153900d;
            form.Bracket2BaseTax = 2060d;
            form.Bracket3BaseTax = 5195d;
            form.Bracket4BaseTax = 6461d;
            form.Bracket5BaseTax = 8923d;
            form.Bracket6BaseTax = 14861d;
            bool bankrupt = Return.IsBankrupt;
            // periodFactor stays 1 unless the return is bankrupt, whereas the proration factor
            // applies to every return.
            double periodFactor = 1d;
            if (bankrupt)
            {
                periodFactor = PeriodFactor;
            }
            double proration = ProrationFactor;
            form.BasicPersonalAmount = Multiply(BasicPersonalAmount, proration);
            form.TaxableIncome = GetAmount(StringTable.Get(5769), StringTable.Get(9436));
            // Only the matching bracket's fields are written; fields of the other brackets are
            // left untouched. Example: 100,000 falls in the fourth bracket, so (100,000 − 93,476)
            // × 0.1229 = 801.80, plus 6,461 gives TaxOnIncome 7,262.80.
            if (form.TaxableIncome <= form.Bracket2Threshold)
            {
                form.Bracket1Income = form.TaxableIncome;
                form.Bracket1Excess = form.Bracket1Income - form.Bracket1Threshold;
                form.Bracket1RateAmount = Multiply(form.Bracket1Excess, 0.0506);
                form.Bracket1Tax = form.Bracket1RateAmount + form.Bracket1BaseTax;
                form.TaxOnIncome = form.Bracket1Tax;
            }
            else if (form.TaxableIncome <= form.Bracket3Threshold)
            {
                form.Bracket2Income = form.TaxableIncome;
                form.Bracket2Excess = form.Bracket2Income - form.Bracket2Threshold;
                form.Bracket2RateAmount = Multiply(form.Bracket2Excess, 0.077);
                form.Bracket2Tax = form.Bracket2RateAmount + form.Bracket2BaseTax;
                form.TaxOnIncome = form.Bracket2Tax;
            }
            else if (form.TaxableIncome <= form.Bracket4Threshold)
            {
                form.Bracket3Income = form.TaxableIncome;
                form.Bracket3Excess = form.Bracket3Income - form.Bracket3Threshold;
                form.Bracket3RateAmount = Multiply(form.Bracket3Excess, 0.105);
                form.Bracket3Tax = form.Bracket3RateAmount + form.Bracket3BaseTax;
                form.TaxOnIncome = form.Bracket3Tax;
            }
            else if (form.TaxableIncome <= form.Bracket5Threshold)
            {
                form.Bracket4Income = form.TaxableIncome;
                form.Bracket4Excess = form.Bracket4Income - form.Bracket4Threshold;
                form.Bracket4RateAmount = Multiply(form.Bracket4Excess, 0.1229);
                form.Bracket4Tax = form.Bracket4RateAmount + form.Bracket4BaseTax;
                form.TaxOnIncome = form.Bracket4Tax;
            }
            else if (form.TaxableIncome <= form.Bracket6Threshold)
            {
                form.Bracket5Income = form.TaxableIncome;
                form.Bracket5Excess = form.Bracket5Income - form.Bracket5Threshold;
                form.Bracket5RateAmount = Multiply(form.Bracket5Excess, 0.147);
                form.Bracket5Tax = form.Bracket5RateAmount + form.Bracket5BaseTax;
                form.TaxOnIncome = form.Bracket5Tax;
            }
            else
            {
                form.Bracket6Income = form.TaxableIncome;
                form.Bracket6Excess = form.Bracket6Income - form.Bracket6Threshold;
                form.Bracket6RateAmount = Multiply(form.Bracket6Excess, 0.168);
                form.Bracket6Tax = form.Bracket6RateAmount + form.Bracket6BaseTax;
                form.TaxOnIncome = form.Bracket6Tax;
            }
            form.AgeAmount = Amounts.AgeAmount;
            // Non-bankrupt returns prorate the spouse base before the cap; bankrupt returns use
            // the full base and prorate the capped amount afterwards.
            if (!bankrupt)
            {
                form.SpouseBaseAmount = Multiply(SpouseAmountBase, proration);
            }
            else
            {
                form.SpouseBaseAmount = SpouseAmountBase;
            }
            if (HasSpouse)
            {
                // Example: base 10,062 less spouse net income 500 is 9,562, which exceeds the
                // 9,147 maximum and is capped to it. Without a spouse claim the amount is zeroed
                // after the cap.
                form.SpouseNetIncome = Federal.SpouseNetIncome;
                amount = Difference(form.SpouseBaseAmount, form.SpouseNetIncome);
                form.SpouseAmount = amount > SpouseAmountMaximum ? SpouseAmountMaximum : amount;
                if (bankrupt)
                {
                    form.SpouseAmount = Multiply(form.SpouseAmount, proration);
                }
                if (!ClaimsSpouseAmount)
                {
                    form.SpouseAmount = 0d;
                }
            }
            else
            {
                form.SpouseAmount = form.SpouseNetIncome = 0d;
            }
            // Only one of the spouse and eligible dependant amounts survives: the dependant
            // amount, capped at the prorated maximum, is kept and the spouse amount zeroed only
            // when it is larger and the federal dependant claim exceeds the federal spouse claim;
            // otherwise the dependant amount is zeroed.
            amount = Amounts.EligibleDependantAmount;
            double dependantMaximum = Multiply(EligibleDependantMaximum, proration);
            form.EligibleDependantAmount = amount > dependantMaximum ? dependantMaximum : amount;
            if (form.EligibleDependantAmount > form.SpouseAmount && Federal.EligibleDependantClaim > Federal.SpouseClaim)
            {
                form.SpouseAmount = 0d;
            }
            else
            {
                form.EligibleDependantAmount = 0d;
            }
            form.CppContributions = Federal.CppContributions;
            form.CppSelfEmployedContributions = Federal.CppSelfEmployedContributions;
            form.EiPremiums = Federal.EiPremiums;
            form.PensionIncomeAmount = Federal.PensionIncome;
            form.EiSelfEmployedPremiums = Federal.EiSelfEmployedPremiums;
            // Pension income amount is capped at AgeAndPension.PensionMaximum, 1,000 from the
            // constructor.
            if (form.PensionIncomeAmount > AgeAndPension.PensionMaximum)
            {
                form.PensionIncomeAmount = AgeAndPension.PensionMaximum;
            }
            double caregiverAddition = CalculateCaregiverAddition(bankrupt, periodFactor, proration);
            // Without an override the field is written only when it differs from the caregiver
            // amount plus the addition. An overridden value may stay below that total, and stays
            // above it only when the return allows overrides.
            if (!IsOverridden(form, StringTable.Get(390942)))
            {
                if (!AreEqual(form.CaregiverAmount, Amounts.CaregiverAmount + caregiverAddition))
                {
                    form.CaregiverAmount = Amounts.CaregiverAmount + caregiverAddition;
                }
            }
            else if (form.CaregiverAmount > Amounts.CaregiverAmount + caregiverAddition && !Return.AllowOverrides)
            {
                form.CaregiverAmount = Amounts.CaregiverAmount + caregiverAddition;
            }
            // Under 18 takes the child amount; otherwise the adult amount applies only when a
            // federal disability amount exists. The result is scaled by the PeriodFactor property
            // directly, not by the local periodFactor, which is 1 unless bankrupt.
            if (GetAge() < 18)
            {
                form.DisabilityAmount = Amounts.ChildDisabilityAmount;
            }
            else if (Federal.DisabilityAmount > 0d)
            {
                form.DisabilityAmount = Amounts.DisabilityAmount;
            }
            else
            {
                form.DisabilityAmount = 0d;
            }
            form.DisabilityAmount = Multiply(form.DisabilityAmount, PeriodFactor);
            // Same override pattern as the caregiver amount: recomputed unless overridden, and an
            // override above TransferredDisability is pulled back unless overrides are allowed.
            if (!IsOverridden(form, StringTable.Get(390961)))
            {
                if (!AreEqual(form.DisabilityTransferAmount, TransferredDisability))
                {
                    form.DisabilityTransferAmount = TransferredDisability;
                }
            }
            else if (form.DisabilityTransferAmount > TransferredDisability && !Return.AllowOverrides)
            {
                form.DisabilityTransferAmount = TransferredDisability;
            }
            form.StudentLoanInterest = Federal.StudentLoanInterest;
            form.TuitionAmount = GetAmount(Return.Data.PS11, StringTable.Get(4936));
            // The spouse transfer amount is prorated only for bankrupt returns.
            form.SpouseTransferAmount = Multiply(GetAmount(Return.Data.PS2, StringTable.Get(7592)), Return.IsBankrupt ? proration : 1d);
            form.MedicalExpenses = Federal.MedicalExpenses;
            // The medical threshold is 3% of net income with a negative capital loss adjustment
            // added back, capped at 2,221. Example: 50,000 gives 1,500; 80,000 gives 2,400, capped
            // to 2,221.
            amount = NetIncomeForm.NetIncome;
            if (Income.CapitalLossAdjustment < 0d)
            {
                amount -= Income.CapitalLossAdjustment;
            }
            amount *= 0.03;
            form.MedicalThreshold = amount > Amounts.MedicalThresholdMaximum ? Amounts.MedicalThresholdMaximum : amount;
            form.AllowableMedical = Difference(form.MedicalExpenses, form.MedicalThreshold);
            form.OtherDependantsMedical = Amounts.OtherDependantsMedical;
            form.MedicalAmount = form.AllowableMedical + form.OtherDependantsMedical;
            // PersonalSubtotal keeps only the basic, age, spouse and dependant amounts; the other
            // credit amounts are added after it is stored.
            amount = form.BasicPersonalAmount + form.AgeAmount + form.SpouseAmount + form.EligibleDependantAmount;
            form.PersonalSubtotal = amount;
            amount += form.CaregiverAmount + form.CppContributions + form.CppSelfEmployedContributions + form.EiPremiums + form.PensionIncomeAmount + form.DisabilityAmount + form.DisabilityTransferAmount + form.StudentLoanInterest + form.TuitionAmount + form.SpouseTransferAmount;
            amount += form.OtherAmount;
            amount += Federal.OtherCredit1;
            amount += Federal.OtherCredit2;
            amount += Federal.OtherCredit3;
            amount += form.EiSelfEmployedPremiums;
            // CreditSubtotal is taken before the medical amount and the RC269 amount join
            // TotalCreditAmount.
            form.CreditSubtotal = amount;
            amount += form.MedicalAmount;
            amount += GetAmount(Return.Data.RC269, StringTable.Get(13214));
            form.TotalCreditAmount = amount;
            // All credit amounts are valued at the lowest rate; a total of 20,000 gives 1,012.
            form.CreditValue = Multiply(form.TotalCreditAmount, 0.0506);
            // The first donation tier earns 5.06% and the excess earns the top rate of 16.8%; the
            // farmers' food donation earns a further 25%.
            form.DonationsFirstTier = GetAmount(Return.Data.UserSchedule9, StringTable.Get(3726));
            form.DonationsFirstTierCredit = Multiply(form.DonationsFirstTier, 0.0506);
            form.DonationsExcess = GetAmount(Return.Data.UserSchedule9, StringTable.Get(4727));
            form.DonationsExcessCredit = Multiply(form.DonationsExcess, 0.168);
            form.DonationCredit = form.DonationsFirstTierCredit + form.DonationsExcessCredit;
            form.NonRefundableCredits = form.CreditValue + form.DonationCredit;
            form.FarmersFoodDonationCredit = Multiply(form.FarmersFoodDonation, 0.25);
            form.TotalNonRefundableCredits = form.NonRefundableCredits + form.FarmersFoodDonationCredit;
            form.TaxWithSplitIncome = form.TaxOnIncome + form.SplitIncomeTax;
            // The claimed non-refundable credits equal the full total; nothing here limits them to
            // the tax payable, and BasicTax is floored at zero further down instead.
            form.NonRefundableCreditsClaimed = form.TotalNonRefundableCredits;
            form.DividendTaxCredit = CalculateDividendCredit(0.12, 0.0196);
            form.FederalMinimumTaxCarryover = MinimumTax.MinimumTaxCarryover;
            form.MinimumTaxCarryover = Multiply(form.FederalMinimumTaxCarryover, 0.337);
            form.TaxAfterCredits = form.TaxOnIncome - form.NonRefundableCreditsClaimed - form.DividendTaxCredit;
            form.AdjustedNetIncome = Federal.NetIncome - Federal.SplitIncomeDeduction - MinimumTax.IncomeDeduction;
            form.FederalAdditionalTax = MinimumTax.AdditionalTax;
            // Allocates the federal additional tax in proportion to tax after credits over
            // adjusted net income; zero or negative income skips the division and yields 0.
            // Example: 4,000 / 80,000 × 1,000 = 50.
            if (form.AdjustedNetIncome > 0d)
            {
                form.ProratedAdditionalTax = form.TaxAfterCredits / form.AdjustedNetIncome * form.FederalAdditionalTax;
            }
            else
            {
                form.ProratedAdditionalTax = 0d;
            }
            form.TotalReductions = form.NonRefundableCreditsClaimed + form.DividendTaxCredit + form.ProratedAdditionalTax + form.MinimumTaxCarryover;
            amount = form.TaxWithSplitIncome - form.TotalReductions;
            form.BasicTax = amount > 0d ? amount : 0d;
            // The minimum tax difference counts only when the T691 entry checked first is
            // positive; the difference is then scaled by 0.337, the same factor used on the
            // carryover.
            if (IsPositive(GetAmount(Return.Data.T691, StringTable.Get(5893))))
            {
                form.MinimumTaxDifference = Difference(GetAmount(Return.Data.T691, StringTable.Get(390999)), GetAmount(Return.Data.T691, StringTable.Get(391008)));
            }
            else
            {
                form.MinimumTaxDifference = 0d;
            }
            form.AdditionalMinimumTax = Multiply(form.MinimumTaxDifference, 0.337);
            form.TaxBeforeForeignCredit = form.BasicTax + form.AdditionalMinimumTax;
            // SetBasicTax receives the tax before the foreign tax credit and the net-tax
            // reductions.
            SetBasicTax(form.BasicTax);
            form.ForeignTaxCredit = GetAmount(Return.Data.T2209, StringTable.Get(391017));
            // ForeignTaxCredit must be stored before CalculateNetTax uses it; UpdateTotals then
            // runs before CalculateCredits and CompleteCalculation.
            CalculateNetTax(form);
            UpdateTotals();
            CalculateCredits();
            CompleteCalculation();
        }

        /// <summary>
        /// Takes TaxBeforeForeignCredit down to ProvincialTax by subtracting, in order, the foreign
        /// tax credit, the BC tax reduction, half the logging tax, the political contribution
        /// credit, share-ownership credits capped at 2,000, and the mining credit.
        /// CalculateMiningCredit reads TaxForm.TaxBeforeMiningCredit and sets TaxForm.MiningCredit,
        /// so it has to run after the former is written and before the last subtraction.
        /// </summary>
        private void CalculateNetTax(TaxDataRep.P428Row form)
        {
            form.TaxAfterForeignCredit = Difference(form.TaxBeforeForeignCredit, form.ForeignTaxCredit);
            form.ReductionThreshold = Multiply(TaxReductionThreshold, ProrationFactor);
            // Example: adjusted net income 25,000 exceeds the 20,668 threshold by 4,332; × 0.0356
            // = 154.22, so the reduction is 464 − 154.22 = 309.78. At 33,702 or more every
            // reduction field is set to zero.
            if (NetIncomeForm.AdjustedNetIncome < TaxReductionEliminationIncome)
            {
                form.ReductionBase = Multiply(TaxReductionBase, ProrationFactor);
                form.ReductionNetIncome = NetIncomeForm.AdjustedNetIncome;
                form.ReductionExcessIncome = Difference(form.ReductionNetIncome, form.ReductionThreshold);
                form.ReductionDecrease = Multiply(form.ReductionExcessIncome, TaxReductionRate);
                form.TaxReduction = Difference(form.ReductionBase, form.ReductionDecrease);
            }
            else
            {
                form.ReductionBase = form.ReductionNetIncome = form.ReductionExcessIncome = form.ReductionDecrease = form.TaxReduction = 0d;
            }
            form.LoggingTaxCredit = MinimumTax.LoggingTax * 0.5;
            form.TaxAfterReduction = Difference(form.TaxAfterForeignCredit, form.TaxReduction);
            form.TaxAfterLoggingCredit = Difference(form.TaxAfterReduction, form.LoggingTaxCredit);
            form.PoliticalContributionCredit = Amounts.PoliticalContributionCredit;
            form.TaxAfterPoliticalCredit = Difference(form.TaxAfterLoggingCredit, form.PoliticalContributionCredit);
            form.ShareOwnershipCredits = form.EmployeeShareOwnershipCredit + form.VentureCapitalCredit;
            // The combined employee share ownership and venture capital credits are capped at
            // 2,000 before being subtracted.
            if (form.ShareOwnershipCredits > 2000d)
            {
                form.ShareOwnershipCredits = 2000d;
            }
            form.TaxBeforeMiningCredit = Difference(form.TaxAfterPoliticalCredit, form.ShareOwnershipCredits);
            CalculateMiningCredit();
            form.ProvincialTax = Difference(form.TaxBeforeMiningCredit, form.MiningCredit);
        }

        /// <summary>
        /// True unless three CreditsForm text fields are empty, MaritalStatus is not 1 and the
        /// Household field is not overridden; when all of those hold, the result is whether the
        /// return is deceased.
        /// </summary>
        private bool ExcludesSpouseIncome
        {
            get
            {
                if (GetText(CreditsForm, StringTable.Get(5297)).Length == 0
                    && GetText(CreditsForm, StringTable.Get(5308)).Length == 0
                    && GetText(CreditsForm, StringTable.Get(5319)).Length == 0
                    && Household.MaritalStatus != 1
                    && !IsOverridden(Household, StringTable.Get(13940)))
                {
                    return Return.IsDeceased;
                }
                return true;
            }
        }

        /// <summary>
        /// Fills the P479 row: a sales tax credit from family income, a further 10% of an income
        /// base, capped certificate credits, the other credit and the training credits, then stores
        /// the total in Summary.ProvincialCredits.
        /// </summary>
        protected override void CalculateCredits()
        {
            TaxDataRep.P479Row credits = Return.Data.P479.Rows[Index] as TaxDataRep.P479Row;
            TaxDataRep.BCT1014_1Row firstTraining = Return.Data.BCT1014_1.Rows[Index] as TaxDataRep.BCT1014_1Row;
            TaxDataRep.BCT1014_2Row secondTraining = Return.Data.BCT1014_2.Rows[Index] as TaxDataRep.BCT1014_2Row;
            if (credits == null)
            {
                return;
            }
            credits.IncomeBase = Difference(NetIncomeForm.NetIncome, IncomeAdjustment);
            double amount;
            bool spouseExcluded = false;
            // Spouse income enters family income only when it is not excluded and MaritalStatus is
            // 0; otherwise every spouse field is zeroed and the single-person threshold is used.
            if (!ExcludesSpouseIncome && Household.MaritalStatus == 0)
            {
                credits.SpouseNetIncome = Difference(SpouseIncome, Household.Deduction);
                credits.SpouseAdditions = SpouseInfo.Addition1 + SpouseInfo.Addition2;
                credits.SpouseTotalIncome = credits.SpouseNetIncome + credits.SpouseAdditions;
                credits.SpouseDeductions = SpouseInfo.Deduction1 + SpouseInfo.Deduction2;
                credits.SpouseAdjustedIncome = Difference(credits.SpouseTotalIncome, credits.SpouseDeductions);
            }
            else
            {
                spouseExcluded = true;
                credits.SpouseNetIncome = 0d;
                credits.SpouseAdditions = 0d;
                credits.SpouseTotalIncome = 0d;
                credits.SpouseDeductions = 0d;
                credits.SpouseAdjustedIncome = 0d;
            }
            credits.NetIncome = Difference(NetIncomeForm.AdjustedNetIncome, IncomeAdjustment);
            credits.IncomeAdditions = NetIncomeForm.Addition1 + NetIncomeForm.Addition2;
            credits.TotalIncome = credits.NetIncome + credits.IncomeAdditions;
            credits.IncomeDeductions = Income.Deduction1 + Income.Deduction2;
            credits.AdjustedIncome = Difference(credits.TotalIncome, credits.IncomeDeductions);
            credits.FamilyIncome = credits.SpouseAdjustedIncome + credits.AdjustedIncome;
            // With an included spouse the threshold is 18,000 and a 75 spouse credit is added;
            // otherwise it is 15,000 with no spouse credit, and a taxpayer with no spouse and an
            // empty claim field is defaulted to claiming.
            if (HasSpouse && !spouseExcluded)
            {
                credits.IncomeThreshold = 18000d;
                credits.SpouseCredit = 75d;
            }
            else
            {
                if (!HasSpouse && (credits.IsClaimSalesTaxCreditNull() || credits.ClaimSalesTaxCredit.Equals("")))
                {
                    credits.ClaimSalesTaxCredit = StringTable.Get(1009);
                }
                credits.SpouseCredit = 0d;
                credits.IncomeThreshold = 15000d;
            }
            credits.ExcessIncome = Difference(credits.FamilyIncome, credits.IncomeThreshold);
            double limitedCredits;
            try
            {
                // A claim stored on a deceased or bankrupt return is switched to entry 3930, with
                // a separate warning for each condition that holds.
                if ((Return.IsDeceased || Return.IsBankrupt) && !credits.IsClaimSalesTaxCreditNull() && credits.ClaimSalesTaxCredit.Equals(StringTable.Get(1009)))
                {
                    credits.ClaimSalesTaxCredit = StringTable.Get(3930);
                    if (Return.IsDeceased)
                    {
                        Return.AddMessage(MessageType.Warning, MessageKey.DeceasedNoCredits, StringTable.Get(29366), StringTable.Get(391132));
                    }
                    if (Return.IsBankrupt)
                    {
                        Return.AddMessage(MessageType.Warning, MessageKey.BankruptNoCredits, StringTable.Get(29366), StringTable.Get(391132));
                    }
                }
                // A claim here writes entry 3930 into the spouse return's matching field, so the
                // spouse's return no longer holds the claim value.
                if (Return.HasSpouseReturn && !credits.IsClaimSalesTaxCreditNull() && credits.ClaimSalesTaxCredit.Equals(StringTable.Get(1009)))
                {
                    Return.Spouse.SetValue(StringTable.Get(5349), StringTable.Get(391024), 0, StringTable.Get(3930));
                }
                // An explicit claim field wins; the default field counts only when the explicit
                // field is null, so a non-null field that is not entry 1009 means no claim.
                bool claimed = credits.IsClaimSalesTaxCreditNull() && !credits.IsClaimSalesTaxCreditDefaultNull() && credits.ClaimSalesTaxCreditDefault.Equals(StringTable.Get(1009))
                    || !credits.IsClaimSalesTaxCreditNull() && credits.ClaimSalesTaxCredit.Equals(StringTable.Get(1009));
                int age;
                // A claim also needs age at least 19 or a spouse, and age at least 14 in either
                // case; age is assigned inside the condition, which is reached only when claimed
                // is true. Example: single with family income 20,000 gives (20,000 − 15,000) ×
                // 0.02 = 100 against 75, so the credit floors at zero.
                if (claimed && ((age = GetAge()) >= 19 || HasSpouse) && age >= 14)
                {
                    credits.BasicCredit = 75d;
                    credits.CreditReduction = Multiply(credits.ExcessIncome, 0.02);
                }
                else
                {
                    credits.SpouseCredit = credits.BasicCredit = credits.CreditReduction = 0d;
                }
            }
            catch (Exception)
            {
                credits.SpouseCredit = credits.BasicCredit = credits.CreditReduction = 0d;
            }
            credits.TotalBasicCredit = credits.BasicCredit + credits.SpouseCredit;
            amount = credits.TotalBasicCredit - credits.CreditReduction;
            credits.SalesTaxCredit = amount > 0d ? amount : 0d;
            // AdditionalCredit is 10% of the CalculateIncomeBase result, which replaces the
            // IncomeBase written at the start.
            credits.IncomeBase = CalculateIncomeBase();
            credits.AdditionalCredit = Multiply(credits.IncomeBase, 0.1);
            credits.TotalSalesTaxCredit = credits.SalesTaxCredit + credits.AdditionalCredit;
            // The two limited credits together are capped at 60,000 before joining the certificate
            // credits, and that combined total is capped at 120,000.
            limitedCredits = credits.LimitedCredit1 + credits.LimitedCredit2;
            if (limitedCredits > 60000d)
            {
                limitedCredits = 60000d;
            }
            credits.CertificateCredits = credits.CertificateCredit1 + credits.CertificateCredit2 + limitedCredits;
            if (credits.CertificateCredits > 120000d)
            {
                credits.CertificateCredits = 120000d;
            }
            // CalculateTrainingCredit writes CreditsForm.TrainingCredit before the total below
            // reads credits.TrainingCredit.
            CalculateTrainingCredit();
            credits.TrainingCredit1 = firstTraining.Total = firstTraining.Amount1 + firstTraining.Amount2 + firstTraining.Amount3;
            credits.TrainingCredit2 = secondTraining.Total = secondTraining.Amount1 + secondTraining.Amount2 + secondTraining.Amount3;
            credits.TotalTrainingCredits = credits.TrainingCredit2 + credits.TrainingCredit + credits.TrainingCredit1;
            credits.TotalCredits = credits.TotalSalesTaxCredit + credits.CertificateCredits + credits.OtherCredit + credits.TotalTrainingCredits;
            Summary.ProvincialCredits = credits.TotalCredits;
        }

        /// <summary>
        /// Builds the training credit from four override flags on the BCT1014 row: 1,000 for each
        /// of two levels, 2,000 for the red seal item and 2,500 for the completion item. With a
        /// federal disability amount or a yes on enhanced eligibility, these plus
        /// AdditionalEnhanced earn an extra 50%. Example: both levels and the 2,500 item, enhanced:
        /// 2,000 + 2,500 = 4,500, enhanced 2,250, total 6,750.
        /// </summary>
        private void CalculateTrainingCredit()
        {
            TaxDataRep.BCT1014Row training = Return.Data.BCT1014.Rows[Index] as TaxDataRep.BCT1014Row;
            if (training == null)
            {
                return;
            }
            if (IsOverridden(training, StringTable.Get(391155)))
            {
                training.Level1Credit = 1000d;
            }
            else
            {
                training.Level1Credit = 0d;
            }
            if (IsOverridden(training, StringTable.Get(391168)))
            {
                training.Level2Credit = 1000d;
            }
            else
            {
                training.Level2Credit = 0d;
            }
            training.BasicCredit = training.Level1Credit + training.Level2Credit;
            if (IsOverridden(training, StringTable.Get(391181)))
            {
                training.RedSealCredit = 2000d;
            }
            else
            {
                training.RedSealCredit = 0d;
            }
            if (IsOverridden(training, StringTable.Get(391194)))
            {
                training.CompletionCredit = 2500d;
            }
            else
            {
                training.CompletionCredit = 0d;
            }
            training.CompletionCredits = training.RedSealCredit + training.CompletionCredit;
            bool enhanced = IsPositive(Federal.DisabilityAmount) || !training.IsEnhancedEligibilityNull() && IsYes(training.EnhancedEligibility);
            if (enhanced)
            {
                training.EnhancedBasic = training.BasicCredit;
            }
            else
            {
                training.EnhancedBasic = 0d;
            }
            if (enhanced)
            {
                training.EnhancedCompletion = training.CompletionCredits;
            }
            else
            {
                training.EnhancedCompletion = 0d;
            }
            training.EnhancedTotal = training.EnhancedBasic + training.EnhancedCompletion + training.AdditionalEnhanced;
            training.EnhancedCredit = Multiply(training.EnhancedTotal, 0.5);
            training.SummaryBasic = training.BasicCredit;
            training.SummaryCompletion = training.CompletionCredits;
            training.SummaryEnhanced = training.EnhancedCredit;
            training.TotalCredit = training.SummaryBasic + training.SummaryCompletion + training.SummaryEnhanced;
            CreditsForm.TrainingCredit = training.TotalCredit;
        }

        /// <summary>
        /// The current credit is 20% of expenditures, plus any carryforward, and the claim is
        /// limited to TaxBeforeMiningCredit. Example: expenditures 10,000 give 2,000; with 500
        /// carried forward and tax of 1,800, the claim is 1,800 and 700 stays unused.
        /// </summary>
        private void CalculateMiningCredit()
        {
            TaxDataRep.T1231Row mining = Return.Data.T1231.Rows[Index] as TaxDataRep.T1231Row;
            if (mining == null)
            {
                return;
            }
            mining.CurrentCredit = mining.Expenditures * 0.2;
            mining.CurrentCreditAvailable = mining.CurrentCredit;
            mining.AvailableCredit = mining.CurrentCreditAvailable + mining.CarryforwardCredit;
            mining.TaxPayable = TaxForm.TaxBeforeMiningCredit;
            mining.MaximumClaim = mining.AvailableCredit;
            if (mining.MaximumClaim > mining.TaxPayable)
            {
                mining.MaximumClaim = mining.TaxPayable;
            }
            // The claim is reset to the maximum when it is not overridden, or when an override
            // exceeds the maximum and overrides are not allowed.
            if (!IsOverridden(mining, StringTable.Get(391209)) || mining.CreditClaimed > mining.MaximumClaim && !Return.AllowOverrides)
            {
                // The previous SuppressEvents value is restored rather than set to false, so
                // suppression set by an outer caller stays in effect.
                bool suppressEvents = Return.SuppressEvents;
                Return.SuppressEvents = true;
                mining.CreditClaimed = mining.MaximumClaim;
                Return.SuppressEvents = suppressEvents;
            }
            TaxForm.MiningCredit = mining.CreditClaimed;
            mining.TotalAvailable = mining.AvailableCredit;
            mining.ClaimedCredit = mining.CreditClaimed;
            mining.UnusedCredit = Difference(mining.TotalAvailable, mining.ClaimedCredit);
            mining.TotalCarryback = mining.CarrybackYear1 + mining.CarrybackYear2 + mining.CarrybackYear3;
            // Carrybacks larger than the unused credit are all cleared unless overrides are
            // allowed; the carryforward balance is what remains after the carrybacks.
            if (!Return.AllowOverrides && mining.TotalCarryback > mining.UnusedCredit)
            {
                mining.CarrybackYear1 = mining.CarrybackYear2 = mining.CarrybackYear3 = 0d;
            }
            mining.CarryforwardBalance = Difference(mining.UnusedCredit, mining.TotalCarryback);
        }

        /// <summary>
        /// Routes a changed table: the mining table reruns the mining credit and then the full
        /// Calculate; five other tables rerun only CalculateCredits; any other table goes to the
        /// base class. True means the table was handled here.
        /// </summary>
        public override bool Recalculate(string tableName)
        {
            if (tableName == StringTable.Get(30538))
            {
                CalculateMiningCredit();
                Calculate();
                return true;
            }
            if (tableName == StringTable.Get(29392) || tableName == StringTable.Get(29411) || tableName == StringTable.Get(29377) || tableName == StringTable.Get(7483) || tableName == StringTable.Get(30320))
            {
                CalculateCredits();
                return true;
            }
            return base.Recalculate(tableName);
        }
    }
}
