/*
 * RT builds one foreign income verification statement object from row N of Z.PA.T1135, from values
 * read through IY and from the attachment tables T1135_AT1 to T1135_AT7, and returns it as a
 * string. It fills the header, the taxpayer identity and address, and the taxation year first. It
 * then tries a simplified property block, and falls back to a detailed block with up to seven
 * sections when the simplified block ends up with nothing in it. Certification and preparer
 * details come last. The finished object goes to YFY with a named encoding, and that string result
 * is also passed through JLY to XT before it is returned.
 */
using System;
using System.Text;
using ZenleRex.TaxEngine2019;
using T1135XML = ZenleRex.TaxEngine2019.T1135XML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class YYA: NFL
	{
		/// <summary>
		/// Returns the text that YFY produces from the assembled statement; any exception raised
		/// during that step comes back as a plain Exception carrying a message prefix.
		/// </summary>
		public string RT()
		{
			// The 'as' cast yields null if row N is not an XTV, and the first use of t1135 then
			// throws a NullReferenceException outside the try block.
			XTV t1135 = Z.PA.T1135.Rows[N] as XTV;
			_ = YAL.K;
			// The software ID is picked by later checks overriding earlier ones: the JVL.V(1737)
			// default, then JVL.V(1746) when W is set, then JVL.V(1755) whenever YAL.UY differs
			// from MHV.Z, even if W was also set.
			string text = JVL.V(1737);
			if (W)
			{
				text = JVL.V(1746);
			}
			if (YAL.UY != MHV.Z)
			{
				text = JVL.V(1755);
			}
			// sinValue is an int, so its text has no leading zeros.
			int sinValue = IY.A;
			string text2 = sinValue.ToString();
			// Only an eight-character value that starts with one of the two checked strings gets
			// the JVL.V(208) prefix; values of any other length go into the identification field
			// unchanged.
			if (text2.Length == 8 && (text2.StartsWith(JVL.V(489)) || text2.StartsWith(JVL.V(495))))
			{
				text2 = JVL.V(208) + text2;
			}
			DateTime now = DateTime.Now;
			string text3 = now.ToString(JVL.V(1764));
			now = DateTime.Now;
			string text4 = now.ToString(JVL.V(436));
			// Each optional value set on this object is paired with its matching Specified flag
			// set to true, so that the value counts as present.
			T1135XML.ForeignIncomeVerificationStatementType foreignIncomeVerificationStatementType = new T1135XML.ForeignIncomeVerificationStatementType();
			foreignIncomeVerificationStatementType.SoftwareID = text;
			foreignIncomeVerificationStatementType.SoftwareRevisionDate = JVL.V(1785);
			foreignIncomeVerificationStatementType.SoftwareRevisionDateSpecified = true;
			// Both branches set AmendedReturnIndicatorSpecified, so the indicator is always
			// emitted. JVL.V(208) is chosen when RS() is true or when W does not equal JVL.V(513);
			// otherwise JVL.V(489) is used.
			if (t1135.RS() || !t1135.W.Equals(JVL.V(513)))
			{
				foreignIncomeVerificationStatementType.AmendedReturnIndicator = JVL.V(208);
				foreignIncomeVerificationStatementType.AmendedReturnIndicatorSpecified = true;
			}
			else
			{
				foreignIncomeVerificationStatementType.AmendedReturnIndicator = JVL.V(489);
				foreignIncomeVerificationStatementType.AmendedReturnIndicatorSpecified = true;
			}
			foreignIncomeVerificationStatementType.TaxpayerIdentification = new T1135XML.TaxpayerIdentificationType();
			T1135XML.IndividualTaxpayerType individualTaxpayerType = new T1135XML.IndividualTaxpayerType();
			foreignIncomeVerificationStatementType.TaxpayerIdentification.Item = individualTaxpayerType;
			individualTaxpayerType.TaxpayerName = new T1135XML.CompleteIndividualNameType();
			individualTaxpayerType.TaxpayerName.GivenName = new T1135XML.GivenName1();
			// text5 is the given name with IY.K appended after a JVL.V(224) separator. It is
			// reused later as the certifier's given name, so both name blocks stay identical.
			string text5 = IY.V;
			// IY.K is appended only when GF() is false and IY.K is non-empty, which avoids a
			// trailing separator.
			if (!IY.GF() && IY.K.Length != 0)
			{
				text5 = text5 + JVL.V(224) + IY.K;
			}
			individualTaxpayerType.TaxpayerName.GivenName.Value = text5;
			individualTaxpayerType.TaxpayerName.FamilyName = new T1135XML.FamilyName1();
			individualTaxpayerType.TaxpayerName.FamilyName.Value = IY.W;
			individualTaxpayerType.SocialInsuranceNumber = text2;
			// Item1 is chosen when WVY is set, or when FL() is false and IY.FC equals JVL.V(775);
			// every other case gets Item2. The Specified flag below is set either way.
			if (WVY || (!IY.FL() && IY.FC.Equals(JVL.V(775))))
			{
				individualTaxpayerType.IndividualSelfEmploymentCode = T1135XML.IndividualSelfEmploymentCode.Item1;
			}
			else
			{
				individualTaxpayerType.IndividualSelfEmploymentCode = T1135XML.IndividualSelfEmploymentCode.Item2;
			}
			individualTaxpayerType.IndividualSelfEmploymentCodeSpecified = true;
			foreignIncomeVerificationStatementType.TaxpayerAddress = new T1135XML.TaxpayerAddressType();
			foreignIncomeVerificationStatementType.TaxpayerAddress.AddressStreetText = new T1135XML.AddressStreetText();
			foreignIncomeVerificationStatementType.TaxpayerAddress.AddressStreetText.Value = DFY;
			foreignIncomeVerificationStatementType.TaxpayerAddress.GlobalPostalZipCode = IY.YY;
			foreignIncomeVerificationStatementType.TaxpayerAddress.GlobalProvinceTerritoryStateCode = IY.IY;
			foreignIncomeVerificationStatementType.TaxpayerAddress.AddressMunicipalityName = new T1135XML.AddressMunicipalityName();
			foreignIncomeVerificationStatementType.TaxpayerAddress.AddressMunicipalityName.Value = IY.O;
			foreignIncomeVerificationStatementType.TaxpayerAddress.CountryCode = JVL.V(1806);
			foreignIncomeVerificationStatementType.TaxationYearData = new T1135XML.TaxationYearDataType();
			// Both year bounds are XAL.V with a fixed suffix appended, so their format depends
			// entirely on XAL.V.
			foreignIncomeVerificationStatementType.TaxationYearData.TaxationYearStartDate = XAL.V + JVL.V(1813);
			foreignIncomeVerificationStatementType.TaxationYearData.TaxationYearEndDate = XAL.V + JVL.V(1826);
			// flag records whether the simplified block received any country code or amount. If it
			// stays false, the detailed block below replaces ForeignPropertyIdentification.
			bool flag = false;
			// The simplified block is attempted only when YQ() is false and Q equals JVL.V(1572).
			// The same test decides later between cost category one and cost category two for the
			// detailed block.
			if (!t1135.YQ() && t1135.Q.Equals(JVL.V(1572)))
			{
				T1135XML.ForeignPropertySimplifiedDataType foreignPropertySimplifiedDataType = new T1135XML.ForeignPropertySimplifiedDataType();
				T1135XML.ForeignPropertyCostCategoryOneType foreignPropertyCostCategoryOneType = new T1135XML.ForeignPropertyCostCategoryOneType();
				foreignPropertyCostCategoryOneType.Item = foreignPropertySimplifiedDataType;
				foreignIncomeVerificationStatementType.ForeignPropertyIdentification = new T1135XML.ForeignPropertyIdentificationType();
				foreignIncomeVerificationStatementType.ForeignPropertyIdentification.Item = foreignPropertyCostCategoryOneType;
				// The country codes are handled in two passes: the first counts the qualifying
				// codes to size the array, and the second fills it. Both passes must use the same
				// three conditions, or a slot is left null or an index runs past the end.
				int num = 0;
				// Only codes exactly three characters long qualify. For example, if T and IY have
				// length 3 and O is empty, num becomes 2 and the array holds T then IY.
				if (!t1135.DQ() && t1135.T.Length == 3)
				{
					num++;
				}
				if (!t1135.MQ() && t1135.O.Length == 3)
				{
					num++;
				}
				if (!t1135.HQ() && t1135.IY.Length == 3)
				{
					num++;
				}
				flag = num > 0;
				foreignPropertySimplifiedDataType.ForeignPropertyCountryCodes = new string[num];
				// num is reset to serve as the write index for the second pass.
				num = 0;
				if (!t1135.DQ() && t1135.T.Length == 3)
				{
					foreignPropertySimplifiedDataType.ForeignPropertyCountryCodes[num] = t1135.T;
					num++;
				}
				if (!t1135.MQ() && t1135.O.Length == 3)
				{
					foreignPropertySimplifiedDataType.ForeignPropertyCountryCodes[num] = t1135.O;
					num++;
				}
				if (!t1135.HQ() && t1135.IY.Length == 3)
				{
					// The third code is the last write, so num is not advanced here.
					foreignPropertySimplifiedDataType.ForeignPropertyCountryCodes[num] = t1135.IY;
				}
				// The indicators do not change flag. A simplified block that has indicators but no
				// country codes or amounts is therefore discarded when the detailed block is
				// built.
				foreignPropertySimplifiedDataType.ForeignPropertyIndicator = new T1135XML.ForeignPropertyIndicatorType();
				// Each of the seven indicators is set to JVL.V(489) only when its source field
				// starts with JVL.V(1009). Indicators that do not match are left unset, with their
				// Specified flag false.
				if (!t1135.VQ() && t1135.U.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.ForeignFundsIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.ForeignFundsIndicatorSpecified = true;
				}
				if (!t1135.LQ() && t1135.R.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.NonResidentCorporationShareIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.NonResidentCorporationShareIndicatorSpecified = true;
				}
				if (!t1135.SQ() && t1135.Z.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.NonResidentIndebtednessIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.NonResidentIndebtednessIndicatorSpecified = true;
				}
				if (!t1135.BQ() && t1135.N.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.NonResidentTrustInterestIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.NonResidentTrustInterestIndicatorSpecified = true;
				}
				if (!t1135.XQ() && t1135.E.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.OtherForeignPropertyIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.OtherForeignPropertyIndicatorSpecified = true;
				}
				if (!t1135.ZQ() && t1135.D.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.ForeignRealPropertyIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.ForeignRealPropertyIndicatorSpecified = true;
				}
				if (!t1135.GQ() && t1135.M.StartsWith(JVL.V(1009)))
				{
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicator = JVL.V(489);
					foreignPropertySimplifiedDataType.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicatorSpecified = true;
				}
				// The two amounts are added only when RAY accepts the field. IFY then converts the
				// field to the schema amount, and either amount alone is enough to keep the
				// simplified block.
				if (RAY(t1135.FY))
				{
					foreignPropertySimplifiedDataType.AllForeignPropertyDispositionGainLossAmount = IFY(t1135.FY);
					flag = true;
				}
				if (RAY(t1135.YY))
				{
					foreignPropertySimplifiedDataType.AllForeignPropertyIncomeAmount = IFY(t1135.YY);
					flag = true;
				}
			}
			if (!flag)
			{
				// The detailed object is created and attached before any section is filled. The
				// sections below mutate it in place through this reference.
				T1135XML.ForeignPropertyDetailedDataType foreignPropertyDetailedDataType = new T1135XML.ForeignPropertyDetailedDataType();
				if (!t1135.YQ() && t1135.Q.Equals(JVL.V(1572)))
				{
					T1135XML.ForeignPropertyCostCategoryOneType foreignPropertyCostCategoryOneType2 = new T1135XML.ForeignPropertyCostCategoryOneType();
					foreignPropertyCostCategoryOneType2.Item = foreignPropertyDetailedDataType;
					foreignIncomeVerificationStatementType.ForeignPropertyIdentification = new T1135XML.ForeignPropertyIdentificationType();
					foreignIncomeVerificationStatementType.ForeignPropertyIdentification.Item = foreignPropertyCostCategoryOneType2;
				}
				else
				{
					T1135XML.ForeignPropertyCostCategoryTwoType foreignPropertyCostCategoryTwoType = new T1135XML.ForeignPropertyCostCategoryTwoType();
					foreignPropertyCostCategoryTwoType.ForeignPropertyDetailedData = foreignPropertyDetailedDataType;
					foreignIncomeVerificationStatementType.ForeignPropertyIdentification = new T1135XML.ForeignPropertyIdentificationType();
					foreignIncomeVerificationStatementType.ForeignPropertyIdentification.Item = foreignPropertyCostCategoryTwoType;
				}
				// Each of the seven sections follows the same pattern. OVY gives flag2, and two
				// KFY results are summed to size the record array: one for the main row with a
				// section key, and one for a count field with an attachment table. A section is
				// created only when the sum is nonzero.
				bool flag2 = OVY(Z.PA.T1135, JVL.V(1839));
				// The sum must equal the number of records written below. Fewer writes leave
				// trailing nulls, and more writes throw an IndexOutOfRangeException. For example,
				// KFY results of 2 and 1 give three slots: two come from passing numbered entries
				// and one from a qualifying attachment row.
				int num2 = KFY(t1135, JVL.V(1578), flag2, 5) + KFY(t1135.FC, Z.PA.T1135_AT1, flag2, 3);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.ForeignFunds = new T1135XML.ForeignFundsType();
					foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsTotalHeldYearEndAmount = IFY(t1135.MY);
					foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsTotalIncomeAmount = IFY(t1135.CC);
					// num3 is the next free index. It advances only when a record is actually
					// written, so the records are packed in order with no gaps between them.
					foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsRecord = new T1135XML.ForeignFundsRecordType[num2];
					int num3 = 0;
					// Each of the four numbered entries is included when either OCY matches its
					// position (1 to 4) or TCY matches its slot string. PFY then builds the record
					// from the main row for that slot string.
					if (OCY(JVL.V(1578), 1) || TCY(JVL.V(1578), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsRecord[num3++] = PFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1578), 2) || TCY(JVL.V(1578), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsRecord[num3++] = PFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1578), 3) || TCY(JVL.V(1578), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsRecord[num3++] = PFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1578), 4) || TCY(JVL.V(1578), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsRecord[num3++] = PFY(t1135, JVL.V(1598));
					}
					// Attachment rows are added only when the count field FC equals exactly 1.
					// Within the table, a row qualifies only when N() is false and its W equals 1,
					// and each qualifying row becomes one record through the row overload of PFY.
					if (t1135.FC == 1)
					{
						foreach (RTV row in Z.PA.T1135_AT1.Rows)
						{
							if (!row.N() && row.W == 1)
							{
								foreignPropertyDetailedDataType.ForeignFunds.ForeignFundsRecord[num3++] = PFY(row);
							}
						}
					}
				}
				// The non-resident corporation share section uses key JVL.V(1583), count field BF
				// and table T1135_AT2. Its year-end cost, income and gain-or-loss totals come from
				// IF, VF and QF.
				flag2 = OVY(Z.PA.T1135, JVL.V(1850));
				num2 = KFY(t1135, JVL.V(1583), flag2, 6) + KFY(t1135.BF, Z.PA.T1135_AT2, flag2, 4);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.NonResidentCorporationShare = new T1135XML.NonResidentCorporationShareType();
					foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareTotalYearEndCostAmount = IFY(t1135.IF);
					foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareTotalIncomeAmount = IFY(t1135.VF);
					foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareTotalDispositionGainLossAmount = IFY(t1135.QF);
					foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareRecord = new T1135XML.NonResidentCorporationShareRecordType[num2];
					int num4 = 0;
					// The numbered entries are tested in order 1 to 4, so the array order follows
					// the slot order and then the table row order.
					if (OCY(JVL.V(1583), 1) || TCY(JVL.V(1583), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareRecord[num4++] = LFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1583), 2) || TCY(JVL.V(1583), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareRecord[num4++] = LFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1583), 3) || TCY(JVL.V(1583), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareRecord[num4++] = LFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1583), 4) || TCY(JVL.V(1583), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareRecord[num4++] = LFY(t1135, JVL.V(1598));
					}
					if (t1135.BF == 1)
					{
						foreach (ZTV row2 in Z.PA.T1135_AT2.Rows)
						{
							if (!row2.E() && row2.W == 1)
							{
								foreignPropertyDetailedDataType.NonResidentCorporationShare.NonResidentCorporationShareRecord[num4++] = LFY(row2);
							}
						}
					}
				}
				// The indebtedness section follows the same count-then-fill rule. It uses key
				// JVL.V(1588), count field DA, table T1135_AT3, and the totals WA, XA and EA.
				flag2 = OVY(Z.PA.T1135, JVL.V(1861));
				num2 = KFY(t1135, JVL.V(1588), flag2, 6) + KFY(t1135.DA, Z.PA.T1135_AT3, flag2, 4);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.NonResidentIndebtedness = new T1135XML.NonResidentIndebtednessType();
					foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessTotalYearEndCostAmount = IFY(t1135.WA);
					foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessTotalIncomeAmount = IFY(t1135.XA);
					foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessTotalDispositionGainLossAmount = IFY(t1135.EA);
					foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessRecord = new T1135XML.NonResidentIndebtednessRecordType[num2];
					int num5 = 0;
					if (OCY(JVL.V(1588), 1) || TCY(JVL.V(1588), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessRecord[num5++] = WFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1588), 2) || TCY(JVL.V(1588), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessRecord[num5++] = WFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1588), 3) || TCY(JVL.V(1588), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessRecord[num5++] = WFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1588), 4) || TCY(JVL.V(1588), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessRecord[num5++] = WFY(t1135, JVL.V(1598));
					}
					// Rows from T1135_AT3 qualify on E() being false and W equal to 1, and each
					// becomes one record through the row overload of WFY.
					if (t1135.DA == 1)
					{
						foreach (NTV row3 in Z.PA.T1135_AT3.Rows)
						{
							if (!row3.E() && row3.W == 1)
							{
								foreignPropertyDetailedDataType.NonResidentIndebtedness.NonResidentIndebtednessRecord[num5++] = WFY(row3);
							}
						}
					}
				}
				// The trust interest section has four totals instead of three: year-end cost,
				// income received, capital received, and gain or loss. It passes 7 and 5 to KFY,
				// where the other sections pass 6 and 4 (or 5 and 3 for foreign funds).
				flag2 = OVY(Z.PA.T1135, JVL.V(1872));
				num2 = KFY(t1135, JVL.V(1593), flag2, 7) + KFY(t1135.AW, Z.PA.T1135_AT4, flag2, 5);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.NonResidentTrustInterest = new T1135XML.NonResidentTrustInterestType();
					foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestTotalYearEndCostAmount = IFY(t1135.XV);
					foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestTotalIncomeReceivedAmount = IFY(t1135.EV);
					foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestTotalCapitalReceivedAmount = IFY(t1135.HV);
					foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestTotalDispositionGainLossAmount = IFY(t1135.FW);
					foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestRecord = new T1135XML.NonResidentTrustInterestRecordType[num2];
					int num6 = 0;
					if (OCY(JVL.V(1593), 1) || TCY(JVL.V(1593), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestRecord[num6++] = VFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1593), 2) || TCY(JVL.V(1593), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestRecord[num6++] = VFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1593), 3) || TCY(JVL.V(1593), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestRecord[num6++] = VFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1593), 4) || TCY(JVL.V(1593), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestRecord[num6++] = VFY(t1135, JVL.V(1598));
					}
					// The AT4 rows are filtered on D() rather than E().
					if (t1135.AW == 1)
					{
						foreach (GTV row4 in Z.PA.T1135_AT4.Rows)
						{
							if (!row4.D() && row4.W == 1)
							{
								foreignPropertyDetailedDataType.NonResidentTrustInterest.NonResidentTrustInterestRecord[num6++] = VFY(row4);
							}
						}
					}
				}
				// The real property section uses key JVL.V(1601), count field SL, table T1135_AT5,
				// and the totals MW, YL and KL.
				flag2 = OVY(Z.PA.T1135, JVL.V(1883));
				num2 = KFY(t1135, JVL.V(1601), flag2, 6) + KFY(t1135.SL, Z.PA.T1135_AT5, flag2, 4);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.ForeignRealProperty = new T1135XML.ForeignRealPropertyType();
					foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyTotalYearEndCostAmount = IFY(t1135.MW);
					foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyTotalIncomeAmount = IFY(t1135.YL);
					foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyTotalDispositionGainLossAmount = IFY(t1135.KL);
					foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyRecord = new T1135XML.ForeignRealPropertyRecordType[num2];
					int num7 = 0;
					if (OCY(JVL.V(1601), 1) || TCY(JVL.V(1601), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyRecord[num7++] = AFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1601), 2) || TCY(JVL.V(1601), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyRecord[num7++] = AFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1601), 3) || TCY(JVL.V(1601), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyRecord[num7++] = AFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1601), 4) || TCY(JVL.V(1601), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyRecord[num7++] = AFY(t1135, JVL.V(1598));
					}
					if (t1135.SL == 1)
					{
						foreach (ETV row5 in Z.PA.T1135_AT5.Rows)
						{
							if (!row5.E() && row5.W == 1)
							{
								foreignPropertyDetailedDataType.ForeignRealProperty.ForeignRealPropertyRecord[num7++] = AFY(row5);
							}
						}
					}
				}
				// The other foreign property section uses key JVL.V(1609), count field ZP, table
				// T1135_AT6, and the totals AP, KP and RP.
				flag2 = OVY(Z.PA.T1135, JVL.V(1894));
				num2 = KFY(t1135, JVL.V(1609), flag2, 6) + KFY(t1135.ZP, Z.PA.T1135_AT6, flag2, 4);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.OtherForeignProperty = new T1135XML.OtherForeignPropertyType();
					foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyTotalYearEndCostAmount = IFY(t1135.AP);
					foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyTotalIncomeAmount = IFY(t1135.KP);
					foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyTotalDispositionGainLossAmount = IFY(t1135.RP);
					foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyRecord = new T1135XML.OtherForeignPropertyRecordType[num2];
					int num8 = 0;
					if (OCY(JVL.V(1609), 1) || TCY(JVL.V(1609), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyRecord[num8++] = FFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1609), 2) || TCY(JVL.V(1609), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyRecord[num8++] = FFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1609), 3) || TCY(JVL.V(1609), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyRecord[num8++] = FFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1609), 4) || TCY(JVL.V(1609), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyRecord[num8++] = FFY(t1135, JVL.V(1598));
					}
					if (t1135.ZP == 1)
					{
						foreach (DTV row6 in Z.PA.T1135_AT6.Rows)
						{
							if (!row6.E() && row6.W == 1)
							{
								foreignPropertyDetailedDataType.OtherForeignProperty.OtherForeignPropertyRecord[num8++] = FFY(row6);
							}
						}
					}
				}
				// The Canadian-held section reports a year-end fair market value total (KK) where
				// the other sections report a cost total. Its records come from CFY, and its rows
				// come from T1135_AT7.
				flag2 = OVY(Z.PA.T1135, JVL.V(1905));
				num2 = KFY(t1135, JVL.V(1617), flag2, 6) + KFY(t1135.JK, Z.PA.T1135_AT7, flag2, 4);
				if (num2 != 0)
				{
					foreignPropertyDetailedDataType.CanadianHeldForeignProperty = new T1135XML.CanadianHeldForeignPropertyType();
					foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount = IFY(t1135.KK);
					foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalIncomeAmount = IFY(t1135.RK);
					foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalDispositionGainLossAmount = IFY(t1135.DK);
					foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord = new T1135XML.CanadianHeldForeignPropertyRecordType[num2];
					int num9 = 0;
					if (OCY(JVL.V(1617), 1) || TCY(JVL.V(1617), JVL.V(489)))
					{
						foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[num9++] = CFY(t1135, JVL.V(489));
					}
					if (OCY(JVL.V(1617), 2) || TCY(JVL.V(1617), JVL.V(492)))
					{
						foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[num9++] = CFY(t1135, JVL.V(492));
					}
					if (OCY(JVL.V(1617), 3) || TCY(JVL.V(1617), JVL.V(495)))
					{
						foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[num9++] = CFY(t1135, JVL.V(495));
					}
					if (OCY(JVL.V(1617), 4) || TCY(JVL.V(1617), JVL.V(1598)))
					{
						foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[num9++] = CFY(t1135, JVL.V(1598));
					}
					if (t1135.JK == 1)
					{
						foreach (JTV row7 in Z.PA.T1135_AT7.Rows)
						{
							if (!row7.E() && row7.W == 1)
							{
								foreignPropertyDetailedDataType.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[num9++] = CFY(row7);
							}
						}
					}
				}
			}
			// The certification detail is always created. Each optional part below is added only
			// when its source field is present and passes its own length check.
			foreignIncomeVerificationStatementType.CertificationDetail = new T1135XML.CertificationDetailType();
			// The certification date is set only when OFY() is false and VS has exactly 8
			// characters. NLY converts VS into the date value.
			if (!t1135.OFY() && t1135.VS.Length == 8)
			{
				foreignIncomeVerificationStatementType.CertificationDetail.CertificationDate = NLY(t1135.VS);
				foreignIncomeVerificationStatementType.CertificationDetail.CertificationDateSpecified = true;
			}
			foreignIncomeVerificationStatementType.CertificationDetail.CertifierName = new T1135XML.CertifierNameType();
			foreignIncomeVerificationStatementType.CertificationDetail.CertifierName.TaxpayerName = new T1135XML.CompleteIndividualNameType();
			foreignIncomeVerificationStatementType.CertificationDetail.CertifierName.TaxpayerName.FamilyName = new T1135XML.FamilyName1();
			// The certifier name repeats the taxpayer's family name and the combined given name
			// text5. The certifier therefore always matches the taxpayer shown on the statement.
			foreignIncomeVerificationStatementType.CertificationDetail.CertifierName.TaxpayerName.FamilyName.Value = IY.W;
			foreignIncomeVerificationStatementType.CertificationDetail.CertifierName.TaxpayerName.GivenName = new T1135XML.GivenName1();
			foreignIncomeVerificationStatementType.CertificationDetail.CertifierName.TaxpayerName.GivenName.Value = text5;
			if (!t1135.KFY() && t1135.MK.Length > 0)
			{
				foreignIncomeVerificationStatementType.CertificationDetail.PreparerName = new T1135XML.NameDescription();
				foreignIncomeVerificationStatementType.CertificationDetail.PreparerName.Value = t1135.MK;
			}
			// The certifier phone is cleaned by removing five separator strings. Because
			// JVL.V(327) is one of the removed strings, any copies of it typed by the user are
			// dropped before it is inserted again below.
			if (!t1135.TFY() && t1135.AS.Length > 0)
			{
				string text6 = t1135.AS;
				text6 = text6.Replace(JVL.V(1916), "");
				text6 = text6.Replace(JVL.V(1919), "");
				text6 = text6.Replace(JVL.V(327), "");
				text6 = text6.Replace(JVL.V(1922), "");
				text6 = text6.Replace(JVL.V(224), "");
				// A cleaned number shorter than 10 characters is dropped entirely. Longer text is
				// kept, with the extra characters after the tenth.
				if (text6.Length >= 10)
				{
					// The second insert position is counted in the string already lengthened by
					// the first insert. For a ten-character result, one separator lands after the
					// third original character and another after the sixth, as long as JVL.V(327)
					// is a single character.
					text6 = text6.Insert(3, JVL.V(327));
					text6 = text6.Insert(7, JVL.V(327));
					foreignIncomeVerificationStatementType.CertificationDetail.CertifierPhoneNumber = text6;
				}
			}
			// The preparer address joins TK and HK with JVL.V(224). When TK is missing and HK is
			// present, text7 starts with the separator.
			string text7 = "";
			if (!t1135.QFY() && t1135.TK.Length > 0)
			{
				text7 += t1135.TK;
			}
			if (!t1135.UFY() && t1135.HK.Length > 0)
			{
				text7 = text7 + JVL.V(224) + t1135.HK;
			}
			if (text7.Length > 0)
			{
				foreignIncomeVerificationStatementType.CertificationDetail.PreparerAddress = new T1135XML.PreparerAddressType();
				foreignIncomeVerificationStatementType.CertificationDetail.PreparerAddress.GlobalAddress = new T1135XML.NameDescription();
				foreignIncomeVerificationStatementType.CertificationDetail.PreparerAddress.GlobalAddress.Value = text7;
				// The preparer postal code is added only when an address line was built. It has
				// JVL.V(224) removed and is skipped if nothing remains.
				if (!t1135.RFY() && t1135.IS.Length > 0)
				{
					string text8 = t1135.IS;
					text8 = text8.Replace(JVL.V(224), "");
					if (text8.Length > 0)
					{
						foreignIncomeVerificationStatementType.CertificationDetail.PreparerAddress.GlobalPostalZipCode = text8;
					}
				}
			}
			// The preparer phone is stripped of the same five strings as the certifier phone and
			// needs at least 10 characters. Unlike the certifier phone, it gets no separators
			// inserted.
			if (!t1135.NFY() && t1135.YS.Length > 0)
			{
				string text9 = t1135.YS;
				text9 = text9.Replace(JVL.V(1916), "");
				text9 = text9.Replace(JVL.V(1919), "");
				text9 = text9.Replace(JVL.V(327), "");
				text9 = text9.Replace(JVL.V(1922), "");
				text9 = text9.Replace(JVL.V(224), "");
				if (text9.Length >= 10)
				{
					foreignIncomeVerificationStatementType.CertificationDetail.PreparerPhoneNumber = text9;
				}
			}
			try
			{
				// Encoding.GetEncoding throws when the name is not recognized, and that error is
				// also caught and rewrapped below.
				string encName = JVL.V(1925);
				string result = YFY(foreignIncomeVerificationStatementType, Encoding.GetEncoding(encName));
				// XT receives JLY's result for the generated string. The method's own return value
				// is the unmodified YFY output, not that result.
				XT(JLY(result));
				return result;
			}
			catch (Exception ex)
			{
				throw new Exception(JVL.V(1936) +ex.Message);
			}
		}
	}
}
