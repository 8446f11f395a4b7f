/*
 * Validates, exports and totals partnership rows held in the T5013 table of the shared data set.
 * Each row is sorted into an activity type: 1 for rental, 2 for business, 3 for professional, 4
 * for fishing and 5 for farming, and 0 when none of its amounts qualify. That type then drives the
 * validation messages, the XML financial-data object built for the row, and the fixed-width text
 * record. GYC adds the amounts of every row into cached fields on YY. When a total has changed, it
 * reruns one of QYC, XYC, RYC, ZYC, BYC or NYC, which combine that cache with amounts from other
 * forms. Those routines read the cache, so each total must be stored on YY before its routine
 * runs.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2019.CRAXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.Data;

namespace A
{
    /// <summary>
    /// Abstract base for the partnership pages. Subclasses inherit the row checks, the builders and
    /// the total routines, which all read the same T5013 table.
    /// </summary>
    public abstract class UFL : YYA
    {
        /// <summary>
        /// Taken from Z.PA.T5013 once, in the constructor. Every row index passed to YH, UH, XH and
        /// GYC refers to this table.
        /// </summary>
        private T5013DataTable t5013Table;
        /// <summary>
        /// True only for the four form names tested in the constructor. BYC reads it to decide
        /// whether T1163 amounts are added to its totals.
        /// </summary>
        protected bool VM;

        /// <summary>
        /// Runs the base constructor first, then caches the T5013 table and works out VM from the
        /// source's form name.
        /// </summary>
        public UFL(XAL source)
            : base(source)
        {
            t5013Table = Z.PA.T5013;

            var formName = source.WF;
            // string.Equals is ordinal and case-sensitive, so a different casing or extra
            // whitespace in WF leaves VM false.
            VM = formName.Equals("T5013A") || formName.Equals("T5013M") || formName.Equals("T5013S") || formName.Equals("T5013TRUST"); ;
        }

        /// <summary>
        /// Reports whether the row at index has any amount that RAY accepts in one of seven column
        /// groups. An index past the end returns false without touching the table, and CH uses this
        /// to skip rows with nothing entered.
        /// </summary>
        protected override bool YH(int index)
        {
            if (t5013Table.Rows.Count <= index)
            {
                return false;
            }

            QOV row = t5013Table.Rows[index] as QOV;
            // Each group pairs a main amount column with its companion column, and a null column
            // is never passed to RAY. This group and the next one both test UY.
            if (!row.IsNull("QY") && RAY(row.QY) || !row.IsNull("UY") && RAY(row.UY))
            {
                return true;
            }
            if (!row.IsNull("PY") && RAY(row.PY) || !row.IsNull("UY") && RAY(row.UY))
            {
                return true;
            }
            if (!row.IsNull("XY") && RAY(row.XY) || !row.IsNull("EC") && RAY(row.EC))
            {
                return true;
            }
            if (!row.IsNull("RY") && RAY(row.RY) || !row.IsNull("DC") && RAY(row.DC))
            {
                return true;
            }
            if (!row.IsNull("ZY") && RAY(row.ZY) || !row.IsNull("JC") && RAY(row.JC))
            {
                return true;
            }
            // The farming group checks three columns, AY, VY and MC, and any one of them is
            // enough.
            if (!row.IsNull("AY") && RAY(row.AY) || !row.IsNull("VY") && RAY(row.VY) || !row.IsNull("MC") && RAY(row.MC))
            {
                return true;
            }
            if (!row.IsNull("WY") && RAY(row.WY) || !row.IsNull("OC") && RAY(row.OC))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Extends the base message list with per-row problems for every partnership row that YH
        /// accepts. The checks run in a fixed order, so one row can add several messages, each
        /// prefixed with the same label.
        /// </summary>
        protected override StringCollection CH
        {
            get
            {
                // The base list is appended to rather than replaced, so base messages come first.
                StringCollection messages = base.CH;

                for (int i = 0; i < t5013Table.Rows.Count; i++)
                {
                    if (!YH(i))
                    {
                        continue;
                    }

                    QOV row = t5013Table.Rows[i] as QOV;
                    string prefix = "Partnership ";
                    // Labels are 1-based, so row index 0 gets "Partnership 1: ".
                    string label = prefix + (i + 1) + ": ";
                    // A fiscal date flagged by OF() or YA() is passed as an empty string, so WWY
                    // never receives that column's value.
                    WWY(messages, row.OF() ? "" : row.L, row.YA() ? "" : row.P, OVY(row, "4-BR"), label);
                    int activityType = GetActivityType(row);
                    // The check runs when the 17-BR entry is empty or IsNaicsValid rejects code B
                    // for this activity type.
                    if (UAY(row, "17-BR").Length == 0 || !IsNaicsValid(activityType, row.B))
                    {
                        string suggestedNaics = "";
                        // Type 1 adds a fixed message with no suggested code. Type 0 matches no
                        // case and adds nothing.
                        switch (activityType)
                        {
                            case 1:
                                messages.Add(BKW.S(SKW.RENTAL_NAICS));
                                break;
                            case 4:
                                // BKW.W chooses between two suggested codes for each type. Types 2
                                // and 3 share one pair.
                                suggestedNaics = ((!BKW.W) ? "115112" : "8121004");
                                break;
                            case 5:
                                suggestedNaics = ((!BKW.W) ? "111311" : "111312");
                                break;
                            case 2:
                            case 3:
                                suggestedNaics = ((!BKW.W) ? "113311" : "113312");
                                break;
                        }
                        // The suggestion message is added only when a case set a code, which
                        // leaves out types 0 and 1.
                        if (suggestedNaics.Length > 0)
                        {
                            messages.Add(BKW.B(SKW.NAICS_Not_Valid, label, suggestedNaics));
                        }
                    }
                    // Raised only when both identifiers are unusable: N is flagged by DA() or is
                    // not 9 characters long, and E is flagged by TA() or is not 8 characters long.
                    // A valid value in either one suppresses the message.
                    if ((row.DA() || row.N.Length != 9) && (row.TA() || row.E.Length != 8))
                    {
                        messages.Add(BKW.Q(SKW.T5013_PARTNER_ID_TSID, label));
                    }
                    // An empty N is not checked here, because the previous rule covers it. A
                    // 9-character N still fails when neither YAY nor int.TryParse accepts it; for
                    // example, "12345678X" fails int parsing and passes only if YAY accepts it.
                    if (!row.DA() && row.N.Length != 0 && (row.N.Length != 9 || (!YAY(row.N) && !int.TryParse(row.N, out var _))))
                    {
                        messages.Add(BKW.Q(SKW.PartNumberError, label));
                    }
                    // Like the rule above, but an 8-character E must pass YAY, with no numeric
                    // fallback.
                    if (!row.TA() && row.E.Length != 0 && (row.E.Length != 8 || !YAY(row.E)))
                    {
                        messages.Add(BKW.Q(SKW.TaxShelterNumberError, label));
                    }
                    // Rental rows (type 1) are exempt. For other rows, a K that is flagged by FA()
                    // or is blank after trimming adds the message.
                    if (activityType != 1 && (row.FA() || row.K.Trim().Length == 0))
                    {
                        messages.Add(BKW.Q(SKW.SFDBusinessNameMissing, label));
                    }
                    // These five checks share one message key and differ only in the box text
                    // passed. Each fires when the row's flag method returns false and TAY holds
                    // for the column against 0.0.
                    if (!row.PW() && TAY(row.UY, 0.0))
                    {
                        messages.Add(BKW.B(SKW.F5013L24, "5", label));
                    }
                    if (!row.XP() && TAY(row.EC, 0.0))
                    {
                        messages.Add(BKW.B(SKW.F5013L24, "6", label));
                    }
                    if (!row.GP() && TAY(row.JC, 0.0))
                    {
                        messages.Add(BKW.B(SKW.F5013L24, "7", label));
                    }
                    if (!row.ZP() && TAY(row.DC, 0.0))
                    {
                        messages.Add(BKW.B(SKW.F5013L24, "31", label));
                    }
                    if (!row.IK() && TAY(row.OC, 0.0))
                    {
                        messages.Add(BKW.B(SKW.F5013L24, "29", label));
                    }
                }
                return messages;
            }
        }

        /// <summary>
        /// Finds the activity type by adding the row's amounts to a running total in stages. The
        /// first stage where RAY accepts the total, or the stage's companion column, fixes the
        /// result, and later stages cannot overwrite it. For example, if only RY is 500 and RAY
        /// holds for 500 but not for 0, stages 1 and 2 fail and stage 3 returns 3.
        /// </summary>
        private int GetActivityType(QOV row)
        {
            // A result of 0 means no stage qualified. IsNaicsValid and UH and XH all treat 0 as
            // "no activity".
            int result = 0;
            double total = 0.0;
            if (!row.IsNull("QY"))
            {
                total += row.QY;
            }
            if (!row.IsNull("PY"))
            {
                total += row.PY;
            }
            // Stage 1 covers rental: QY plus PY, or UY alone.
            if (RAY(total) || (!row.IsNull("UY") && RAY(row.UY)))
            {
                if (result == 0)
                {
                    result = 1;
                }
            }
            if (!row.IsNull("XY"))
            {
                total += row.XY;
            }
            // Stage 2: the total now also includes XY, and EC is the companion column.
            if (RAY(total) || (!row.IsNull("EC") && RAY(row.EC)))
            {
                if (result == 0)
                {
                    result = 2;
                }
            }
            if (!row.IsNull("RY"))
            {
                total += row.RY;
            }
            // Stage 3 adds RY, with DC as the companion column, and gives 3.
            if (RAY(total) || (!row.IsNull("DC") && RAY(row.DC)))
            {
                if (result == 0)
                {
                    result = 3;
                }
            }
            if (!row.IsNull("ZY"))
            {
                total += row.ZY;
            }
            // The ZY/JC stage maps back to type 2, so these columns are reported as business
            // activity as well.
            if (RAY(total) || (!row.IsNull("JC") && RAY(row.JC)))
            {
                if (result == 0)
                {
                    result = 2;
                }
            }
            if (!row.IsNull("AY"))
            {
                total += row.AY;
            }
            if (!row.IsNull("NY"))
            {
                total += row.NY;
            }
            // Farming adds both AY and NY before testing, and MC is the companion column.
            if (RAY(total) || (!row.IsNull("MC") && RAY(row.MC)))
            {
                if (result == 0)
                {
                    result = 5;
                }
            }
            if (!row.IsNull("WY"))
            {
                total += row.WY;
            }
            if (!row.IsNull("GY"))
            {
                total += row.GY;
            }
            // The last stage adds WY and GY, with OC as the companion column, and gives type 4.
            if (RAY(total) || (!row.IsNull("OC") && RAY(row.OC)))
            {
                if (result == 0)
                {
                    result = 4;
                }
            }
            return result;
        }

        /// <summary>
        /// Decides whether a NAICS code fits an activity type, using the lookup table that CYC
        /// reads.
        /// </summary>
        private bool IsNaicsValid(int activityType, string naics)
        {
            switch (activityType)
            {
                case 1:
                    // Rental codes must start with "53111" and also be in the table. Anything else
                    // is invalid.
                    if (naics.StartsWith("53111"))
                    {
                        return AYC(naics);
                    }
                    return false;
                case 2:
                case 3:
                case 4:
                case 5:
                    // Types 2 to 5 accept the code if any of the three lookups finds it.
                    if (!AYC(naics) && !VYC(naics))
                    {
                        return FYC(naics);
                    }
                    return true;
            }
            // Type 0, and any other value, counts as valid, so CH never flags the code for a row
            // with no activity.
            return true;
        }

        /// <summary>
        /// Scans every row of the "CNQuota3350Naics_FT" table returned by BWY for a Naics cell
        /// equal to the argument. The search stops at the first match, and with no match, or an
        /// empty table, it returns false.
        /// </summary>
        protected bool CYC(string naics)
        {
            foreach (DataRow item in BWY("CNQuota3350Naics_FT").Rows)
            {
                // object.Equals on the cell compares by value when the cell holds a string. A
                // DBNull cell never matches.
                if (item["Naics"].Equals(naics))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// FYC, AYC and VYC each delegate to the same CYC lookup, so together they give the same
        /// answer as one call.
        /// </summary>
        protected bool FYC(string naics)
        {
            return CYC(naics);
        }

        protected bool AYC(string naics)
        {
            return CYC(naics);
        }

        protected bool VYC(string naics)
        {
            return CYC(naics);
        }

        /// <summary>
        /// Fills the caller's financial-data object for one row. It puts the builder's result in
        /// Item and the matching choice in ItemElementName, so the two always describe the same
        /// element type.
        /// </summary>
        protected override void UH(SelectedFinancialDataType financialData, int index)
        {
            QOV row = t5013Table.Rows[index] as QOV;
            double amount = 0.0;
            // Type 0 matches no case, so financialData is left exactly as the caller passed it.
            switch (GetActivityType(row))
            {
                // Each case adds up the same columns that XH uses for that type and passes the sum
                // to the builder as the main amount.
                case 1:
                    amount += row.QY;
                    amount += row.PY;
                    financialData.Item = BuildRealEstateRentalData(row, amount);
                    financialData.ItemElementName = ItemChoiceType.RealEstateRentalData;
                    break;
                case 2:
                    amount += row.XY;
                    amount += row.ZY;
                    financialData.Item = BuildBusinessActivityData(row, amount);
                    financialData.ItemElementName = ItemChoiceType.BusinessActivityData;
                    break;
                case 3:
                    amount += row.RY;
                    financialData.Item = BuildProfessionalActivityData(row, amount);
                    financialData.ItemElementName = ItemChoiceType.ProfessionalActivityData;
                    break;
                case 4:
                    amount += row.WY;
                    amount += row.GY;
                    financialData.Item = BuildFishingActivityData(row, amount);
                    financialData.ItemElementName = ItemChoiceType.FishingActivityData;
                    break;
                case 5:
                    amount += row.AY;
                    amount += row.NY;
                    financialData.Item = BuildFarmingActivityData(row, amount);
                    financialData.ItemElementName = ItemChoiceType.FarmingActivityData;
                    break;
            }
        }

        /// <summary>
        /// Builds the rental element from one row. Optional parts are set only when their input
        /// passes its length check, and the two return lines always get a value.
        /// </summary>
        private RealEstateRentalDataType BuildRealEstateRentalData(QOV row, double amount)
        {
            RealEstateRentalDataType realEstateRentalDataType = new RealEstateRentalDataType();
            // The business number is copied only when GA() is false and the value is exactly 15
            // characters. Otherwise the property stays unset.
            if (!row.GA() && row.Z.Length == 15)
            {
                realEstateRentalDataType.BusinessNumber = row.Z;
            }
            realEstateRentalDataType.NAICSCode = row.B;
            if (!row.DA() && row.N.Length == 9)
            {
                realEstateRentalDataType.PartnershipNumber = row.N;
            }
            // Both fiscal dates go through NLY, with no check on the flags.
            realEstateRentalDataType.FiscalPeriodStartDate = NLY(row.L);
            realEstateRentalDataType.FiscalPeriodEndDate = NLY(row.P);
            string address = DWY(UAY(row, "38-BR"));
            string postalCode = UAY(row, "41-TEXT");
            // An address is written only when it is non-empty and the 41-TEXT postal code is
            // exactly 6 characters. A longer street text is cut to its first 30 characters.
            if (address.Length != 0 && postalCode.Length == 6)
            {
                if (address.Length > 30)
                {
                    address = address.Substring(0, 30);
                }
                realEstateRentalDataType.BusinessAddress = new BusinessAddressType();
                realEstateRentalDataType.BusinessAddress.AddressPostalCode = postalCode;
                realEstateRentalDataType.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                realEstateRentalDataType.BusinessAddress.BusinessAddressStreetText.Value = address;
            }
            if (OVY(row, "4-BR"))
            {
                realEstateRentalDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                realEstateRentalDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            // The percentage is CY times 100, truncated to an integer and left-padded with zeros
            // to four digits. For example, CY 12.5 gives "1250" and CY 0.5 gives "0050".
            if (RAY(row.CY))
            {
                string percent = Convert.ToString((int)(row.CY * 100.0));
                while (percent.Length < 4)
                {
                    percent = "0" + percent;
                }
                // Values that grow past four characters are dropped. CY 100 gives "10000", so no
                // percentage is written and the Specified flag stays false.
                if (percent.Length == 4)
                {
                    realEstateRentalDataType.BusinessOwnershipPercent = percent;
                    realEstateRentalDataType.BusinessOwnershipPercentSpecified = true;
                }
            }
            realEstateRentalDataType.ReturnLine = new GenericReturnLineType[2];
            realEstateRentalDataType.ReturnLine[0] = SLY("17500", ZAY(amount) ? amount : 1.0, "135", row.V);
            double valueForInterestIncomeFromOtherSources = 1.0;
            if (!row.IsNull("UY") && ZAY(row.UY))
            {
                valueForInterestIncomeFromOtherSources = row.UY;
            }
            realEstateRentalDataType.ReturnLine[1] = SLY("17501", valueForInterestIncomeFromOtherSources, "135", row.V);
            return realEstateRentalDataType;
        }

        private BusinessActivityDataType BuildBusinessActivityData(QOV row, double amount)
        {
            BusinessActivityDataType businessActivityDataType = new BusinessActivityDataType();
            if ((!row.GA() && row.Z.Length != 0 && row.Z.Length == 15))
            {
                businessActivityDataType.BusinessNumber = row.Z;
            }
            businessActivityDataType.NAICSCode = row.B;
            if (!row.DA() && row.N.Length == 9)
            {
                businessActivityDataType.PartnershipNumber = row.N;
            }
            if (!row.TA() && row.E.Length == 8)
            {
                businessActivityDataType.TaxShelterNumber = row.E;
            }
            businessActivityDataType.FiscalPeriodStartDate = NLY(row.L);
            businessActivityDataType.FiscalPeriodEndDate = NLY(row.P);
            // value is reused, first for the business name from K and then for the address text.
            string value = "";
            if (!row.FA() && row.K.Length != 0)
            {
                // The name from K goes through EWY before being cut to 30 characters.
                value = EWY(row.K);
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                businessActivityDataType.BusinessName = new BusinessName();
                businessActivityDataType.BusinessName.Value = value;
            }
            value = DWY(UAY(row, "38-BR"));
            string postalCode = UAY(row, "41-TEXT");
            if (value.Length != 0 && postalCode.Length == 6)
            {
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                businessActivityDataType.BusinessAddress = new BusinessAddressType();
                businessActivityDataType.BusinessAddress.AddressPostalCode = postalCode;
                businessActivityDataType.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                businessActivityDataType.BusinessAddress.BusinessAddressStreetText.Value = value;
            }
            if (OVY(row, "4-BR"))
            {
                businessActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                businessActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            if (RAY(row.CY))
            {
                string percent = Convert.ToString((int)(row.CY * 100.0));
                while (percent.Length < 4)
                {
                    percent = "0" + percent;
                }
                if (percent.Length == 4)
                {
                    businessActivityDataType.BusinessOwnershipPercent = percent;
                    businessActivityDataType.BusinessOwnershipPercentSpecified = true;
                }
            }
            // EC is checked first and JC second, so when ZAY accepts both, JC's value is the one
            // written.
            double valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = 1.0;
            if (!row.IsNull("EC") && ZAY(row.EC))
            {
                valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = row.EC;
            }
            if (!row.IsNull("JC") && ZAY(row.JC))
            {
                valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = row.JC;
            }
            businessActivityDataType.ReturnLine = new GenericReturnLineType[2];
            businessActivityDataType.ReturnLine[0] = SLY("17500", ZAY(amount) ? amount : 1.0, "135", row.V);
            businessActivityDataType.ReturnLine[1] = SLY("17501", valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor, "135", row.V);
            return businessActivityDataType;
        }

        private ProfessionalActivityDataType BuildProfessionalActivityData(QOV row, double amount)
        {
            ProfessionalActivityDataType professionalActivityDataType = new ProfessionalActivityDataType();
            if ((!row.GA() && row.Z.Length != 0 && row.Z.Length == 15))
            {
                professionalActivityDataType.BusinessNumber = row.Z;
            }
            professionalActivityDataType.NAICSCode = row.B;
            if (!row.DA() && row.N.Length == 9)
            {
                professionalActivityDataType.PartnershipNumber = row.N;
            }
            if (!row.TA() && row.E.Length == 8)
            {
                professionalActivityDataType.TaxShelterNumber = row.E;
            }
            professionalActivityDataType.FiscalPeriodStartDate = NLY(row.L);
            professionalActivityDataType.FiscalPeriodEndDate = NLY(row.P);
            string value = "";
            if (!row.FA() && row.K.Length != 0)
            {
                value = EWY(row.K);
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                professionalActivityDataType.BusinessName = new BusinessName();
                professionalActivityDataType.BusinessName.Value = value;
            }
            value = DWY(UAY(row, "38-BR"));
            string postalCode = UAY(row, "41-TEXT");
            if (value.Length != 0 && postalCode.Length == 6)
            {
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                professionalActivityDataType.BusinessAddress = new BusinessAddressType();
                professionalActivityDataType.BusinessAddress.AddressPostalCode = postalCode;
                professionalActivityDataType.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                professionalActivityDataType.BusinessAddress.BusinessAddressStreetText.Value = value;
            }
            if (OVY(row, "4-BR"))
            {
                professionalActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                professionalActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            if (RAY(row.CY))
            {
                string percent = Convert.ToString((int)(row.CY * 100.0));
                while (percent.Length < 4)
                {
                    percent = "0" + percent;
                }
                if (percent.Length == 4)
                {
                    professionalActivityDataType.BusinessOwnershipPercent = percent;
                    professionalActivityDataType.BusinessOwnershipPercentSpecified = true;
                }
            }
            // Defaults to 1.0 unless DC is present and ZAY accepts it.
            double valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = 1.0;
            if (!row.IsNull("DC") && ZAY(row.DC))
            {
                valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = row.DC;
            }
            professionalActivityDataType.ReturnLine = new GenericReturnLineType[2];
            professionalActivityDataType.ReturnLine[0] = SLY("17500", ZAY(amount) ? amount : 1.0, "135", row.V);
            professionalActivityDataType.ReturnLine[1] = SLY("17501", valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor, "135", row.V);
            return professionalActivityDataType;
        }

        private FishingActivityDataType BuildFishingActivityData(QOV row, double amount)
        {
            FishingActivityDataType fishingActivityDataType = new FishingActivityDataType();
            if ((!row.GA() && row.Z.Length != 0 && row.Z.Length == 15))
            {
                fishingActivityDataType.BusinessNumber = row.Z;
            }
            fishingActivityDataType.NAICSCode = row.B;
            if (!row.DA() && row.N.Length == 9)
            {
                fishingActivityDataType.PartnershipNumber = row.N;
            }
            if (!row.TA() && row.E.Length == 8)
            {
                fishingActivityDataType.TaxShelterNumber = row.E;
            }
            fishingActivityDataType.FiscalPeriodStartDate = NLY(row.L);
            fishingActivityDataType.FiscalPeriodEndDate = NLY(row.P);
            // Same 30-character cut after EWY as the other names, but stored as the boat name.
            string boatName = "";
            if (!row.FA() && row.K.Length != 0)
            {
                boatName = EWY(row.K);
                if (boatName.Length > 30)
                {
                    boatName = boatName.Substring(0, 30);
                }
                fishingActivityDataType.BoatName = new BoatName();
                fishingActivityDataType.BoatName.Value = boatName;
            }
            if (OVY(row, "4-BR"))
            {
                fishingActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                fishingActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            if (RAY(row.CY))
            {
                string percent = Convert.ToString((int)(row.CY * 100.0));
                while (percent.Length < 4)
                {
                    percent = "0" + percent;
                }
                if (percent.Length == 4)
                {
                    fishingActivityDataType.BusinessOwnershipPercent = percent;
                    fishingActivityDataType.BusinessOwnershipPercentSpecified = true;
                }
            }
            // Defaults to 1.0 unless OC is present and ZAY accepts it.
            double valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = 1.0;
            if (!row.IsNull("OC") && ZAY(row.OC))
            {
                valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor = row.OC;
            }
            fishingActivityDataType.ReturnLine = new GenericReturnLineType[2];
            fishingActivityDataType.ReturnLine[0] = SLY("17500", ZAY(amount) ? amount : 1.0, "135", row.V);
            fishingActivityDataType.ReturnLine[1] = SLY("17501", valueForMethodOfCalculatingAdjustedPrescribedRateOfInterestOrFor, "135", row.V);
            return fishingActivityDataType;
        }

        private FarmingActivityDataType BuildFarmingActivityData(QOV row, double amount)
        {
            FarmingActivityDataType farmingActivityDataType = new FarmingActivityDataType();
            if ((!row.GA() && row.Z.Length != 0 && row.Z.Length == 15))
            {
                farmingActivityDataType.BusinessNumber = row.Z;
            }
            farmingActivityDataType.NAICSCode = row.B;
            if (!row.DA() && row.N.Length == 9)
            {
                farmingActivityDataType.PartnershipNumber = row.N;
            }
            if (!row.TA() && row.E.Length == 8)
            {
                farmingActivityDataType.TaxShelterNumber = row.E;
            }
            farmingActivityDataType.FiscalPeriodStartDate = NLY(row.L);
            farmingActivityDataType.FiscalPeriodEndDate = NLY(row.P);
            string value = "";
            if (!row.FA() && row.K.Length != 0)
            {
                value = EWY(row.K);
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                farmingActivityDataType.FarmName = new FarmName();
                farmingActivityDataType.FarmName.Value = value;
            }
            // A set 27-BR flag selects Item2. Otherwise Item1 is written, so the code is set on
            // every farming element.
            if (OVY(row, "27-BR"))
            {
                farmingActivityDataType.AccountingMethodCode = AccountingMethodCode.Item2;
            }
            else
            {
                farmingActivityDataType.AccountingMethodCode = AccountingMethodCode.Item1;
            }
            value = DWY(UAY(row, "38-BR"));
            string postalCode = UAY(row, "41-TEXT");
            if (value.Length != 0 && postalCode.Length == 6)
            {
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                farmingActivityDataType.FarmAddress = new BusinessAddressType();
                farmingActivityDataType.FarmAddress.AddressPostalCode = postalCode;
                farmingActivityDataType.FarmAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                farmingActivityDataType.FarmAddress.BusinessAddressStreetText.Value = value;
            }
            if (OVY(row, "4-BR"))
            {
                farmingActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                farmingActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            if (RAY(row.CY))
            {
                string percent = Convert.ToString((int)(row.CY * 100.0));
                while (percent.Length < 4)
                {
                    percent = "0" + percent;
                }
                if (percent.Length == 4)
                {
                    farmingActivityDataType.BusinessOwnershipPercent = percent;
                    farmingActivityDataType.BusinessOwnershipPercentSpecified = true;
                }
            }
            farmingActivityDataType.ReturnLine = new GenericReturnLineType[2];
            farmingActivityDataType.ReturnLine[0] = SLY("17500", ZAY(amount) ? amount : 1.0, "135", row.V);
            // Defaults to 1.0 unless MC is present and ZAY accepts it.
            double farmingValue = 1.0;
            if (!row.IsNull("MC") && ZAY(row.MC))
            {
                farmingValue = row.MC;
            }
            farmingActivityDataType.ReturnLine[1] = SLY("17501", farmingValue, "135", row.V);
            return farmingActivityDataType;
        }

        /// <summary>
        /// Builds the fixed-width text record for one row by appending fields in order. Each
        /// field's position depends on everything before it, so adding, removing or resizing one
        /// field shifts all later fields.
        /// </summary>
        protected override string XH(int index)
        {
            QOV row = t5013Table.Rows[index] as QOV;
            double amount = 0.0;
            int activityType = GetActivityType(row);
            // The main amount sums the same columns, per type, that UH passes to the builders.
            switch (activityType)
            {
                case 1:
                    amount += row.QY;
                    amount += row.PY;
                    break;
                case 2:
                    amount += row.XY;
                    amount += row.ZY;
                    break;
                case 3:
                    amount += row.RY;
                    break;
                case 4:
                    amount += row.WY;
                    amount += row.GY;
                    break;
                case 5:
                    amount += row.AY;
                    amount += row.NY;
                    break;
            }
            // The record starts with "0" and the activity type, for example "03" for professional,
            // or "00" when no type applies.
            string record = "0" + Convert.ToString(activityType);
            record += "L";
            // The 27-BR flag gives "1", and "2" otherwise. This is the same flag the farming
            // builder uses for its accounting method.
            if (OVY(row, "27-BR"))
            {
                record += "1";
            }
            else
            {
                record += "2";
            }
            // The NAICS code is sized to 6 with '0' as the fill character.
            record += NWY(row.B, 6, '0');
            record += IY.A.ToString();
            // After the 31-BR text (sized to 30) come a blank 30-wide field and a blank 6-wide
            // field. The 39-BR and 40-BR entries are appended as they are, with no sizing.
            record += NWY(EWY(UAY(row, "31-BR")), 30);
            record += NWY("", 30);
            record += NWY("", 6, ' ');
            record += UAY(row, "39-BR");
            record += UAY(row, "40-BR");
            record += NWY(UAY(row, "Z-BR"), 9, '0');
            string field = "";
            // The percentage is written only when BV() is false, RAY accepts CY and EAY says CY is
            // not 100. Otherwise nothing is appended, so the record is four characters shorter.
            if (!row.BV() && RAY(row.CY) && !EAY(row.CY, 100.0))
            {
                field = Convert.ToString((int)(row.CY * 100.0));
                while (field.Length < 4)
                {
                    field = "0" + field;
                }
            }
            record += field;
            record += NWY(UAY(row, "44-TEXT"), 8, '0');
            // This flag is inverted compared with 27-BR: a set 4-BR gives "2".
            if (OVY(row, "4-BR"))
            {
                record += "2";
            }
            else
            {
                record += "1";
            }
            string businessNumber = UAY(row, "18-BR");
            record += NWY(businessNumber, 15);
            // Three identical blank groups follow, each made of two 30-wide fields, "0" and "C".
            for (int i = 0; i < 3; i++)
            {
                record += NWY("", 30);
                record += NWY("", 30);
                record += "0";
                record += "C";
            }
            // The amount is rounded to two decimals and then truncated to an integer. For example,
            // 1234.567 becomes 1234.57 and is written as "17500" followed by "1234". When RAY
            // rejects the amount, "C" is written instead.
            if (RAY(amount))
            {
                amount = Math.Round(amount, 2);
                record = record + "17500" + Convert.ToString((int)amount);
            }
            else
            {
                record += "C";
            }
            // field starts as "2" and keeps that value when ZAY rejects the second amount.
            field = "2";
            amount = 0.0;
            switch (activityType)
            {
                case 1:
                    amount = Math.Round(row.UY, 2);
                    break;
                case 2:
                    amount = Math.Round(row.EC, 2);
                    // Business rows add EC and JC after rounding each one separately.
                    amount += Math.Round(row.JC, 2);
                    break;
                case 3:
                    amount = Math.Round(row.DC, 2);
                    break;
                case 4:
                    amount = Math.Round(row.OC, 2);
                    break;
                case 5:
                    amount = Math.Round(row.MC, 2);
                    break;
            }
            if (ZAY(amount))
            {
                field = Convert.ToString((int)amount);
            }
            // Farming rows get the "JAA" tag and every other type, including 0, gets "JAC". The
            // record then ends with "R".
            if (activityType == 5)
            {
                record = record + "JAA" + field;
            }
            else
            {
                record = record + "JAC" + field;
            }
            record += "R";
            return record;
        }

        /// <summary>
        /// Combines two T776P1 amounts with the cached partnership totals YY.FF and YY.AF and
        /// writes the results to YY. GYC calls it after changing either cache field.
        /// </summary>
        protected void QYC()
        {
            double amount15 = SVY((DataTable)Z.PA.T776P1, "15");
            for (int i = 0; i < VVL.WT; i++)
            {
                VVL form = Z.EW("MetroChaudieres", i) as VVL;
                amount15 = form.FFC(amount15);
            }
            // The partnership rental total is added to the 8500 amount.
            double amount8500 = SVY((DataTable)Z.PA.T776P1, "8500") + (double)YY.FF;
            double amount8299 = SVY((DataTable)Z.PA.T776P1, "8299") + (double)YY.AF;
            // NC becomes 1.0 when ZAY accepts the 8500 total and GAY accepts the 8299 total.
            // Otherwise NC is the 8299 total itself.
            if (ZAY(amount8500) && GAY(amount8299))
            {
                YY.NC = 1.0;
            }
            else
            {
                YY.NC = amount8299;
            }
            // LY mirrors NC, with the two totals' roles swapped.
            if (GAY(amount8500) && ZAY(amount8299))
            {
                YY.LY = 1.0;
            }
            else
            {
                YY.LY = amount8500;
            }
            // The raw sums are stored as well, whatever NC and LY ended up as.
            YY.WY = amount8500;
            YY.ZC = amount8299;
        }

        /// <summary>
        /// Recomputes the farming totals on YY from T2042 amounts and the cached partnership
        /// values. GYC calls it after changing YY.BF or YY.UF.
        /// </summary>
        protected void BYC()
        {
            // When VM is true, the matching T1163P1 amount is added to each total. The partnership
            // MC total YY.UF goes into OC.
            YY.OC = SVY((DataTable)Z.PA.T2042P1, "401") + (VM ? XAY((DataTable)Z.PA.T1163P1, "401") : 0.0) + YY.UF;
            YY.HY = SVY((DataTable)Z.PA.T2042P2, "504") + (VM ? XAY((DataTable)Z.PA.T1163P1, "504") : 0.0) + YY.BF;
            // YC gets no partnership term. Only OC and HY include the cache.
            YY.YC = SVY((DataTable)Z.PA.T2042P2, "404") + (VM ? XAY((DataTable)Z.PA.T1163P1, "404") : 0.0);
            // IF is replaced with 1.0 when GAY accepts OC and ZAY accepts HY. Otherwise IF copies
            // OC.
            if (GAY(YY.OC) && ZAY(YY.HY))
            {
                YY.IF = 1.0;
            }
            else
            {
                YY.IF = YY.OC;
            }
        }

        /// <summary>
        /// Adds up one column over a block of at most six rows, starting at start. For example,
        /// with start 6 and 10 rows it reads rows 6 to 9, and a start past the end gives 0.
        /// </summary>
        protected double UYC(int start, DataRowCollection rows, string column)
        {
            double total = 0.0;
            for (int i = start; i < rows.Count && i < start + 6; i++)
            {
                // A cell that cannot be converted to double is skipped silently and does not stop
                // the sum.
                try
                {
                    if (!rows[i].IsNull(column))
                    {
                        total += Convert.ToDouble(rows[i][column]);
                    }
                }
                catch (Exception)
                {
                }
            }
            return total;
        }

        /// <summary>
        /// Handles the first block of six T2124 rows. It adds column 8299 from page 1 to YY.WF and
        /// column 9225 from page 4 to YY.VF, then derives ZY and DC from the two sums.
        /// </summary>
        protected void XYC()
        {
            YY.EC = UYC(0, Z.PA.T2124P1.Rows, "8299") + (double)YY.WF;
            YY.RY = UYC(0, Z.PA.T2124P4.Rows, "9225") + (double)YY.VF;
            // ZY is 1.0 when ZAY accepts EC and GAY accepts RY. Otherwise ZY is RY.
            if (ZAY(YY.EC) && GAY(YY.RY))
            {
                YY.ZY = 1.0;
            }
            else
            {
                YY.ZY = YY.RY;
            }
            // A negative EC also counts here when ZAY accepts RY.
            if ((GAY(YY.EC) || YY.EC < 0.0) && ZAY(YY.RY))
            {
                YY.DC = 1.0;
            }
            else
            {
                YY.DC = YY.EC;
            }
            // When NAY rejects either total, each total that GAY accepts forces its result back to
            // 1.0. This can override the choices made above.
            if (!NAY(YY.EC) || !NAY(YY.RY))
            {
                if (GAY(YY.EC))
                {
                    YY.DC = 1.0;
                }
                if (GAY(YY.RY))
                {
                    YY.ZY = 1.0;
                }
            }
        }

        /// <summary>
        /// Same rules as XYC for the second block of rows, starting at 6. It adds YY.KF (the JC
        /// total) and YY.PF (the ZY total).
        /// </summary>
        protected void RYC()
        {
            YY.TC = UYC(6, Z.PA.T2124P1.Rows, "8299") + (double)YY.KF;
            YY.MY = UYC(6, Z.PA.T2124P4.Rows, "9225") + (double)YY.PF;
            if (ZAY(YY.TC) && GAY(YY.MY))
            {
                YY.TY = 1.0;
            }
            else
            {
                YY.TY = YY.MY;
            }
            if ((GAY(YY.TC) || YY.TC < 0.0) && ZAY(YY.MY))
            {
                YY.HC = 1.0;
            }
            else
            {
                YY.HC = YY.TC;
            }
            if (!NAY(YY.TC) || !NAY(YY.MY))
            {
                if (GAY(YY.TC))
                {
                    YY.HC = 1.0;
                }
                if (GAY(YY.MY))
                {
                    YY.TY = 1.0;
                }
            }
        }

        /// <summary>
        /// Same rules for the third block, starting at row 12. It uses YY.QF (the DC total) and
        /// YY.SF (the RY total).
        /// </summary>
        protected void ZYC()
        {
            YY.JC = UYC(12, Z.PA.T2124P1.Rows, "8299") + (double)YY.QF;
            YY.DY = UYC(12, Z.PA.T2124P4.Rows, "9225") + (double)YY.SF;
            if (ZAY(YY.JC) && GAY(YY.DY))
            {
                YY.JY = 1.0;
            }
            else
            {
                YY.JY = YY.DY;
            }
            if ((GAY(YY.JC) || YY.JC < 0.0) && ZAY(YY.DY))
            {
                YY.MC = 1.0;
            }
            else
            {
                YY.MC = YY.JC;
            }
            if (!NAY(YY.JC) || !NAY(YY.DY))
            {
                if (GAY(YY.JC))
                {
                    YY.MC = 1.0;
                }
                if (GAY(YY.DY))
                {
                    YY.JY = 1.0;
                }
            }
        }

        /// <summary>
        /// Same rules for the fourth block, starting at row 18. It uses YY.RF (the OC total) and
        /// YY.XF (the WY total).
        /// </summary>
        protected void NYC()
        {
            YY.YF = UYC(18, Z.PA.T2124P1.Rows, "8299") + (double)YY.RF;
            YY.FC = UYC(18, Z.PA.T2124P4.Rows, "9225") + (double)YY.XF;
            if (ZAY(YY.YF) && GAY(YY.FC))
            {
                YY.VC = 1.0;
            }
            else
            {
                YY.VC = YY.FC;
            }
            if ((GAY(YY.YF) || YY.YF < 0.0) && ZAY(YY.FC))
            {
                YY.CF = 1.0;
            }
            else
            {
                YY.CF = YY.YF;
            }
            if (!NAY(YY.YF) || !NAY(YY.FC))
            {
                if (GAY(YY.YF))
                {
                    YY.CF = 1.0;
                }
                if (GAY(YY.FC))
                {
                    YY.VC = 1.0;
                }
            }
        }

        /// <summary>
        /// Adds the amounts of every T5013 row into twelve totals and compares each one with its
        /// cached field on YY. When a total differs, the cache is updated and the matching routine
        /// reruns. Unchanged data causes no recalculation, so a second call on the same rows
        /// returns "Calcul automatique".
        /// </summary>
        protected string GYC(string field, int index)
        {
            double totalUY = 0.0;
            double totalRental = 0.0;
            double totalEC = 0.0;
            double totalXY = 0.0;
            double totalJC = 0.0;
            double totalZY = 0.0;
            double totalDC = 0.0;
            double totalRY = 0.0;
            double totalMC = 0.0;
            double totalFarming = 0.0;
            double totalOC = 0.0;
            double totalWY = 0.0;
            DataRow selectedRow = t5013Table.Rows[index];
            foreach (QOV item in t5013Table.Rows)
            {
                // UY counts toward its total when RAY accepts it, or when the row has a QY or PY
                // amount that RAY accepts.
                bool hasValue = !item.IsNull("UY") && RAY(item.UY);
                if (!item.IsNull("QY") && RAY(item.QY))
                {
                    totalRental += item.QY;
                    hasValue = true;
                }
                if (!item.IsNull("PY") && RAY(item.PY))
                {
                    totalRental += item.PY;
                    hasValue = true;
                }
                if (hasValue)
                {
                    totalUY += item.UY;
                }
                hasValue = false;
                if (!item.IsNull("XY") && RAY(item.XY))
                {
                    totalXY += item.XY;
                    hasValue = true;
                }
                if (!item.IsNull("EC") && RAY(item.EC))
                {
                    totalEC += item.EC;
                    hasValue = true;
                }
                hasValue = false;
                if (!item.IsNull("RY") && RAY(item.RY))
                {
                    totalRY += item.RY;
                    hasValue = true;
                }
                if (!item.IsNull("DC") && RAY(item.DC))
                {
                    totalDC += item.DC;
                    hasValue = true;
                }
                hasValue = false;
                if (!item.IsNull("ZY") && RAY(item.ZY))
                {
                    totalZY += item.ZY;
                    hasValue = true;
                }
                if (!item.IsNull("JC") && RAY(item.JC))
                {
                    totalJC += item.JC;
                    hasValue = true;
                }
                hasValue = false;
                // Farming adds AY and VY into one total. MC is kept in its own total.
                if (!item.IsNull("AY") && RAY(item.AY))
                {
                    totalFarming += item.AY;
                    hasValue = true;
                }
                if (!item.IsNull("VY") && RAY(item.VY))
                {
                    totalFarming += item.VY;
                    hasValue = true;
                }
                if (!item.IsNull("MC") && RAY(item.MC))
                {
                    totalMC += item.MC;
                    hasValue = true;
                }
                hasValue = false;
                if (!item.IsNull("WY") && RAY(item.WY))
                {
                    totalWY += item.WY;
                    hasValue = true;
                }
                if (!item.IsNull("OC") && RAY(item.OC))
                {
                    totalOC += item.OC;
                    hasValue = true;
                }
            }
            // The result changes only when one of the six main totals changed. A change in a
            // companion total still triggers recalculation but leaves the result as it was.
            string result = "Calcul automatique";
            // The cache is written before QYC runs because QYC reads YY.FF. With the order
            // reversed, QYC would use the old total.
            if (!EAY(YY.FF, totalRental))
            {
                YY.FF = totalRental;
                result = "Données complètes";
                QYC();
            }
            if (!EAY(YY.AF, totalUY))
            {
                YY.AF = totalUY;
                QYC();
            }
            // XY and EC feed XYC, ZY and JC feed RYC, and RY and DC feed ZYC. Farming and MC feed
            // BYC, and WY and OC feed NYC.
            if (!EAY(YY.VF, totalXY))
            {
                YY.VF = totalXY;
                result = "Données complètes";
                XYC();
            }
            if (!EAY(YY.WF, totalEC))
            {
                YY.WF = totalEC;
                XYC();
            }
            if (!EAY(YY.PF, totalZY))
            {
                YY.PF = totalZY;
                RYC();
                result = "Données complètes";
            }
            if (!EAY(YY.KF, totalJC))
            {
                YY.KF = totalJC;
                RYC();
            }
            if (!EAY(YY.SF, totalRY))
            {
                YY.SF = totalRY;
                ZYC();
                result = "Données complètes";
            }
            if (!EAY(YY.QF, totalDC))
            {
                YY.QF = totalDC;
                ZYC();
            }
            if (!EAY(YY.BF, totalFarming))
            {
                YY.BF = totalFarming;
                BYC();
                result = "Données complètes";
            }
            if (!EAY(YY.UF, totalMC))
            {
                YY.UF = totalMC;
                BYC();
            }
            if (!EAY(YY.XF, totalWY))
            {
                YY.XF = totalWY;
                NYC();
                result = "Données complètes";
            }
            if (!EAY(YY.RF, totalOC))
            {
                YY.RF = totalOC;
                NYC();
            }
            // When several totals change, their routines all run before this returns, and a
            // routine whose two inputs both changed runs twice.
            return result;
        }
    }

}
