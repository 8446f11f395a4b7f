/*
 * Builds the electronic T1135 foreign income verification statement as XML text from the T1135 row
 * at rowId, its seven attachment tables (T1135_AT1 to T1135_AT7) and userInfo. GenT1135XMLNetFile
 * fills a T1135XML object graph in a fixed order: software and amendment header, taxpayer identity
 * and address, taxation year, then either the simplified category-one data or detailed
 * per-category records, then certifier and preparer details. Per-line record builders, amount
 * formatting and date conversion are delegated to helpers such as ConvertToString, ToXmlDate and
 * the category record methods. The finished graph goes to SerializeT1135Object, which writes it
 * with a fixed set of namespace prefixes. ValidateT1135 then checks the result before it is
 * returned, and any failure reaches the caller as an exception whose message starts with
 * XMLERROR:.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using System.Data;


using ZenleRex.TaxEngine2019.T1135XML;

namespace ZenleRex.TaxEngine2019
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {

        /// <summary>
        /// Builds a fresh object graph on each call from the T1135 row at rowId and from userInfo,
        /// and returns the serialized, validated XML text rather than writing it anywhere.
        /// </summary>
        public string GenT1135XMLNetFile()
        {
            // The as cast yields null if the row at rowId is of another type, and every later
            // access to row would then throw; the Rows indexer itself throws if rowId is out of
            // range.
            TaxDataRep.T1135Row row = engMgr.DataCache.T1135.Rows[rowId] as TaxDataRep.T1135Row;

            // Default software identifier. The _isMac check may replace it, and the
            // product-version check runs after that, so its value wins when both conditions hold.
            string SoftwareID = "106M";

            if (_isMac == true)
            {

                SoftwareID = "111M";

            }


             if (TaxApplication.ProductVersion != ProductVersion.ZenleRex)
            {
                SoftwareID = "106K";

            }


            // Restores a nine-character SIN when the text has eight characters starting with 1 or
            // 3, for example "12345678" becomes "012345678". Eight-character values with any other
            // first digit, and all other lengths, pass through unchanged.
            string SIN = userInfo.SIN.ToString();
            if (SIN.Length == 8)
            {
                if (SIN.StartsWith("1") || SIN.StartsWith("3"))
                {
                    SIN = "0" + SIN;
                }
            }


            // Root object of the statement. The revision date is a fixed string, and its Specified
            // flag is set so that the element is written.
            T1135XML.ForeignIncomeVerificationStatementType xml = new T1135XML.ForeignIncomeVerificationStatementType();
            xml.SoftwareID = SoftwareID;
            xml.SoftwareRevisionDate = "2020-03-23";
            xml.SoftwareRevisionDateSpecified = true;

            // Only the exact text "Yes" marks an amended return; null, "yes" or anything else
            // gives "0". The Specified flag is set on both branches, so the indicator element is
            // always written.
            if (!row.IsamendNull() && row.amend.Equals("Yes"))
            {
                xml.AmendedReturnIndicator = "1";
                xml.AmendedReturnIndicatorSpecified = true;
            }
            else
            {
                xml.AmendedReturnIndicator = "0";
                xml.AmendedReturnIndicatorSpecified = true;
            }

            // The taxpayer is always identified as an individual: an IndividualTaxpayerType goes
            // into the Item slot of TaxpayerIdentification.
            xml.TaxpayerIdentification = new TaxpayerIdentificationType();
            T1135XML.IndividualTaxpayerType indivd = new T1135XML.IndividualTaxpayerType();
            xml.TaxpayerIdentification.Item = indivd;
            indivd.TaxpayerName = new CompleteIndividualNameType();

            indivd.TaxpayerName.GivenName = new T1135XML.GivenName1();
            // GivenName1 joins the first name and the initial with a space, so first name F and
            // initial M give "F M". The same string is reused further down as the certifier's
            // given name, which is why it is kept in a local.
            string GivenName1 = userInfo.FirstName;
            if (!userInfo.IsInitialNull() && userInfo.Initial.Length > 0)
            {
                GivenName1 = GivenName1 + " " + userInfo.Initial;

            }
            indivd.TaxpayerName.GivenName.Value = GivenName1;
            indivd.TaxpayerName.FamilyName = new T1135XML.FamilyName1();
            indivd.TaxpayerName.FamilyName.Value = userInfo.LastName;
            indivd.SocialInsuranceNumber = SIN;


            // Self-employment code Item1 is chosen when HasSelfEmployment is true or when the
            // spouse field holds exactly "SpouseSelfEmpl"; otherwise Item2 is used. Either way the
            // Specified flag is set, so the element always appears.
            if (HasSelfEmployment == true || (!userInfo.IsSpouseSelfEmployedNull() && userInfo.SpouseSelfEmployed.Equals("SpouseSelfEmpl")))
            {
                indivd.IndividualSelfEmploymentCode = IndividualSelfEmploymentCode.Item1;
            }
            else { indivd.IndividualSelfEmploymentCode = IndividualSelfEmploymentCode.Item2; }
            indivd.IndividualSelfEmploymentCodeSpecified = true;


            // The street text comes from the TaxpayerAddress member, while the postal code,
            // province and city come straight from userInfo; the country code is fixed to CAN.
            xml.TaxpayerAddress = new TaxpayerAddressType();
            xml.TaxpayerAddress.AddressStreetText = new AddressStreetText();
            xml.TaxpayerAddress.AddressStreetText.Value = TaxpayerAddress;
            xml.TaxpayerAddress.GlobalPostalZipCode = userInfo.PostalCode;
            xml.TaxpayerAddress.GlobalProvinceTerritoryStateCode = userInfo.ProvTerr;
            xml.TaxpayerAddress.AddressMunicipalityName = new AddressMunicipalityName();
            xml.TaxpayerAddress.AddressMunicipalityName.Value = userInfo.City;
            xml.TaxpayerAddress.CountryCode = "CAN";

            xml.TaxationYearData = new TaxationYearDataType();
            // The taxation year runs from January 1 to December 31 of TAX_YEARST, which is joined
            // to the month-day suffix as text.
            xml.TaxationYearData.TaxationYearStartDate = TaxEngineManager.TAX_YEARST + "-01-01";
            xml.TaxationYearData.TaxationYearEndDate = TaxEngineManager.TAX_YEARST + "-12-31";

            // hasSFCT records whether the simplified block received any content. If it stays
            // false, the detailed path below runs and replaces ForeignPropertyIdentification,
            // discarding the simplified object built here.
            bool hasSFCT = false;
            // AorB equal to "A" selects the simplified layout: a ForeignPropertySimplifiedDataType
            // wrapped in a cost-category-one object.
            if (!row.IsAorBNull() && row.AorB.Equals("A")) // Simplified
            {
                T1135XML.ForeignPropertySimplifiedDataType data = new T1135XML.ForeignPropertySimplifiedDataType();
                T1135XML.ForeignPropertyCostCategoryOneType cat1 = new T1135XML.ForeignPropertyCostCategoryOneType();
                cat1.Item = data;
                xml.ForeignPropertyIdentification = new ForeignPropertyIdentificationType();
                xml.ForeignPropertyIdentification.Item = cat1;

                // Country Code
                int cc = 0;
                // Two passes over the three country fields: the first counts valid three-character
                // codes to size the array, and the second fills it compactly in field order. With
                // Cnt1 "USA", Cnt2 null and Cnt3 "GBR", cc becomes 2 and the array is [USA, GBR].
                // Both passes must keep identical conditions, or the second pass leaves null slots
                // or runs past the array.
                if (!row.IsCnt1Null() && row.Cnt1.Length == 3) cc++;
                if (!row.IsCnt2Null() && row.Cnt2.Length == 3) cc++;
                if (!row.IsCnt3Null() && row.Cnt3.Length == 3) cc++;
                hasSFCT = cc > 0;
                data.ForeignPropertyCountryCodes = new string[cc];

                cc = 0;
                if (!row.IsCnt1Null() && row.Cnt1.Length == 3) data.ForeignPropertyCountryCodes[cc++] = row.Cnt1;
                if (!row.IsCnt2Null() && row.Cnt2.Length == 3) data.ForeignPropertyCountryCodes[cc++] = row.Cnt2;
                // No post-increment is needed here, because Cnt3 is the last slot that can be
                // filled.
                if (!row.IsCnt3Null() && row.Cnt3.Length == 3) data.ForeignPropertyCountryCodes[cc] = row.Cnt3;

                // Foreign Property Indicator
                data.ForeignPropertyIndicator = new ForeignPropertyIndicatorType();
                // Each indicator is set to "1" only when its answer starts with "Y". Otherwise
                // neither the value nor its Specified flag is set, so the serializer leaves the
                // element out rather than writing "0".
                if (!row.IsA1Null() && row.A1.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.ForeignFundsIndicator = "1";
                    data.ForeignPropertyIndicator.ForeignFundsIndicatorSpecified = true;
                }
                
                if (!row.IsA2Null() && row.A2.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.NonResidentCorporationShareIndicator = "1";
                    data.ForeignPropertyIndicator.NonResidentCorporationShareIndicatorSpecified = true;
                }
                
                if (!row.IsA3Null() && row.A3.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.NonResidentIndebtednessIndicator = "1";
                    data.ForeignPropertyIndicator.NonResidentIndebtednessIndicatorSpecified = true;
                }
                
                if (!row.IsA4Null() && row.A4.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.NonResidentTrustInterestIndicator = "1";
                    data.ForeignPropertyIndicator.NonResidentTrustInterestIndicatorSpecified = true;
                }
                
                if (!row.IsA5Null() && row.A5.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.OtherForeignPropertyIndicator = "1";
                    data.ForeignPropertyIndicator.OtherForeignPropertyIndicatorSpecified = true;
                }
                
                if (!row.IsA6Null() && row.A6.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.ForeignRealPropertyIndicator = "1";
                    data.ForeignPropertyIndicator.ForeignRealPropertyIndicatorSpecified = true;
                }
                
                if (!row.IsA7Null() && row.A7.StartsWith("Y"))
                {
                    data.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicator = "1";
                    data.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicatorSpecified = true;
                }

                // When Nzero accepts the gain/loss or income amount, that amount also counts as
                // simplified content. A form with amounts but no valid country codes therefore
                // stays on the simplified path.
                if (Nzero(row.GorP)) 
                {
                    data.AllForeignPropertyDispositionGainLossAmount = ConvertToString(row.GorP);
                    hasSFCT = true;
                }

                if (Nzero(row.Revenu))
                {
                    data.AllForeignPropertyIncomeAmount = ConvertToString(row.Revenu);
                    hasSFCT = true;
                }
            }

            // Detailed layout. It runs for any AorB other than "A", and also for "A" when the
            // simplified block ended up with no countries and no amounts.
            if (hasSFCT == false)
            {

                // Foreign Property Detailed Data - use for all other cases

                T1135XML.ForeignPropertyDetailedDataType data = new T1135XML.ForeignPropertyDetailedDataType();
                // Cost Category    One or two?
                if (!row.IsAorBNull() && row.AorB.Equals("A"))
                {
                    // The same detailed data object goes under category one when AorB is "A" and
                    // under category two otherwise. Category one holds it in its Item member,
                    // while category two uses a named ForeignPropertyDetailedData member.
                    T1135XML.ForeignPropertyCostCategoryOneType cc = new T1135XML.ForeignPropertyCostCategoryOneType();
                    cc.Item = data;
                    xml.ForeignPropertyIdentification = new ForeignPropertyIdentificationType();
                    xml.ForeignPropertyIdentification.Item = cc;
                }
                else
                {
                    T1135XML.ForeignPropertyCostCategoryTwoType cc = new T1135XML.ForeignPropertyCostCategoryTwoType();
                    cc.ForeignPropertyDetailedData = data;
                    xml.ForeignPropertyIdentification = new ForeignPropertyIdentificationType();
                    xml.ForeignPropertyIdentification.Item = cc;
                }

                // Foreign Fund
                bool nil = IsChecked(engMgr.DataCache.T1135, "L1Nil");
                int rowCount = RowCount(row, "L1", nil, 5) + RowCount(row.L1Att, engMgr.DataCache.T1135_AT1, nil, 3);
                // When no record is counted, the whole category element is omitted, totals
                // included.
                if (rowCount > 0)
                {
                    data.ForeignFunds = new ForeignFundsType();

                    // Totals are read from the main row whether or not attachment rows contribute
                    // records.
                    data.ForeignFunds.ForeignFundsTotalHeldYearEndAmount = ConvertToString(row.L1_4_5);
                    data.ForeignFunds.ForeignFundsTotalIncomeAmount = ConvertToString(row.L1_5_5);

                    data.ForeignFunds.ForeignFundsRecord = new ForeignFundsRecordType[rowCount];

                    int cc = 0;
                    // A line becomes a record when it has values or when GenerateNilRow asks for a
                    // placeholder. cc advances only when a slot is filled, so records stay packed
                    // in line order.
                    if (IsLineHasValues("L1", 1) || GenerateNilRow("L1", "1")) data.ForeignFunds.ForeignFundsRecord[cc++] = ForeignFundsRecord(row, "1");
                    if (IsLineHasValues("L1", 2) || GenerateNilRow("L1", "2")) data.ForeignFunds.ForeignFundsRecord[cc++] = ForeignFundsRecord(row, "2");
                    if (IsLineHasValues("L1", 3) || GenerateNilRow("L1", "3")) data.ForeignFunds.ForeignFundsRecord[cc++] = ForeignFundsRecord(row, "3");
                    if (IsLineHasValues("L1", 4) || GenerateNilRow("L1", "4")) data.ForeignFunds.ForeignFundsRecord[cc++] = ForeignFundsRecord(row, "4");

                    // Attachment rows are appended only when L1Att is 1, and only for rows whose
                    // Gen is 1. They follow the main-form lines in table order.
                    if (row.L1Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT1Row rw in engMgr.DataCache.T1135_AT1.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.ForeignFunds.ForeignFundsRecord[cc++] = ForeignFundsRecord(rw);
                            }
                        }
                    }
                }

                // Category 2 Property
                nil = IsChecked(engMgr.DataCache.T1135, "L2Nil");
                // Category two repeats the pattern with three totals (year-end cost, income and
                // disposition gain or loss) and draws extra records from T1135_AT2.
                rowCount = RowCount(row, "L2", nil, 6) + RowCount(row.L2Att, engMgr.DataCache.T1135_AT2, nil, 4);
                if (rowCount > 0)
                {
                    data.NonResidentCorporationShare = new NonResidentCorporationShareType();

                    data.NonResidentCorporationShare.NonResidentCorporationShareTotalYearEndCostAmount = ConvertToString(row.L2_4_5);
                    data.NonResidentCorporationShare.NonResidentCorporationShareTotalIncomeAmount = ConvertToString(row.L2_5_5);
                    data.NonResidentCorporationShare.NonResidentCorporationShareTotalDispositionGainLossAmount = ConvertToString(row.L2_6_5);

                    data.NonResidentCorporationShare.NonResidentCorporationShareRecord = new NonResidentCorporationShareRecordType[rowCount];

                    int cc = 0;
                    if (IsLineHasValues("L2", 1) || GenerateNilRow("L2", "1")) data.NonResidentCorporationShare.NonResidentCorporationShareRecord[cc++] = NonResidentCorporationShare(row, "1");
                    if (IsLineHasValues("L2", 2) || GenerateNilRow("L2", "2")) data.NonResidentCorporationShare.NonResidentCorporationShareRecord[cc++] = NonResidentCorporationShare(row, "2");
                    if (IsLineHasValues("L2", 3) || GenerateNilRow("L2", "3")) data.NonResidentCorporationShare.NonResidentCorporationShareRecord[cc++] = NonResidentCorporationShare(row, "3");
                    if (IsLineHasValues("L2", 4) || GenerateNilRow("L2", "4")) data.NonResidentCorporationShare.NonResidentCorporationShareRecord[cc++] = NonResidentCorporationShare(row, "4");

                    if (row.L2Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT2Row rw in engMgr.DataCache.T1135_AT2.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.NonResidentCorporationShare.NonResidentCorporationShareRecord[cc++] = NonResidentCorporationShare(rw);
                            }
                        }
                    }
                }

                // Category 3 Property
                nil = IsChecked(engMgr.DataCache.T1135, "L3Nil");
                // Category three has the same shape as category two, with its records built by
                // NonResidentIndebtednessRecord and its extra rows taken from T1135_AT3.
                rowCount = RowCount(row, "L3", nil, 6) + RowCount(row.L3Att, engMgr.DataCache.T1135_AT3, nil, 4);
                if (rowCount > 0)
                {
                    data.NonResidentIndebtedness = new NonResidentIndebtednessType();

                    data.NonResidentIndebtedness.NonResidentIndebtednessTotalYearEndCostAmount = ConvertToString(row.L3_4_5);
                    data.NonResidentIndebtedness.NonResidentIndebtednessTotalIncomeAmount = ConvertToString(row.L3_5_5);
                    data.NonResidentIndebtedness.NonResidentIndebtednessTotalDispositionGainLossAmount = ConvertToString(row.L3_6_5);

                    data.NonResidentIndebtedness.NonResidentIndebtednessRecord = new NonResidentIndebtednessRecordType[rowCount];

                    int cc = 0;
                    if (IsLineHasValues("L3", 1) || GenerateNilRow("L3", "1")) data.NonResidentIndebtedness.NonResidentIndebtednessRecord[cc++] = NonResidentIndebtednessRecord(row, "1");
                    if (IsLineHasValues("L3", 2) || GenerateNilRow("L3", "2")) data.NonResidentIndebtedness.NonResidentIndebtednessRecord[cc++] = NonResidentIndebtednessRecord(row, "2");
                    if (IsLineHasValues("L3", 3) || GenerateNilRow("L3", "3")) data.NonResidentIndebtedness.NonResidentIndebtednessRecord[cc++] = NonResidentIndebtednessRecord(row, "3");
                    if (IsLineHasValues("L3", 4) || GenerateNilRow("L3", "4")) data.NonResidentIndebtedness.NonResidentIndebtednessRecord[cc++] = NonResidentIndebtednessRecord(row, "4");

                    if (row.L3Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT3Row rw in engMgr.DataCache.T1135_AT3.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.NonResidentIndebtedness.NonResidentIndebtednessRecord[cc++] = NonResidentIndebtednessRecord(rw);
                            }
                        }
                    }
                }

                // Category 4 Property
                nil = IsChecked(engMgr.DataCache.T1135, "L4Nil");
                // Category four carries four totals, reporting income received and capital
                // received separately. Its RowCount arguments differ from those of the other
                // categories.
                rowCount = RowCount(row, "L4", nil, 7) + RowCount(row.L4Att, engMgr.DataCache.T1135_AT4, nil, 5);
                if (rowCount > 0)
                {
                    data.NonResidentTrustInterest = new NonResidentTrustInterestType();

                    data.NonResidentTrustInterest.NonResidentTrustInterestTotalYearEndCostAmount = ConvertToString(row.L4_4_5);
                    data.NonResidentTrustInterest.NonResidentTrustInterestTotalIncomeReceivedAmount = ConvertToString(row.L4_5_5);
                    data.NonResidentTrustInterest.NonResidentTrustInterestTotalCapitalReceivedAmount = ConvertToString(row.L4_6_5);
                    data.NonResidentTrustInterest.NonResidentTrustInterestTotalDispositionGainLossAmount = ConvertToString(row.L4_7_5);

                    data.NonResidentTrustInterest.NonResidentTrustInterestRecord = new NonResidentTrustInterestRecordType[rowCount];

                    int cc = 0;
                    if (IsLineHasValues("L4", 1) || GenerateNilRow("L4", "1")) data.NonResidentTrustInterest.NonResidentTrustInterestRecord[cc++] = NonResidentTrustInterestRecord(row, "1");
                    if (IsLineHasValues("L4", 2) || GenerateNilRow("L4", "2")) data.NonResidentTrustInterest.NonResidentTrustInterestRecord[cc++] = NonResidentTrustInterestRecord(row, "2");
                    if (IsLineHasValues("L4", 3) || GenerateNilRow("L4", "3")) data.NonResidentTrustInterest.NonResidentTrustInterestRecord[cc++] = NonResidentTrustInterestRecord(row, "3");
                    if (IsLineHasValues("L4", 4) || GenerateNilRow("L4", "4")) data.NonResidentTrustInterest.NonResidentTrustInterestRecord[cc++] = NonResidentTrustInterestRecord(row, "4");

                    if (row.L4Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT4Row rw in engMgr.DataCache.T1135_AT4.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.NonResidentTrustInterest.NonResidentTrustInterestRecord[cc++] = NonResidentTrustInterestRecord(rw);
                            }
                        }
                    }
                }

                // Category 5 Property
                nil = IsChecked(engMgr.DataCache.T1135, "L5Nil");
                // Category five follows the category-two shape, with extra records from T1135_AT5
                // when L5Att is 1.
                rowCount = RowCount(row, "L5", nil, 6) + RowCount(row.L5Att, engMgr.DataCache.T1135_AT5, nil, 4);
                if (rowCount > 0)
                {
                    data.ForeignRealProperty = new ForeignRealPropertyType();

                    data.ForeignRealProperty.ForeignRealPropertyTotalYearEndCostAmount = ConvertToString(row.L5_4_5);
                    data.ForeignRealProperty.ForeignRealPropertyTotalIncomeAmount = ConvertToString(row.L5_5_5);
                    data.ForeignRealProperty.ForeignRealPropertyTotalDispositionGainLossAmount = ConvertToString(row.L5_6_5);

                    data.ForeignRealProperty.ForeignRealPropertyRecord = new ForeignRealPropertyRecordType[rowCount];

                    int cc = 0;
                    if (IsLineHasValues("L5", 1) || GenerateNilRow("L5", "1")) data.ForeignRealProperty.ForeignRealPropertyRecord[cc++] = ForeignRealPropertyRecord(row, "1");
                    if (IsLineHasValues("L5", 2) || GenerateNilRow("L5", "2")) data.ForeignRealProperty.ForeignRealPropertyRecord[cc++] = ForeignRealPropertyRecord(row, "2");
                    if (IsLineHasValues("L5", 3) || GenerateNilRow("L5", "3")) data.ForeignRealProperty.ForeignRealPropertyRecord[cc++] = ForeignRealPropertyRecord(row, "3");
                    if (IsLineHasValues("L5", 4) || GenerateNilRow("L5", "4")) data.ForeignRealProperty.ForeignRealPropertyRecord[cc++] = ForeignRealPropertyRecord(row, "4");

                    if (row.L5Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT5Row rw in engMgr.DataCache.T1135_AT5.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.ForeignRealProperty.ForeignRealPropertyRecord[cc++] = ForeignRealPropertyRecord(rw);
                            }
                        }
                    }
                }

                // Category 6 Property
                nil = IsChecked(engMgr.DataCache.T1135, "L6Nil");
                // Category six follows the same shape, with extra records from T1135_AT6 when
                // L6Att is 1.
                rowCount = RowCount(row, "L6", nil, 6) + RowCount(row.L6Att, engMgr.DataCache.T1135_AT6, nil, 4);
                if (rowCount > 0)
                {
                    data.OtherForeignProperty = new OtherForeignPropertyType();

                    data.OtherForeignProperty.OtherForeignPropertyTotalYearEndCostAmount = ConvertToString(row.L6_4_5);
                    data.OtherForeignProperty.OtherForeignPropertyTotalIncomeAmount = ConvertToString(row.L6_5_5);
                    data.OtherForeignProperty.OtherForeignPropertyTotalDispositionGainLossAmount = ConvertToString(row.L6_6_5);

                    data.OtherForeignProperty.OtherForeignPropertyRecord = new OtherForeignPropertyRecordType[rowCount];

                    int cc = 0;
                    if (IsLineHasValues("L6", 1) || GenerateNilRow("L6", "1")) data.OtherForeignProperty.OtherForeignPropertyRecord[cc++] = OtherForeignPropertyRecord(row, "1");
                    if (IsLineHasValues("L6", 2) || GenerateNilRow("L6", "2")) data.OtherForeignProperty.OtherForeignPropertyRecord[cc++] = OtherForeignPropertyRecord(row, "2");
                    if (IsLineHasValues("L6", 3) || GenerateNilRow("L6", "3")) data.OtherForeignProperty.OtherForeignPropertyRecord[cc++] = OtherForeignPropertyRecord(row, "3");
                    if (IsLineHasValues("L6", 4) || GenerateNilRow("L6", "4")) data.OtherForeignProperty.OtherForeignPropertyRecord[cc++] = OtherForeignPropertyRecord(row, "4");

                    if (row.L6Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT6Row rw in engMgr.DataCache.T1135_AT6.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.OtherForeignProperty.OtherForeignPropertyRecord[cc++] = OtherForeignPropertyRecord(rw);
                            }
                        }
                    }
                }

                // Category 7 Property
                nil = IsChecked(engMgr.DataCache.T1135, "L7Nil");
                // Category seven reports a year-end fair market value total where the other
                // categories report a cost total, and draws extra rows from T1135_AT7.
                rowCount = RowCount(row, "L7", nil, 6) + RowCount(row.L7Att, engMgr.DataCache.T1135_AT7, nil, 4);
                if (rowCount > 0)
                {
                    data.CanadianHeldForeignProperty = new CanadianHeldForeignPropertyType();

                    data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount = ConvertToString(row.L7_4_5);
                    data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalIncomeAmount = ConvertToString(row.L7_5_5);
                    data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalDispositionGainLossAmount = ConvertToString(row.L7_6_5);

                    data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord = new CanadianHeldForeignPropertyRecordType[rowCount];

                    int cc = 0;
                    if (IsLineHasValues("L7", 1) || GenerateNilRow("L7", "1")) data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[cc++] = CanadianHeldForeignPropertyRecord(row, "1");
                    if (IsLineHasValues("L7", 2) || GenerateNilRow("L7", "2")) data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[cc++] = CanadianHeldForeignPropertyRecord(row, "2");
                    if (IsLineHasValues("L7", 3) || GenerateNilRow("L7", "3")) data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[cc++] = CanadianHeldForeignPropertyRecord(row, "3");
                    if (IsLineHasValues("L7", 4) || GenerateNilRow("L7", "4")) data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[cc++] = CanadianHeldForeignPropertyRecord(row, "4");

                    if (row.L7Att == 1)
                    {
                        foreach (TaxDataRep.T1135_AT7Row rw in engMgr.DataCache.T1135_AT7.Rows)
                        {
                            if (!rw.IsGenNull() && rw.Gen == 1)
                            {
                                data.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[cc++] = CanadianHeldForeignPropertyRecord(rw);
                            }
                        }
                    }
                }
            }



            // In the certification block the certifier is always the taxpayer, reusing LastName
            // and GivenName1, while each preparer field is filled only when it was entered.
            xml.CertificationDetail = new CertificationDetailType();

            // Only an eight-character c_date is converted with ToXmlDate; any other length leaves
            // the date and its Specified flag unset.
            if (!row.Isc_dateNull() && row.c_date.Length == 8)
            {
                xml.CertificationDetail.CertificationDate = ToXmlDate(row.c_date);
                xml.CertificationDetail.CertificationDateSpecified = true;
            }

            xml.CertificationDetail.CertifierName = new CertifierNameType();
            xml.CertificationDetail.CertifierName.TaxpayerName = new CompleteIndividualNameType();

            xml.CertificationDetail.CertifierName.TaxpayerName.FamilyName = new T1135XML.FamilyName1();
            xml.CertificationDetail.CertifierName.TaxpayerName.FamilyName.Value = userInfo.LastName;
            xml.CertificationDetail.CertifierName.TaxpayerName.GivenName = new T1135XML.GivenName1();
            xml.CertificationDetail.CertifierName.TaxpayerName.GivenName.Value = GivenName1;

            // PreparerName is created only for a non-empty c_name, so the element is absent
            // otherwise.
            if (!row.Isc_nameNull() && row.c_name.Length > 0)
            { 
                xml.CertificationDetail.PreparerName = new NameDescription();
                xml.CertificationDetail.PreparerName.Value = row.c_name;

            }

            // c_tel2 is stripped of parentheses, hyphens, dots and spaces, and must then have at
            // least ten characters. Dashes go in at index 3 and then at index 7, which counts the
            // first dash: "(111) 222-3333" becomes "1112223333", then "111-2223333", then
            // "111-222-3333". Shorter input leaves CertifierPhoneNumber unset.
            if (!row.Isc_tel2Null() && row.c_tel2.Length > 0)
            {
                string teltext = row.c_tel2;
                teltext = teltext.Replace("(", "");
                teltext = teltext.Replace(")", "");
                teltext = teltext.Replace("-", "");
                teltext = teltext.Replace(".", "");
                teltext = teltext.Replace(" ", "");
                if (teltext.Length >= 10)
                {
                    teltext = teltext.Insert(3, "-");
                    teltext = teltext.Insert(7, "-");
                    xml.CertificationDetail.CertifierPhoneNumber = teltext;
                }
            }

            // Address lines are joined with a space. If only c_addr2 is present, the result keeps
            // a leading space.
            string PreparerAddress = "";
            if (!row.Isc_addr1Null() && row.c_addr1.Length > 0) PreparerAddress += row.c_addr1;
            if (!row.Isc_addr2Null() && row.c_addr2.Length > 0) PreparerAddress += " "+row.c_addr2;
            // The preparer address element, and with it the postal code, is written only when some
            // address text exists, so a postal code entered on its own is dropped.
            if (PreparerAddress.Length > 0)
            {
                xml.CertificationDetail.PreparerAddress = new PreparerAddressType();
                xml.CertificationDetail.PreparerAddress.GlobalAddress = new NameDescription();
                xml.CertificationDetail.PreparerAddress.GlobalAddress.Value = PreparerAddress;
                if (!row.Isc_pcNull() && row.c_pc.Length > 0)
                {
                    string postalcode = row.c_pc;
                    // Spaces are removed from the postal code, so "A1B 2C3" becomes "A1B2C3". A
                    // value made only of spaces ends up empty and is skipped by the next check.
                    postalcode = postalcode.Replace(" ", "");
                    if (postalcode.Length > 0)
                    {
                        //postal_cd, but in XML documents, a zip code is included
                        xml.CertificationDetail.PreparerAddress.GlobalPostalZipCode = postalcode;
                    }
                }
            }

            // The preparer phone gets the same character stripping and ten-character minimum as
            // the certifier phone, but no dashes, so "(111) 222-3333" is written as "1112223333".
            if (!row.Isc_telNull() && row.c_tel.Length > 0)
            {
                string teltext = row.c_tel;
                teltext = teltext.Replace("(", "");
                teltext = teltext.Replace(")", "");
                teltext = teltext.Replace("-", "");
                teltext = teltext.Replace(".", "");
                teltext = teltext.Replace(" ", "");
                if (teltext.Length >= 10)
                {
                    xml.CertificationDetail.PreparerPhoneNumber = teltext;
                }
            }

            // Serialization and validation share one handler. Any failure there, including a
            // validation error if ValidateT1135 throws one, is rethrown as a plain Exception whose
            // message is "XMLERROR:" plus the original message; the original exception is not
            // attached as an inner exception.
            try
            {
                string encoding = "utf-8";
                // The UTF-8 encoding is used both to write the XML and to decode the bytes back
                // into the returned string inside SerializeT1135Object.
                string xmlwithencoding = SerializeT1135Object(xml, System.Text.Encoding.GetEncoding(encoding));

                // Validate XML Document
                ValidateT1135(XmlDoc(xmlwithencoding));
                // The returned string is exactly the text that was just validated.
                return xmlwithencoding;

            }
            catch (Exception e)
            {
                throw new Exception("XMLERROR:" + e.Message);
            }

        }

        /// <summary>
        /// Serializes any object with XmlSerializer into an indented string in the given encoding,
        /// declaring a fixed set of namespace prefixes. It is static and uses no instance state.
        /// </summary>
        public static string SerializeT1135Object(Object pObject, System.Text.Encoding encode)
        {
            try
            {
                // Registered prefixes are emitted as declarations and used for matching
                // namespaces. Elements in a namespace without a registered prefix would get a
                // generated prefix instead.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("ccms", "http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0");

                //2020 All items NAMESPACE
                ns.Add("comm", "http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0");
                ns.Add("sdt", "http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0");
                ns.Add("t1135", "http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0");
                
                ns.Add("xml", "http://www.w3.org/XML/1998/namespace");
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                MemoryStream mem_stream = new MemoryStream();
                // The serializer is built for the runtime type of pObject, so a null pObject
                // throws here, and any other type is serialized according to its own XML
                // attributes.
                XmlSerializer writer = new XmlSerializer(pObject.GetType());
                // CustomXmlTextWriter writes into the memory stream with the requested encoding;
                // output is indented with eight indent characters per level.
                CustomXmlTextWriter xw = new CustomXmlTextWriter(mem_stream, encode);
                xw.Formatting = Formatting.Indented;
                xw.Indentation = 8;
                writer.Serialize(xw, pObject, ns);
                // Reads back the writer's underlying stream, so that the bytes produced through
                // the writer are the ones decoded below.
                mem_stream = (MemoryStream)xw.BaseStream;

                // The bytes are decoded with the same encoding used for writing. If the writer
                // emitted a byte-order mark, it is trimmed from the returned string.
                return encode.GetString(mem_stream.ToArray()).TrimStart('\uFEFF');

            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace, so callers such as
                // GenT1135XMLNetFile see the serializer's own exception.
                throw;
            }
        }
    }
}
