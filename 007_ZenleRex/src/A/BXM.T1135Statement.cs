/*
 * Builds a foreign income verification statement object from the current T1135 row and the
 * taxpayer fields on KX, then serializes it and returns the text. The statement is filled in a
 * fixed sequence: software and amendment fields, taxpayer identity and address, and taxation year
 * dates. Foreign property comes next, either as a simplified Part A block (country codes, yes/no
 * indicators and two totals) or as a detailed Part B block of seven categories. Certifier and
 * preparer details follow. The local flag simplified carries the Part A outcome into the Part B
 * decision, so Part A must run first. Shared inputs are the A.XM tables, the row index V and the
 * fields M, OOX, VZX and VMH.Z.
 */
using System;
using System.Text;
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.T1135XML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class BXM : CZH
	{
		public string OD()
		{
			// The `as` cast gives null when row V is not an LDO, and every later t1135 access
			// depends on this row.
			LDO t1135 = A.XM.T1135.Rows[V] as LDO;
			// The software id is chosen by overriding. The default is replaced when M is true, and
			// replaced again when BMH.WX is not Position.None, so the last matching condition
			// wins.
			string softwareId = KBH.Z(1737);
			if (M)
				softwareId = KBH.Z(1746);
			if (BMH.WX != ZenleRex.TaxEngine2019.UI.Position.None) 
				softwareId = KBH.Z(1755);
			string givenName;
			String sin = KX.P.ToString();
			// Only an eight-character value that starts with one of two prefixes gets another
			// string put in front. Every other length passes through unchanged.
			if (sin.Length == 8)
			{
				if (sin.StartsWith(KBH.Z(489)) || sin.StartsWith(KBH.Z(495)))
					sin = KBH.Z(208) + sin;
			}

			ForeignIncomeVerificationStatementType statement = new ForeignIncomeVerificationStatementType();
			statement.SoftwareID = softwareId;
			statement.SoftwareRevisionDate = KBH.Z(1785);
			// Each optional value in this method is set together with its Specified flag, so the
			// value is written with the rest of the statement.
			statement.SoftwareRevisionDateSpecified = true;
			// The amended indicator is written on every call. One value is used only when HR() is
			// false and M matches the compared string. If M differs or HR() is true, the other
			// value is used.
			if (!t1135.HR())
			{
				if (t1135.M.Equals(KBH.Z(513)))
				{
					statement.AmendedReturnIndicator = KBH.Z(489);
					statement.AmendedReturnIndicatorSpecified = true;
				}
				else
				{
					statement.AmendedReturnIndicator = KBH.Z(208);
					statement.AmendedReturnIndicatorSpecified = true;
				}
			}
			else
			{
				statement.AmendedReturnIndicator = KBH.Z(208);
				statement.AmendedReturnIndicatorSpecified = true;
			}
			TaxpayerIdentificationType identification = new TaxpayerIdentificationType();
			statement.TaxpayerIdentification = identification;
			IndividualTaxpayerType taxpayer = new IndividualTaxpayerType();
			identification.Item = taxpayer;
			CompleteIndividualNameType taxpayerName = new CompleteIndividualNameType();
			taxpayer.TaxpayerName = taxpayerName;
			GivenName1 taxpayerGivenName = new GivenName1();
			taxpayerName.GivenName = taxpayerGivenName;
			// The given name is KX.Z, plus a separator and KX.U when WZ() is false and U is
			// non-empty. The same string is reused later as the certifier's given name, so both
			// names stay identical.
			givenName = KX.Z;
			if (!KX.WZ())
			{
				if (KX.U.Length != 0)
					givenName += KBH.Z(224) + KX.U;
			}
			taxpayerGivenName.Value = givenName;
			FamilyName1 taxpayerFamilyName = new FamilyName1();
			taxpayerName.FamilyName = taxpayerFamilyName;
			taxpayerFamilyName.Value = KX.M;
			taxpayer.SocialInsuranceNumber = sin;
			// Item1 is chosen when OOX is set, or when DB() is false and PP matches the compared
			// string. Every other case gets Item2.
			if (OOX || (!KX.DB() && KX.PP.Equals(KBH.Z(775))) )
			{
				taxpayer.IndividualSelfEmploymentCode = IndividualSelfEmploymentCode.Item1;
			}
			else
			{
				taxpayer.IndividualSelfEmploymentCode = IndividualSelfEmploymentCode.Item2;
			}
			taxpayer.IndividualSelfEmploymentCodeSpecified = true;
			TaxpayerAddressType address = new TaxpayerAddressType();
			statement.TaxpayerAddress = address;
			AddressStreetText street = new AddressStreetText();
			address.AddressStreetText = street;
			street.Value = VZX;
			address.GlobalPostalZipCode = KX.XX;
			address.GlobalProvinceTerritoryStateCode = KX.KX;
			AddressMunicipalityName municipality = new AddressMunicipalityName();
			address.AddressMunicipalityName = municipality;
			municipality.Value = KX.T;
			address.CountryCode = KBH.Z(1806);
			TaxationYearDataType yearData = new TaxationYearDataType();
			statement.TaxationYearData = yearData;
			// Both year bounds take VMH.Z and append a fixed suffix, so the start and end dates
			// always share the same year part.
			yearData.TaxationYearStartDate = VMH.Z + KBH.Z(1813);
			yearData.TaxationYearEndDate = VMH.Z + KBH.Z(1826);

			// This stays false unless the Part A branch finds at least one country code or one
			// total. Only while it is false does the detailed Part B block get built.
			bool simplified = false;

			// Part A
			if (!t1135.JR())
			{
				// Part A runs only when JR() is false and R equals this string. Part B repeats the
				// same test to choose between the category-one and category-two wrappers.
				if (t1135.R.Equals(KBH.Z(1572)))
				{
					ForeignPropertySimplifiedDataType simpleData = new ForeignPropertySimplifiedDataType();
					ForeignPropertyCostCategoryOneType categoryOne = new ForeignPropertyCostCategoryOneType();
					categoryOne.Item = simpleData;
					ForeignPropertyIdentificationType propertyId = new ForeignPropertyIdentificationType();
					statement.ForeignPropertyIdentification = propertyId;
					propertyId.Item = categoryOne;
					// The country array is built in two passes: count first, then fill. Only
					// values exactly three characters long qualify. For example, with E and KX
					// three characters long and T empty, the count is 2, E lands at index 0 and KX
					// at index 1.
					int countryCount = 0;
					if (!t1135.WF())
					{
						if (t1135.E.Length == 3)
							countryCount++;
					}
					if (!t1135.GF())
					{
						if (t1135.T.Length == 3)
							countryCount++;
					}
					if (!t1135.YF())
					{
						if (t1135.KX.Length == 3)
							countryCount++;
					}
					// Finding any country marks the statement as simplified. The two totals
					// further down can also set this flag on their own.
					simplified = (countryCount != 0);
					// Countries
					simpleData.ForeignPropertyCountryCodes = new string[countryCount];
					// The counter is reset so it can serve as the fill index. The third slot does
					// not increment it because nothing is written after it.
					countryCount = 0;
					if (!t1135.WF())
					{
						if (t1135.E.Length == 3)
							simpleData.ForeignPropertyCountryCodes[countryCount++] = t1135.E;
					}
					if (!t1135.GF())
					{
						if (t1135.T.Length == 3)
							simpleData.ForeignPropertyCountryCodes[countryCount++] = t1135.T;
					}
					if (!t1135.YF())
					{
						if (t1135.KX.Length == 3)
							simpleData.ForeignPropertyCountryCodes[countryCount] = t1135.KX;
					}
					ForeignPropertyIndicatorType indicators = new ForeignPropertyIndicatorType();
					simpleData.ForeignPropertyIndicator = indicators;
					// Each indicator is set only when its presence check is false and its field
					// starts with the compared string. Otherwise the indicator is left unset
					// rather than given a negative value.
					if (!t1135.ER())
					{
						if (t1135.W.StartsWith(KBH.Z(1009)))
						{
							indicators.ForeignFundsIndicator = KBH.Z(489);
							indicators.ForeignFundsIndicatorSpecified = true;
						}
					}
					if (!t1135.XF())
					{
						if (t1135.L.StartsWith(KBH.Z(1009)))
						{
							indicators.NonResidentCorporationShareIndicator = KBH.Z(489);
							indicators.NonResidentCorporationShareIndicatorSpecified = true;
						}
					}
					if (!t1135.ZF())
					{
						if (t1135.A.StartsWith(KBH.Z(1009)))
						{
							indicators.NonResidentIndebtednessIndicator = KBH.Z(489);
							indicators.NonResidentIndebtednessIndicatorSpecified = true;
						}
					}
					if (!t1135.OF())
					{
						if (t1135.V.StartsWith(KBH.Z(1009)))
						{
							indicators.NonResidentTrustInterestIndicator = KBH.Z(489);
							indicators.NonResidentTrustInterestIndicatorSpecified = true;
						}
					}
					if (!t1135.HF())
					{
						if (t1135.N.StartsWith(KBH.Z(1009)))
						{
							indicators.OtherForeignPropertyIndicator = KBH.Z(489);
							indicators.OtherForeignPropertyIndicatorSpecified = true;
						}
					}
					if (!t1135.SF())
					{
						if (t1135.C.StartsWith(KBH.Z(1009)))
						{
							indicators.ForeignRealPropertyIndicator = KBH.Z(489);
							indicators.ForeignRealPropertyIndicatorSpecified = true;
						}
					}
					if (!t1135.FF())
					{
						if (t1135.D.StartsWith(KBH.Z(1009)))
						{
							indicators.CanadianHeldForeignPropertyIndicator = KBH.Z(489);
							indicators.CanadianHeldForeignPropertyIndicatorSpecified = true;
						}
					}
					// Each total is included only when IMX accepts the field, and TPX converts it.
					// Including either total makes the statement simplified, even when no country
					// qualified.
					if (IMX(t1135.ZX))
					{
						simpleData.AllForeignPropertyDispositionGainLossAmount = TPX(t1135.ZX);
						simplified = true;
					}
					if (IMX(t1135.XX))
					{
						simpleData.AllForeignPropertyIncomeAmount = TPX(t1135.XX);
						simplified = true;
					}
				}
			}

			// full part B
			if (!simplified)
			{
				// Part B also runs when the Part A branch ran but found neither countries nor
				// totals. In that case ForeignPropertyIdentification is replaced, and the Part A
				// object is discarded.
				ForeignPropertyDetailedDataType detailedData = new ForeignPropertyDetailedDataType();
				// The same detailedData object is placed inside either a category-one or a
				// category-two wrapper. Every section below fills detailedData, whichever wrapper
				// holds it.
				if (!t1135.JR())
				{
					if (t1135.R.Equals(KBH.Z(1572)))
					{
						ForeignPropertyCostCategoryOneType categoryOne = new ForeignPropertyCostCategoryOneType();
						categoryOne.Item = detailedData;
						ForeignPropertyIdentificationType propertyId = new ForeignPropertyIdentificationType();
						statement.ForeignPropertyIdentification = propertyId;
						propertyId.Item = categoryOne;
					}  
					else
					{
						ForeignPropertyCostCategoryTwoType categoryTwo = new ForeignPropertyCostCategoryTwoType();
						categoryTwo.ForeignPropertyDetailedData = detailedData;
						ForeignPropertyIdentificationType propertyId = new ForeignPropertyIdentificationType();
						statement.ForeignPropertyIdentification = propertyId;
						propertyId.Item = categoryTwo;
					}
				}  
				else
				{
					ForeignPropertyCostCategoryTwoType categoryTwo = new ForeignPropertyCostCategoryTwoType();
					categoryTwo.ForeignPropertyDetailedData = detailedData;
					ForeignPropertyIdentificationType propertyId = new ForeignPropertyIdentificationType();
					statement.ForeignPropertyIdentification = propertyId;
					propertyId.Item = categoryTwo;
				}
				// Foreign funds
				bool hasCopy = EOX(A.XM.T1135, KBH.Z(1839));
				// The record array is sized as UZX over the main row's fixed slots plus UZX over
				// the attached table. Both calls get hasCopy and a section-specific number. The
				// fill steps below place entries by index into an array of exactly this size.
				int recordCount = UZX(t1135, KBH.Z(1578), hasCopy, 5) + UZX(t1135.PP, A.XM.T1135_AT1, hasCopy, 3);
				if (recordCount != 0)
				{
					ForeignFundsType funds = new ForeignFundsType();
					detailedData.ForeignFunds = funds;
					// Section totals are written only when the section has at least one record. A
					// count of zero leaves the whole section out.
					funds.ForeignFundsTotalHeldYearEndAmount = TPX(t1135.CX);
					funds.ForeignFundsTotalIncomeAmount = TPX(t1135.XP);
					funds.ForeignFundsRecord = new ForeignFundsRecordType[recordCount];
					// The count is reset here and reused as the running insert position.
					recordCount = 0;
					// There are up to four fixed slots. Each is included when EPX accepts its slot
					// number or CPX matches its key. HZX then builds the record from the main row
					// for that key, and the slots keep the order 1 to 4.
					if (EPX(KBH.Z(1578), 1) || CPX(KBH.Z(1578), KBH.Z(489)))
						funds.ForeignFundsRecord[recordCount++] = HZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1578), 2) || CPX(KBH.Z(1578), KBH.Z(492)))
						funds.ForeignFundsRecord[recordCount++] = HZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1578), 3) || CPX(KBH.Z(1578), KBH.Z(495)))
						funds.ForeignFundsRecord[recordCount++] = HZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1578), 4) || CPX(KBH.Z(1578), KBH.Z(1598)))
						funds.ForeignFundsRecord[recordCount++] = HZX(t1135, KBH.Z(1598));
					// Attached table rows are added only when PP equals 1. A row is included only
					// when its V() check is false and its M equals 1, and the row overload of HZX
					// builds it.
					if (t1135.PP == 1)
					{
						foreach (ADO fundRow in A.XM.T1135_AT1.Rows)
						{
							if (!fundRow.V())
							{
								if (fundRow.M == 1)
									funds.ForeignFundsRecord[recordCount++] = HZX(fundRow);
							}
						}
					}
				}  // end if count

				// Non-resident corporation shares
				hasCopy = EOX(A.XM.T1135, KBH.Z(1850));
				// Non-resident shares follow the same count-then-fill pattern. Here the main row
				// and table inputs are 6 and 4, the fill uses its own shareIndex, and BZX builds
				// the records.
				recordCount = UZX(t1135, KBH.Z(1583), hasCopy, 6) + UZX(t1135.UZ, A.XM.T1135_AT2, hasCopy, 4);
				if (recordCount != 0)
				{
					NonResidentCorporationShareType shares = new NonResidentCorporationShareType();
					detailedData.NonResidentCorporationShare = shares;
					shares.NonResidentCorporationShareTotalYearEndCostAmount = TPX(t1135.NP);
					shares.NonResidentCorporationShareTotalIncomeAmount = TPX(t1135.XZ);
					shares.NonResidentCorporationShareTotalDispositionGainLossAmount = TPX(t1135.HZ);
					shares.NonResidentCorporationShareRecord = new NonResidentCorporationShareRecordType[recordCount];
					int shareIndex = 0;
					if (EPX(KBH.Z(1583), 1) || CPX(KBH.Z(1583), KBH.Z(489)))
						shares.NonResidentCorporationShareRecord[shareIndex++] = BZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1583), 2) || CPX(KBH.Z(1583), KBH.Z(492)))
						shares.NonResidentCorporationShareRecord[shareIndex++] = BZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1583), 3) || CPX(KBH.Z(1583), KBH.Z(495)))
						shares.NonResidentCorporationShareRecord[shareIndex++] = BZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1583), 4) || CPX(KBH.Z(1583), KBH.Z(1598)))
						shares.NonResidentCorporationShareRecord[shareIndex++] = BZX(t1135, KBH.Z(1598));
					if (t1135.UZ == 1)
					{
						foreach (YDO shareRow in A.XM.T1135_AT2.Rows)
						{
							if (!shareRow.N())
							{
								if (shareRow.M == 1)
									shares.NonResidentCorporationShareRecord[shareIndex++] = BZX(shareRow);
							}
						}
					}
				} // end if count

				// Non-resident indebtedness
				hasCopy = EOX(A.XM.T1135, KBH.Z(1861));
				// Non-resident indebtedness follows the same pattern, with its own totals and
				// index. OZX builds the records, and only T1135_AT3 rows whose M equals 1 are
				// added, and only when QM equals 1.
				recordCount = UZX(t1135, KBH.Z(1588), hasCopy, 6) + UZX(t1135.QM, A.XM.T1135_AT3, hasCopy, 4);
				if (recordCount != 0)
				{
					NonResidentIndebtednessType indebtedness = new NonResidentIndebtednessType();
					detailedData.NonResidentIndebtedness = indebtedness;
					indebtedness.NonResidentIndebtednessTotalYearEndCostAmount = TPX(t1135.KM);
					indebtedness.NonResidentIndebtednessTotalIncomeAmount = TPX(t1135.BM);
					indebtedness.NonResidentIndebtednessTotalDispositionGainLossAmount = TPX(t1135.FM);
					indebtedness.NonResidentIndebtednessRecord = new NonResidentIndebtednessRecordType[recordCount];
					int debtIndex = 0;
					if (EPX(KBH.Z(1588), 1) || CPX(KBH.Z(1588), KBH.Z(489)))
						indebtedness.NonResidentIndebtednessRecord[debtIndex++] = OZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1588), 2) || CPX(KBH.Z(1588), KBH.Z(492)))
						indebtedness.NonResidentIndebtednessRecord[debtIndex++] = OZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1588), 3) || CPX(KBH.Z(1588), KBH.Z(495)))
						indebtedness.NonResidentIndebtednessRecord[debtIndex++] = OZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1588), 4) || CPX(KBH.Z(1588), KBH.Z(1598)))
						indebtedness.NonResidentIndebtednessRecord[debtIndex++] = OZX(t1135, KBH.Z(1598));
					if (t1135.QM == 1)
					{
						foreach (VDO debtRow in A.XM.T1135_AT3.Rows)
						{
							if (!debtRow.N())
							{
								if (debtRow.M == 1)
									indebtedness.NonResidentIndebtednessRecord[debtIndex++] = OZX(debtRow);
							}
						}
					}
				} // end if count

				// Non-resident trust interest
				hasCopy = EOX(A.XM.T1135, KBH.Z(1872));
				// Trust interests are counted with 7 and 5. This section carries four totals,
				// including a separate capital received amount, and MZX builds the records.
				recordCount = UZX(t1135, KBH.Z(1593), hasCopy, 7) + UZX(t1135.NO, A.XM.T1135_AT4, hasCopy, 5);
				if (recordCount != 0)
				{
					NonResidentTrustInterestType trusts = new NonResidentTrustInterestType();
					detailedData.NonResidentTrustInterest = trusts;
					trusts.NonResidentTrustInterestTotalYearEndCostAmount = TPX(t1135.MO);
					trusts.NonResidentTrustInterestTotalIncomeReceivedAmount = TPX(t1135.SO);
					trusts.NonResidentTrustInterestTotalCapitalReceivedAmount = TPX(t1135.IO);
					trusts.NonResidentTrustInterestTotalDispositionGainLossAmount = TPX(t1135.JO);
					trusts.NonResidentTrustInterestRecord = new NonResidentTrustInterestRecordType[recordCount];
					int trustIndex = 0;
					if (EPX(KBH.Z(1593), 1) || CPX(KBH.Z(1593), KBH.Z(489)))
						trusts.NonResidentTrustInterestRecord[trustIndex++] = MZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1593), 2) || CPX(KBH.Z(1593), KBH.Z(492)))
						trusts.NonResidentTrustInterestRecord[trustIndex++] = MZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1593), 3) || CPX(KBH.Z(1593), KBH.Z(495)))
						trusts.NonResidentTrustInterestRecord[trustIndex++] = MZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1593), 4) || CPX(KBH.Z(1593), KBH.Z(1598)))
						trusts.NonResidentTrustInterestRecord[trustIndex++] = MZX(t1135, KBH.Z(1598));
					if (t1135.NO == 1)
					{
						foreach (JDO trustRow in A.XM.T1135_AT4.Rows)
						{
							if (!trustRow.C())
							{
								if (trustRow.M == 1)
									trusts.NonResidentTrustInterestRecord[trustIndex++] = MZX(trustRow);
							}
						}
					}
				} // end if count

				// Foreign real property
				hasCopy = EOX(A.XM.T1135, KBH.Z(1883));
				// Foreign real property follows the same layout. ZZX builds the records, and
				// T1135_AT5 rows are added only when PH equals 1.
				recordCount = UZX(t1135, KBH.Z(1601), hasCopy, 6) + UZX(t1135.PH, A.XM.T1135_AT5, hasCopy, 4);
				if (recordCount != 0)
				{
					ForeignRealPropertyType realProperty = new ForeignRealPropertyType();
					detailedData.ForeignRealProperty = realProperty;
					realProperty.ForeignRealPropertyTotalYearEndCostAmount = TPX(t1135.IB);
					realProperty.ForeignRealPropertyTotalIncomeAmount = TPX(t1135.CB);
					realProperty.ForeignRealPropertyTotalDispositionGainLossAmount = TPX(t1135.XH);
					realProperty.ForeignRealPropertyRecord = new ForeignRealPropertyRecordType[recordCount];
					int realIndex = 0;
					if (EPX(KBH.Z(1601), 1) || CPX(KBH.Z(1601), KBH.Z(489)))
						realProperty.ForeignRealPropertyRecord[realIndex++] = ZZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1601), 2) || CPX(KBH.Z(1601), KBH.Z(492)))
						realProperty.ForeignRealPropertyRecord[realIndex++] = ZZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1601), 3) || CPX(KBH.Z(1601), KBH.Z(495)))
						realProperty.ForeignRealPropertyRecord[realIndex++] = ZZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1601), 4) || CPX(KBH.Z(1601), KBH.Z(1598)))
						realProperty.ForeignRealPropertyRecord[realIndex++] = ZZX(t1135, KBH.Z(1598));
					if (t1135.PH == 1)
					{
						foreach (NDO realRow in A.XM.T1135_AT5.Rows)
						{
							if (!realRow.N())
							{
								if (realRow.M == 1)
									realProperty.ForeignRealPropertyRecord[realIndex++] = ZZX(realRow);
							}
						}
					}
				} // end if count

				// Other foreign property
				hasCopy = EOX(A.XM.T1135, KBH.Z(1894));
				// Other foreign property follows the same layout. PZX builds the records, and rows
				// are gated by BU equal to 1.
				recordCount = UZX(t1135, KBH.Z(1609), hasCopy, 6) + UZX(t1135.BU, A.XM.T1135_AT6, hasCopy, 4);
				if (recordCount != 0)
				{
					OtherForeignPropertyType otherProperty = new OtherForeignPropertyType();
					detailedData.OtherForeignProperty = otherProperty;
					otherProperty.OtherForeignPropertyTotalYearEndCostAmount = TPX(t1135.NH);
					otherProperty.OtherForeignPropertyTotalIncomeAmount = TPX(t1135.KU);
					otherProperty.OtherForeignPropertyTotalDispositionGainLossAmount = TPX(t1135.OU);
					otherProperty.OtherForeignPropertyRecord = new OtherForeignPropertyRecordType[recordCount];
					int otherIndex = 0;
					if (EPX(KBH.Z(1609), 1) || CPX(KBH.Z(1609), KBH.Z(489)))
						otherProperty.OtherForeignPropertyRecord[otherIndex++] = PZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1609), 2) || CPX(KBH.Z(1609), KBH.Z(492)))
						otherProperty.OtherForeignPropertyRecord[otherIndex++] = PZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1609), 3) || CPX(KBH.Z(1609), KBH.Z(495)))
						otherProperty.OtherForeignPropertyRecord[otherIndex++] = PZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1609), 4) || CPX(KBH.Z(1609), KBH.Z(1598)))
						otherProperty.OtherForeignPropertyRecord[otherIndex++] = PZX(t1135, KBH.Z(1598));
					if (t1135.BU == 1)
					{
						foreach (CDO otherRow in A.XM.T1135_AT6.Rows)
						{
							if (!otherRow.N())
							{
								if (otherRow.M == 1)
									otherProperty.OtherForeignPropertyRecord[otherIndex++] = PZX(otherRow);
							}
						}
					}
				} // end if count

				// Canadian held foreign property
				hasCopy = EOX(A.XM.T1135, KBH.Z(1905));
				// For Canadian-held property, the year-end total is a fair market value amount
				// rather than a cost amount. XZX builds the records, and rows are gated by QS
				// equal to 1.
				recordCount = UZX(t1135, KBH.Z(1617), hasCopy, 6) + UZX(t1135.QS, A.XM.T1135_AT7, hasCopy, 4);
				if (recordCount != 0)
				{
					CanadianHeldForeignPropertyType heldProperty = new CanadianHeldForeignPropertyType();
					detailedData.CanadianHeldForeignProperty = heldProperty;
					heldProperty.CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount = TPX(t1135.KS);
					heldProperty.CanadianHeldForeignPropertyTotalIncomeAmount = TPX(t1135.OS);
					heldProperty.CanadianHeldForeignPropertyTotalDispositionGainLossAmount = TPX(t1135.FS);
					heldProperty.CanadianHeldForeignPropertyRecord = new CanadianHeldForeignPropertyRecordType[recordCount];
					int heldIndex = 0;
					if (EPX(KBH.Z(1617), 1) || CPX(KBH.Z(1617), KBH.Z(489)))
						heldProperty.CanadianHeldForeignPropertyRecord[heldIndex++] = XZX(t1135, KBH.Z(489));
					if (EPX(KBH.Z(1617), 2) || CPX(KBH.Z(1617), KBH.Z(492)))
						heldProperty.CanadianHeldForeignPropertyRecord[heldIndex++] = XZX(t1135, KBH.Z(492));
					if (EPX(KBH.Z(1617), 3) || CPX(KBH.Z(1617), KBH.Z(495)))
						heldProperty.CanadianHeldForeignPropertyRecord[heldIndex++] = XZX(t1135, KBH.Z(495));
					if (EPX(KBH.Z(1617), 4) || CPX(KBH.Z(1617), KBH.Z(1598)))
						heldProperty.CanadianHeldForeignPropertyRecord[heldIndex++] = XZX(t1135, KBH.Z(1598));
					if (t1135.QS == 1)
					{
						foreach (DDO heldRow in A.XM.T1135_AT7.Rows)
						{
							if (!heldRow.N())
							{
								if (heldRow.M == 1)
									heldProperty.CanadianHeldForeignPropertyRecord[heldIndex++] = XZX(heldRow);
							}
						}
					}
				} // end if count

			} // end if full

			////////////////////////////////////
			// Certify
			////////////////////////////////////
			CertificationDetailType certInfo = new CertificationDetailType();
			// The certification block is attached whether or not Part A or Part B produced
			// anything.
			statement.CertificationDetail = certInfo;
			if (!t1135.EZX())
			{
				// The date is converted by LHX only when CS is exactly eight characters long. Any
				// other length leaves the date out.
				if (t1135.CS.Length == 8)
				{
					certInfo.CertificationDate = LHX(t1135.CS);
					certInfo.CertificationDateSpecified = true;
				}
			}
			// The certifier name reuses the taxpayer's family name KX.M and the given name built
			// earlier, not fields of the T1135 row.
			CertifierNameType certInfoData = new CertifierNameType(); // Certifier Name
			certInfo.CertifierName = certInfoData;
			CompleteIndividualNameType certInfoDataName = new CompleteIndividualNameType(); // Individual person Name
			certInfoData.TaxpayerName = certInfoDataName;
			FamilyName1 certLastSection = new FamilyName1();
			certInfoDataName.FamilyName = certLastSection;
			certLastSection.Value = KX.M;
			GivenName1 certFirstSection = new GivenName1();
			certInfoDataName.GivenName = certFirstSection;
			certFirstSection.Value = givenName;
			// Preparer name
			if (!t1135.UZX())
			{
				// A preparer name element is created only for non-empty text. Otherwise
				// PreparerName stays unset.
				if (t1135.WS.Length > 0)
				{
					NameDescription certPrName = new NameDescription();
					certInfo.PreparerName = certPrName;
					certPrName.Value = t1135.WS;
				}
			}
			// Certifier phone number
			if (!t1135.CZX())
			{
				if (t1135.JS.Length > 0)
				{
					// Five separator strings are stripped out. If at least ten characters remain,
					// a separator is inserted at index 3 and then at index 7. Index 7 accounts for
					// the first insertion, so with a one-character separator ten digits become
					// groups of 3, 3 and 4.
					string certifierPhone = t1135.JS;
					certifierPhone = certifierPhone.Replace(KBH.Z(1916), "");
					certifierPhone = certifierPhone.Replace(KBH.Z(1919), "");
					certifierPhone = certifierPhone.Replace(KBH.Z(327), "");
					certifierPhone = certifierPhone.Replace(KBH.Z(1922), "");
					certifierPhone = certifierPhone.Replace(KBH.Z(224), "");
					// A number shorter than ten characters after stripping is dropped silently and
					// not written.
					if (certifierPhone.Length >= 10)
					{
						certifierPhone = certifierPhone.Insert(3, KBH.Z(327));
						certifierPhone = certifierPhone.Insert(7, KBH.Z(327));
						certInfo.CertifierPhoneNumber = certifierPhone; 
					}
				}
			}
			// Preparer address
			string preparerAddress = "";
			// The address text is IS followed by a separator and GS. When only GS is present, the
			// text begins with that separator.
			if (!t1135.RZX())
			{
				if (t1135.IS.Length > 0)
				{
					preparerAddress += t1135.IS;
				}
			}
			if (!t1135.QZX())
			{
				if (t1135.GS.Length > 0)
				{
					preparerAddress += KBH.Z(224) + t1135.GS;
				}
			}
			// The postal code is nested inside this check, so a postal code entered without any
			// address text is not written.
			if (preparerAddress.Length > 0)
			{
				PreparerAddressType prAdd = new PreparerAddressType();
				certInfo.PreparerAddress = prAdd;
				NameDescription prAddGlobal = new NameDescription();
				prAdd.GlobalAddress = prAddGlobal;
				prAddGlobal.Value = preparerAddress;
				// Postal code
				if (!t1135.IZX())
				{
					if (t1135.LS.Length > 0)
					{
						string postalCode = t1135.LS;
						// The postal code has the same separator string removed that joined the
						// address parts above.
						postalCode = postalCode.Replace(KBH.Z(224), "");
						if (postalCode.Length > 0)
						{
							prAdd.GlobalPostalZipCode = postalCode;
						}
					}
				}
			}
			// Preparer phone number
			if (!t1135.LZX())
			{
				if (t1135.AS.Length > 0)
				{
					// The preparer phone is stripped exactly like the certifier phone but not
					// regrouped. It is written only when at least ten characters remain.
					string preparerPhone = t1135.AS;
					preparerPhone = preparerPhone.Replace(KBH.Z(1916), "");
					preparerPhone = preparerPhone.Replace(KBH.Z(1919), "");
					preparerPhone = preparerPhone.Replace(KBH.Z(327), "");
					preparerPhone = preparerPhone.Replace(KBH.Z(1922), "");
					preparerPhone = preparerPhone.Replace(KBH.Z(224), "");
					if (preparerPhone.Length >= 10)
						certInfo.PreparerPhoneNumber = preparerPhone;
				}
			}

			try
			{
				// The encoding is looked up by name with Encoding.GetEncoding and passed to KZX
				// for serialization. JHX of the result goes to MD before the same text is
				// returned.
				string encodingName = KBH.Z(1925);
				string result = KZX(statement, System.Text.Encoding.GetEncoding(encodingName));
				MD(JHX(result));
				return result;
			}
			catch (Exception Ex)
			{
				// Any failure in serialization or in MD is rethrown as a plain Exception carrying
				// a prefix plus the original message. The original exception is not attached as an
				// inner exception.
				throw new Exception(KBH.Z(1936) + Ex.Message);
			}
		}
	}
}
