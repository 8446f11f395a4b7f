/*
 * Builds one tax return as XML text inside the private method XFY, which fills a
 * CRAXML.T1ReturnType object graph and then serializes it. It first runs the preparation and
 * validation calls, then fills the header, the taxpayer's basic, contact and residence data, the
 * spouse data, the related-program data, and the bankruptcy or deceased data. Next it gathers
 * GenericReturnLineType entries in an ArrayList and fills the SelectedFinancialData array from
 * several tables. Both validation tables created at the start are consumed later by NFY, and the
 * optional progress object gets a C() call at each checkpoint when it is not null. Finally the
 * list becomes t1Return.ReturnLine, the graph is serialized by HLY, the text goes through JLY to
 * ZFY, and XFY returns it.
 */
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.Collections;
using System.Data;
using System.Resources;
using System.Text;
using System;
using CRAXML = ZenleRex.TaxEngine2019.CRAXML;

namespace A
{
    public abstract partial class YYA : NFL
    {
        #region Private methods

        /// <summary>
        /// Generates the T1 return (XML format).
        /// </summary>
        /// <param name="amended">Specifies whether this return is the original or is the amended tax return.</param>
        /// <param name="progress">This is a reference to the progress bar control, it is updated within this method so that the user gets an idea of how far the T1 return has been processed.
        /// This parameter is optional (may contain a null value).
        /// </param>
        /// <returns>The generated XML tax return, in plain text format.</returns>
        private string XFY(bool amended, ZAL progress)
        {
            // The preparation calls run before any taxpayer value is read, so every section below
            // sees the state they leave behind.
            WLY();
            _ = YAL.K;
            if (YAL.UY == RFL.A)
            {
                DataRow efileInfo = Z.PA.EfileInfo.Rows[0];
            }
            OFY();    // Update Income Statement
            // Both validation tables are kept in locals because they are used twice: they go to
            // IAY here, and later to NFY together with returnLines, after the income lines and
            // again after the farm lines.
            DataTable incomeValidation = SWY();    // Income Statement Net Res-Bus-Prof-Part Validation
            DataTable farmValidation = QWY();        // Farm Validation
            IAY(incomeValidation); IAY(farmValidation);

            // Generate return for XML format

            string sin, softwareId; CRAXML.T1ReturnType t1Return; CRAXML.TaxpayerDataType taxpayerData; String answer, provinceCode, phone, email;
            bool primaryCheck, secondaryCheck; ArrayList returnLines; int reportedTotal, computedTotal; Double lineTotal1, lineTotal2; int recordCount, lineIndex;
            // TrimEnd with an empty char array removes trailing white space only, so a padded
            // value becomes its bare digits before the length test.
            sin = IY.A.ToString().TrimEnd(new char[0]);
            // A value of exactly eight characters that begins with either of the two JVL prefixes
            // gets JVL.V(208) put in front of it. Values of any other length or prefix pass
            // through unchanged. The spouse number below goes through the same step.
            if (sin.Length == 8)
            {       // sin
                if (sin.StartsWith(JVL.V(489)) || sin.StartsWith(JVL.V(495)))
                {
                    sin = JVL.V(208) + sin;
                }
            }
            // DateTime.Now is formatted twice with two pattern strings from JVL, and it is read
            // again before the second format, so the two strings come from two separate clock
            // readings.
            DateTime dt = DateTime.Now;

            string dte = dt.ToString(JVL.V(419));
            dt = DateTime.Now;
            string tme = dt.ToString(JVL.V(436));

            if (YAL.UY == RFL.A)
            {
                string lang = YAL.WY;
            }

            // Set XML header information

            softwareId = amended ? JVL.V(6434) : JVL.V(6425);

            switch (YAL.XY)
            {
                case FAL.V:
                    softwareId = amended ? JVL.V(6452) : JVL.V(6443);
                    break;
                case FAL.C:
                    softwareId = amended ? JVL.V(6470) : JVL.V(6461);
                    break;
                case FAL.L:
                    softwareId = amended ? JVL.V(6488) : JVL.V(6479);
                    break;
                case FAL.W:
                    softwareId = amended ? JVL.V(6506) : JVL.V(6497);
                    break;
            }   // switch


            t1Return = new CRAXML.T1ReturnType();
            t1Return.SoftwareID = softwareId;
            // NLY is the same conversion used for every date element below (birth date, auto-fill
            // request date, residence dates, death date).
            t1Return.SoftwareRevisionDate = NLY(P);

            // Meta
            if (amended) { t1Return.AmendedTaxReturnIndicator = JVL.V(489); t1Return.AmendedTaxReturnIndicatorSpecified = true; }

            t1Return.AutoFillData = new CRAXML.AutoFillDataType();
            // The indicator takes JVL.V(489) and gets a request date only when ZY.KU() is false
            // and ZY.GA has exactly eight characters. In every other case the indicator is
            // JVL.V(208) and the date flag stays false.
            if (!(ZY.KU() || ZY.GA.Length != 8))
            {
                t1Return.AutoFillData.AutoFillReturnIndicator = JVL.V(489);
                t1Return.AutoFillData.AutoFillRequestDateSpecified = true;
                t1Return.AutoFillData.AutoFillRequestDate = NLY(ZY.GA);
            }   // if
            else
            {
                t1Return.AutoFillData.AutoFillReturnIndicator = JVL.V(208);
            }   // else

            // The multiple-year indicator is emitted only when ZY.DB() is false and ZY.KA starts
            // with JVL.V(1009). Otherwise the element is omitted.
            if (!ZY.DB() && ZY.KA.StartsWith(JVL.V(1009)))
            {
                t1Return.MultipleTaxYearReturnIndicator = JVL.V(489);
                t1Return.MultipleTaxYearReturnIndicatorSpecified = true;
            }   // if

            // Basic info

            taxpayerData = new CRAXML.TaxpayerDataType();
            t1Return.TaxpayerData = taxpayerData;
            taxpayerData.TaxpayerBasicData = new CRAXML.IndividualBasicDataType();
            taxpayerData.TaxpayerBasicData.TaxpayerBirthDate = NLY(IY.VY);
            taxpayerData.TaxpayerBasicData.TaxpayerMaritalStatusCode = EFY;
            taxpayerData.TaxpayerBasicData.TaxpayerSocialInsuranceNumber = sin;
            // The deadline indicator is 1 only when UWY is true, IY.FL() is false and IY.FC
            // matches JVL.V(775). Every other branch writes 0, so the element is set on every
            // path.
            if (UWY && !IY.FL())
            {
                if (IY.FC.Equals(JVL.V(775)))
                {
                    taxpayerData.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 1;
                }   // if
                else
                {
                    taxpayerData.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0;
                }   // else
            }    // if
            else
            {
                taxpayerData.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0;
            }   // else
            // XAL.V is also used later as the prefix of the immigrant entry date.
            taxpayerData.TaxpayerBasicData.TaxYear = XAL.V;

            taxpayerData.TaxpayerContactData = new CRAXML.IndividualContactDataType();
            // Only an exact match with JVL.V(654) selects Item1. Any other value, including an
            // empty one, falls to Item2.
            taxpayerData.TaxpayerContactData.CorrespondenceLanguageCode = IY.BY.Equals(JVL.V(654)) ? CRAXML.CorrespondenceLanguageCode.Item1 : CRAXML.CorrespondenceLanguageCode.Item2;

            if (YAL.UY == RFL.A)
            {
                // The name-change indicator is considered only when YAL.UY is RFL.A. It is set to
                // Item2, with its flag, when the answer read through UAY starts with JVL.V(1009).
                if (UAY(JVL.V(927), JVL.V(6515)).StartsWith(JVL.V(1009)))
                {
                    taxpayerData.TaxpayerContactData.NameChangeIndicator = CRAXML.NameChangeIndicator.Item2;
                    taxpayerData.TaxpayerContactData.NameChangeIndicatorSpecified = true;
                }   // if
            }

            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress = new CRAXML.MailingAddressType();
            string careOf = "";
            // careOf stays empty when IY.QA() is true or IY.E is empty. Otherwise it is IY.E
            // passed through DWY with 26, with four JVL substrings stripped out.
            if (!IY.QA())
            {
                if (IY.E.Length != 0)
                {
                    careOf = DWY(IY.E, 26);
                    careOf = careOf.Replace(JVL.V(6538), "");
                    careOf = careOf.Replace(JVL.V(6545), "");
                    careOf = careOf.Replace(JVL.V(6552), "");
                    careOf = careOf.Replace(JVL.V(6559), "");
                }   // if
            }   // if

            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress = new CRAXML.MailingAddressType();

            // The care-of element is created only when something is left after stripping. Its text
            // goes through the one-argument DWY overload as a second pass.
            if (careOf.Length != 0)
            {
                taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText = new CRAXML.AddressCareOfLineText();
                taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText.Value = DWY(careOf);
            }   // if

            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress = new CRAXML.CanadianMailingAddressType();
            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName = new CRAXML.AddressMunicipalityName();

            // The municipality name goes through DWY with 50, the same helper used with 26 for the
            // care-of text.
            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName.Value = DWY(IY.O, 50);

            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressPostalCode = IY.YY;

            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText = new CRAXML.AddressStreetText();
            // The mailing province comes from ULY applied to IY.IY, the same converter used for
            // the residence province codes below.
            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressProvinceCode = ULY(IY.IY);
            taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText.Value = DFY;

            taxpayerData.TaxpayerContactData.TaxpayerName = new CRAXML.CompleteIndividualNameType();
            taxpayerData.TaxpayerContactData.TaxpayerName.FamilyName = new CRAXML.FamilyName1();
            taxpayerData.TaxpayerContactData.TaxpayerName.GivenName = new CRAXML.GivenName1();

            // Outside RFL.A the FamilyName and GivenName objects exist but their Value is never
            // assigned.
            if (YAL.UY == RFL.A)
            {
                taxpayerData.TaxpayerContactData.TaxpayerName.FamilyName.Value = IY.W;
                // The given name gets the JVL.V(224) separator and IY.K appended only when IY.GF()
                // is false and IY.K is non-empty.
                taxpayerData.TaxpayerContactData.TaxpayerName.GivenName.Value = IY.V + (IY.GF() ? "" : (IY.K.Length > 0 ? JVL.V(224) + IY.K : ""));
            }

            // The home-same-as-mailing indicator is JVL.V(489) when IY.YF starts with JVL.V(1009),
            // and JVL.V(492) when it equals JVL.V(590). Any other value, or IY.DP() being true,
            // leaves it unset.
            if (!IY.DP())
            {
                if (IY.YF.StartsWith(JVL.V(1009)))
                {
                    taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = JVL.V(489);
                }   // if
                else
                {
                    if (IY.YF.Equals(JVL.V(590)))
                    {
                        taxpayerData.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = JVL.V(492);
                    }   // if
                }   // else
            }   // if

            // Residence

            taxpayerData.TaxpayerResidenceData = new CRAXML.IndividualResidenceDataType();
            // answer is a three-state value. JVL.V(208) means no usable answer, and it becomes
            // JVL.V(489) or JVL.V(492) only when the question's text starts with JVL.V(1009) or
            // equals JVL.V(590). This same mapping is repeated for every residence question below.
            answer = JVL.V(208);
            // The land-residence question is read only for the four QH values listed. For any
            // other QH, answer stays at JVL.V(208) and the whole block below is skipped.
            if (QH.Equals(JVL.V(989)) || QH.Equals(JVL.V(984)) || QH.Equals(JVL.V(917)) || QH.Equals(JVL.V(922)))
            {
                String landAnswer = UAY(JVL.V(927), JVL.V(944));
                if (landAnswer.StartsWith(JVL.V(1009)))
                {
                    answer = JVL.V(489);
                }   // if
                else
                {
                    if (landAnswer.Equals(JVL.V(590)))
                    {
                        answer = JVL.V(492);
                    }   // if
                }   // else
            }   // if

            // Each QH value fills a different set of elements. JVL.V(984) sets only the aboriginal
            // land flag. JVL.V(917) and JVL.V(922) add the First Nation flag from question 994.
            // JVL.V(989) sets the Tlicho flag, the Deline flag from question 994 and the First
            // Nation flag from question 957.
            if (!answer.Equals(JVL.V(208)))
            {
                if (QH.Equals(JVL.V(984)))
                {
                    // JVL.V(489) maps to Item1, and the only other value that can reach this
                    // point, JVL.V(492), maps to Item2.
                    taxpayerData.TaxpayerResidenceData.AboriginalLandResidenceIndicator = answer.Equals(JVL.V(489)) ? CRAXML.AboriginalLandResidenceIndicator.Item1 : CRAXML.AboriginalLandResidenceIndicator.Item2;
                    taxpayerData.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                }   // if
                else
                {
                    if (QH.Equals(JVL.V(917)) || QH.Equals(JVL.V(922)))
                    {
                        taxpayerData.TaxpayerResidenceData.AboriginalLandResidenceIndicator = answer.Equals(JVL.V(489)) ? CRAXML.AboriginalLandResidenceIndicator.Item1 : CRAXML.AboriginalLandResidenceIndicator.Item2;
                        taxpayerData.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                        string firstNationAnswer = UAY(JVL.V(927), JVL.V(994));
                        // answer is reset before each new question, so an earlier question's
                        // result cannot be written into the next indicator.
                        answer = JVL.V(208);
                        if (firstNationAnswer.StartsWith(JVL.V(1009)))
                        {
                            answer = JVL.V(489);
                        }   // if
                        else
                        {
                            if (firstNationAnswer.Equals(JVL.V(590)))
                            {
                                answer = JVL.V(492);
                            }   // if
                        }   // else

                        if (!answer.Equals(JVL.V(208)))
                        {
                            taxpayerData.TaxpayerResidenceData.FirstNationIdentificationIndicator = answer.Equals(JVL.V(489)) ? CRAXML.FirstNationIdentificationIndicator.Item1 : CRAXML.FirstNationIdentificationIndicator.Item2;
                            taxpayerData.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                        }   // if
                    }   // if
                    else
                    {
                        if (QH.Equals(JVL.V(989)))
                        {
                            taxpayerData.TaxpayerResidenceData.TlichoLandResidenceIndicator = answer.Equals(JVL.V(489)) ? CRAXML.TlichoLandResidenceIndicator.Item1 : CRAXML.TlichoLandResidenceIndicator.Item2;
                            taxpayerData.TaxpayerResidenceData.TlichoLandResidenceIndicatorSpecified = true;
                            // The Deline answer is read with the same question key, JVL.V(994),
                            // that the First Nation branch above uses.
                            string delineAnswer = UAY(JVL.V(927), JVL.V(994));
                            answer = JVL.V(208);
                            if (delineAnswer.StartsWith(JVL.V(1009)))
                            {
                                answer = JVL.V(489);
                            }   // if
                            else
                            {
                                if (delineAnswer.Equals(JVL.V(590)))
                                {
                                    answer = JVL.V(492);
                                }   // if
                            }   // else

                            if (!answer.Equals(JVL.V(208)))
                            {
                                taxpayerData.TaxpayerResidenceData.DelineLandResidenceIndicator = answer.Equals(JVL.V(489)) ? CRAXML.DelineLandResidenceIndicator.Item1 : CRAXML.DelineLandResidenceIndicator.Item2;
                                taxpayerData.TaxpayerResidenceData.DelineLandResidenceIndicatorSpecified = true;
                            }   // if

                            answer = JVL.V(208);
                            string identificationAnswer = UAY(JVL.V(927), JVL.V(957));
                            if (identificationAnswer.StartsWith(JVL.V(1009)))
                            {
                                answer = JVL.V(489);
                            }   // if
                            else
                            {
                                if (identificationAnswer.Equals(JVL.V(590)))
                                {
                                    answer = JVL.V(492);
                                }   // if
                            }   // else

                            if (!answer.Equals(JVL.V(208)))
                            {
                                taxpayerData.TaxpayerResidenceData.FirstNationIdentificationIndicator = answer.Equals(JVL.V(489)) ? CRAXML.FirstNationIdentificationIndicator.Item1 : CRAXML.FirstNationIdentificationIndicator.Item2;
                                taxpayerData.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                            }   // if
                        }   // if
                    }   // else
                }   // else
            }   // if

            // The current-residence province is written only when the trimmed code has exactly two
            // characters. Otherwise the element and its flag stay unset.
            provinceCode = PVY(UAY((DataRow)IY, JVL.V(107))).Trim();
            if (provinceCode.Length == 2)
            {
                taxpayerData.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCode = ULY(provinceCode);
                taxpayerData.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCodeSpecified = true;
            }   // if

            // The year-end province has no Specified flag and no length test, so ULY's result is
            // assigned whatever the trimmed code is.
            provinceCode = PVY(UAY((DataRow)IY, JVL.V(6566))).Trim();
            taxpayerData.TaxpayerResidenceData.TaxpayerYearEndResidenceProvinceCode = ULY(provinceCode);

            phone = UAY((DataRow)IY, JVL.V(595));

            // The second phone field is tried only when the first is not exactly ten characters
            // long. If neither field has ten characters, no telephone element is created.
            if (phone.Length != 10)
            {
                phone = UAY((DataRow)IY, JVL.V(614));
            }   // if

            if (phone.Length == 10)
            {
                taxpayerData.TaxpayerContactData.TaxpayerHomeTelephoneNumber = new CRAXML.NorthAmericanTelephoneNumberType();
                // The ten digits are split into a 3-character area code and the remaining 7
                // characters. For example, 6135550123 becomes 613 and 5550123.
                taxpayerData.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneAreaCode = phone.Substring(0, 3);
                taxpayerData.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneLocalNumber = phone.Substring(3);
            }   // if

            email = UAY((DataRow)IY, JVL.V(6583));
            // An address of four characters or fewer is treated as absent and not written.
            if (email.Length > 4)
            {
                taxpayerData.TaxpayerContactData.TaxpayerEmailAddress = email;
            }   // if

            // The settlement number applies only when QH is JVL.V(917) and the code has exactly
            // five characters. The flag is set first and then reset to false when the code matches
            // none of the eleven listed values, so an unknown code is left out of the XML.
            if (QH.Equals(JVL.V(917)))
            {
                string settlementCode = UAY((DataRow)IY, JVL.V(957));
                if (settlementCode.Length == 5)
                {
                    taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = true;
                    if (settlementCode == JVL.V(6594))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11001;
                    }
                    else if (settlementCode == JVL.V(6605))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11002;
                    }
                    else if (settlementCode == JVL.V(6616))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11003;
                    }
                    else if (settlementCode == JVL.V(6627))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11004;
                    }
                    else if (settlementCode == JVL.V(6638))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11006;
                    }
                    else if (settlementCode == JVL.V(6649))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11007;
                    }
                    else if (settlementCode == JVL.V(6660))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11009;
                    }
                    else if (settlementCode == JVL.V(6671))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11010;
                    }
                    else if (settlementCode == JVL.V(6682))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11011;
                    }
                    else if (settlementCode == JVL.V(6693))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11012;
                    }
                    else if (settlementCode == JVL.V(6704))
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11013;
                    }
                    else
                    {
                        taxpayerData.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = false;
                    }
                }   // if
            }   // if

            // The effective date is written only when IY.MP() is false and IY.CF has exactly eight
            // characters, the same length test used for the other dates given to NLY.
            if (!IY.MP())
            {
                if (IY.CF.Length == 8)
                {
                    taxpayerData.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDate = NLY(IY.CF);
                    taxpayerData.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDateSpecified = true;
                }   // if
            }   // if

            if (!IY.RL())
            {
                if (IY.UC.Length == 4)
                {
                    // The entry date is the tax year string followed by the four characters of
                    // IY.UC, converted by NLY.
                    taxpayerData.TaxpayerResidenceData.ImmigrantEntryDate = NLY(XAL.V + IY.UC);
                    taxpayerData.TaxpayerResidenceData.ImmigrantEntryDateSpecified = true;
                }   // if
            }   // if

            // Spouse
            primaryCheck = false;
            secondaryCheck = false;

            // Each flag is evaluated only when its ZY counter is exactly 1. Otherwise it stays
            // false.
            if (ZY.AY == 1)
            {
                primaryCheck = CAY(5522);
            }   // if

            if (ZY.PA == 1)
            {
                secondaryCheck = CAY(57730);
            }   // if

            // Because && binds tighter than ||, the ZY JVL.V(498) test applies only to the
            // JVL.V(495) comparison. The spouse section is built when IY.UY is JVL.V(489) or
            // JVL.V(492), when IY.UY is JVL.V(495) and that ZY field starts with JVL.V(1009), or
            // when either check flag is true. Otherwise the empty branch leaves TaxpayerSpouseData
            // null.
            if (!(IY.UY.Equals(JVL.V(489)) || IY.UY.Equals(JVL.V(492)) || IY.UY.Equals(JVL.V(495)) && (UAY((DataRow)ZY, JVL.V(498)).StartsWith(JVL.V(1009)))) &&
                !secondaryCheck && !primaryCheck)
            {
            }   // if - nothing
            else
            {
                taxpayerData.TaxpayerSpouseData = new CRAXML.IndividualSpouseDataType();
                String spouseSin = Convert.ToString(IY.NY);
                if (spouseSin.Length == 8)
                {
                    if (spouseSin.StartsWith(JVL.V(489)) || spouseSin.StartsWith(JVL.V(495)))
                    {
                        spouseSin = JVL.V(208) + spouseSin;
                    }   // if
                }   // if
                // After the same eight-to-nine padding used for the taxpayer, any number that is
                // still not nine characters is replaced by JVL.V(257).
                if (spouseSin.Length != 9)
                {
                    spouseSin = JVL.V(257);
                }   // if
                taxpayerData.TaxpayerSpouseData.SpouseSocialInsuranceNumber = spouseSin;
                // The spouse given name is normalized to exactly four characters. Longer names are
                // cut (Alexandra becomes Alex) and shorter ones are space-padded (Al becomes Al
                // plus two spaces). An empty name creates no element.
                String spouseGivenName = EWY(UAY((DataRow)IY, JVL.V(520)));
                if (spouseGivenName.Length > 0)
                {
                    if (spouseGivenName.Length > 4)
                    {
                        spouseGivenName = spouseGivenName.Substring(0, 4);
                    }   // if
                    else
                    {
                        if (spouseGivenName.Length == 0)
                        {
                            spouseGivenName = JVL.V(224);
                        }   // if
                        else
                        {
                            spouseGivenName = spouseGivenName.PadRight(4, ' ');
                        }   // else
                    }   // else

                    taxpayerData.TaxpayerSpouseData.SpouseGivenName = new CRAXML.SpouseGivenName();
                    taxpayerData.TaxpayerSpouseData.SpouseGivenName.Value = spouseGivenName;
                }   // if
                // The spouse amounts are truncated to int and written only when non-zero. Each one
                // also needs ZY.PA to differ from 1 or primaryCheck to be true, so when only the
                // secondary check applies none of the three amounts is emitted.
                if ((int)IY.MY != 0)
                {
                    bool cond_1;
                    // If only Net Income (or ATI) make sure no error caused
                    if ((ZY.PA != 1) || primaryCheck)
                    {
                        cond_1 = true;
                    }   // if
                    else
                    {
                        cond_1 = false;
                    }   // else
                    if (cond_1)
                    {
                        taxpayerData.TaxpayerSpouseData.SpouseNetIncomeAmount = Convert.ToString((int)IY.MY);
                    }   //if
                }   //if
                if ((int)IY.TY != 0)
                {
                    // If only UCC make sure no error caused
                    if ((ZY.PA != 1) || primaryCheck)
                    {
                        taxpayerData.TaxpayerSpouseData.SpouseUniversalChildCareBenefitAmount = Convert.ToString((int)IY.TY);
                    }   // if
                }   // if
                if ((int)IY.HY != 0)
                {
                    // If only UCCR make sure no error caused
                    if ((ZY.PA != 1) || primaryCheck)
                    {
                        taxpayerData.TaxpayerSpouseData.SpouseUniversalChildCareRepaymentAmount = Convert.ToString((int)IY.HY);
                    }   // if
                }   // if
            }   // else - spouse

            t1Return.RelatedProgramData = new CRAXML.RelatedProgramDataType();
            // Citizenship is Item1 for JVL.V(830) and Item2 for JVL.V(819). Any other value leaves
            // the element unset.
            if (UAY((DataRow)IY, JVL.V(804)).Equals(JVL.V(830)))
            {
                t1Return.RelatedProgramData.CanadianCitizenshipIndicator = CRAXML.CanadianCitizenshipIndicator.Item1;
            }   // if
            else
            {
                if (UAY((DataRow)IY, JVL.V(804)).Equals(JVL.V(819)))
                {
                    t1Return.RelatedProgramData.CanadianCitizenshipIndicator = CRAXML.CanadianCitizenshipIndicator.Item2;
                }   // if
            }   // else

            // The Indian Act indicator is assigned on every path: JVL.V(489) when ZY.YU() is false
            // and ZY.XA starts with JVL.V(1009), and JVL.V(208) otherwise.
            t1Return.RelatedProgramData.IncomeTaxExemptIndianActIndicator = !ZY.YU() && ZY.XA.StartsWith(JVL.V(1009)) ? JVL.V(489) : JVL.V(208);

            // The flag is set to true first and cleared in the final else, so only JVL.V(874) or
            // JVL.V(889) produce an Elections Canada element.
            t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = true;

            if (UAY((DataRow)IY, JVL.V(843)).Equals(JVL.V(874)))
            {
                t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = CRAXML.ElectionsCanadaAuthorizationIndicator.Item02;
            }   // if
            else
            {
                if (UAY((DataRow)IY, JVL.V(843)).Equals(JVL.V(889)))
                {
                    t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = CRAXML.ElectionsCanadaAuthorizationIndicator.Item01;
                }   // if
                else
                {
                    t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = false;
                }   // else
            }   // else

            // Bankruptcy and deceased data are both limited to RFL.A, and they exclude each other.
            // When Z.DC is true the deceased branch is never reached, even if Z.GC is also true.
            if (YAL.UY == RFL.A)
            {
                if (Z.DC)
                {
                    t1Return.BankruptcyData = new CRAXML.BankruptcyDataType();
                    t1Return.BankruptcyData.BankruptcyIndicator = 1;
                    // The post-bankruptcy amount is truncated to int, and the adjusted-amount
                    // element holds JVL.V(489) only when QH equals JVL.V(692).
                    t1Return.BankruptcyData.PostBankruptcyNetIncomeAmount = Convert.ToString((int)IY.QY);

                    t1Return.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = QH.Equals(JVL.V(692)) ? JVL.V(489) : JVL.V(208);  // EE-4345 <PostBankruptcyAdjustedNetIncomeAmount>
                }   // if
                else
                {
                    if (Z.GC)
                    {
                        t1Return.DeceasedData = new CRAXML.DeceasedDataType();
                        t1Return.DeceasedData.DeceasedIndicator = 1;
                        t1Return.DeceasedData.DeathDateSpecified = true;
                        // The death date falls back to JVL.V(240) unless IY.ZV() is false and
                        // IY.KY has exactly eight characters.
                        String deathDate = JVL.V(240);
                        if (!IY.ZV())
                        {
                            if (IY.KY.Length == 8)
                            {
                                deathDate = IY.KY;
                            }   // if
                        }   // if
                        t1Return.DeceasedData.DeathDate = NLY(deathDate);
                    }   // if
                }   // else
            }   // if

            // Lines are copied into t1Return.ReturnLine in the order they are added, so the order
            // of the Add calls below is the order of the lines in the XML.
            returnLines = new ArrayList();

            // When Z.WF is not JVL.V(6715), each NST224 and NST225 value that passes RAY is
            // multiplied by 100 before SLY. For example, a stored 1.5 is passed as 150.0.
            if (!Z.WF.Equals(JVL.V(6715)))
            {
                MJV nst224Row = Z.PA.NST224.Rows[N] as MJV;
                TJV nst225Row = Z.PA.NST225.Rows[N] as TJV;
                if (RAY(nst224Row.V))
                {
                    returnLines.Add(SLY(JVL.V(6720), nst224Row.V *100.0d));
                }

                if (RAY(nst225Row.V))
                {
                    returnLines.Add(SLY(JVL.V(6731), nst225Row.V *100.0d));
                }
            }

            // Line JVL.V(1012) is added on every path, with 1 when YY.V equals JVL.V(1023) and 2
            // otherwise.
            if (YY.V.Equals(JVL.V(1023)))
            {
                returnLines.Add(PLY(JVL.V(1012), 1));
            }
            else
            {
                returnLines.Add(PLY(JVL.V(1012), 2));
            }

            // When YAL.BY is false, line JVL.V(6742) gets 3 if the JVL.V(469) amount passes RAY.
            // Failing that, it gets 1 when ZY.KB() is true or ZY.FA equals JVL.V(489), and 2
            // otherwise.
            if (!YAL.BY)
            {
                if (RAY(BAY(JVL.V(469), JVL.V(478))))
                {
                    returnLines.Add(PLY(JVL.V(6742), 3));
                }   // if
                else
                {
                    if (ZY.KB() || ZY.FA.Equals(JVL.V(489)))
                    {
                        returnLines.Add(PLY(JVL.V(6742), 1));
                    }   // if
                    else
                    {
                        returnLines.Add(PLY(JVL.V(6742), 2));
                    }   // else
                }   // else
            }    // if

            if (UAY((DataRow)ZY, JVL.V(1110)).StartsWith(JVL.V(1009)))
            {
                returnLines.Add(PLY(JVL.V(6753), 1));
            }   // if

            answer = UAY((DataRow)ZY, JVL.V(1134));
            if (answer.StartsWith(JVL.V(1009)))
            {
                returnLines.Add(PLY(JVL.V(6764), 1));
            }   // if
            answer = UAY((DataRow)ZY, JVL.V(1158));
            if (answer.StartsWith(JVL.V(1009)))
            {
                returnLines.Add(PLY(JVL.V(6773), 1));
            }   // if

            if (LWY)
            {
                returnLines.Add(PLY(JVL.V(6782), 1));
            }   // if

            // progress is optional, so every checkpoint tests it for null before calling C().
            if (progress != null)
            {
                progress.C();
            }   // if

            // The JVL.V(6791) line needs all of these: DVY true, the JVL.V(669) answer starting
            // with JVL.V(1009), NAY passing on IY.MY truncated to int, and either ZAY on D.GY or
            // YC.
            if (DVY)
            {
                answer = UAY((DataRow)IY, JVL.V(669));
                if (answer.StartsWith(JVL.V(1009)))
                {
                    if (NAY((int)IY.MY))
                    {
                        if (ZAY(D.GY) || YC)
                        {
                            returnLines.Add(PLY(JVL.V(6791), 1));
                        }   // if
                    }   // if
                }   // if
            }   // if

            // The income validation table is handed to NFY only after the lines above have been
            // added, so whatever NFY adds to returnLines follows them.
            NFY(returnLines, incomeValidation);

            // Both totals are truncated to int before they are compared. For example, a reported
            // 500 and components that sum to 500.9 take the first branch.
            reportedTotal = (int)SVY(JVL.V(1223), JVL.V(1228));
            computedTotal = (int)(YY.EC + YY.JC + YY.TC + YY.OC + YY.YF);

            // A reported total of 0 always goes to the else branch, even when the computed total
            // is also 0. There, line JVL.V(6800) needs QH equal to JVL.V(1256), RAY on the
            // JVL.V(6811) amount, NAY on ZY.CC and GAY on D.WC being false.
            if (reportedTotal != 0 && reportedTotal == computedTotal)
            {
                if (NAY(ZY.CC))
                {
                    returnLines.Add(PLY(JVL.V(6800), 1));
                }   // if
            }   // if
            else
            {
                if (QH.Equals(JVL.V(1256)))
                {
                    if (RAY(BAY(JVL.V(6811), JVL.V(6820))))
                    {
                        if (NAY(ZY.CC))
                        {
                            if (!GAY(D.WC))
                            {
                                returnLines.Add(PLY(JVL.V(6800), 1));
                            }   // if
                        }   // if
                    }   // if
                }   // if
            }   // else

            // Each of the two T1170 values adds its own pair of lines, and only when RAY passes on
            // the row value and NAY passes on the matching BAY amount.
            OTV t1170Row = Z.PA.T1170.Rows[N] as OTV;
            if (RAY(t1170Row.L))
            {
                if (NAY(BAY(JVL.V(1348), JVL.V(1379))))
                {
                    returnLines.Add(PLY(JVL.V(6829), 1));
                    returnLines.Add(PLY(JVL.V(6840), 1));
                }   // if
            }   // if

            if (RAY(t1170Row.K))
            {
                if (NAY(BAY(JVL.V(1423), JVL.V(1450))))
                {
                    returnLines.Add(PLY(JVL.V(6851), 1));
                    returnLines.Add(PLY(JVL.V(6862), 1));
                }   // if
            }   // if

            if (progress != null)
            {
                progress.C();
            }   // if

            NFY(returnLines, farmValidation);

            if (progress != null)
            {
                progress.C();
            }   // if

            // Each total adds up the same column key from two SVY sources and one BAY source. A
            // total is written only when ZAY passes, and the int cast drops the fraction, so
            // 120.75 is written as 120.
            lineTotal1 = SVY(JVL.V(1274), JVL.V(1289)) + SVY(JVL.V(1300), JVL.V(1289)) + BAY(JVL.V(6873), JVL.V(1289));
            lineTotal2 = SVY(JVL.V(1274), JVL.V(1315)) + SVY(JVL.V(1300), JVL.V(1315)) + BAY(JVL.V(6873), JVL.V(1315));

            if (ZAY(lineTotal1))
            {
                returnLines.Add(PLY(JVL.V(6888), (int)lineTotal1));
            }   // if

            if (ZAY(lineTotal2))
            {
                returnLines.Add(PLY(JVL.V(6897), (int)lineTotal2));
            }   // if

            if (YAL.UY == RFL.A)
            {
                // Both QLY amounts are multiplied by 100 and passed with the JVL.V(469) form and
                // -1.
                if (RAY(BAY(JVL.V(469), JVL.V(478))))
                {
                    returnLines.Add(QLY(JVL.V(6906), T.GY * 100, JVL.V(469), -1));
                    returnLines.Add(QLY(JVL.V(6917), BAY(JVL.V(469), JVL.V(478)) * 100, JVL.V(469), -1));

                    // The three fields are joined when any one of them has its expected length (4,
                    // 2 or 2). A full four-character field alone is enough to add the line, with
                    // the other two fields appended as they are.
                    if (UAY(JVL.V(469), JVL.V(1533)).Length == 4 ||
                        UAY(JVL.V(469), JVL.V(1546)).Length == 2 ||
                        UAY(JVL.V(469), JVL.V(1559)).Length == 2)
                    {
                        returnLines.Add(SLY(JVL.V(6928), UAY(JVL.V(469), JVL.V(1533)) + UAY(JVL.V(469), JVL.V(1546)) + UAY(JVL.V(469), JVL.V(1559))));
                    }   // if
                }   // if

                // When KWY() is true, each of the three JVL.V(6939) fields adds its line only when
                // it is non-empty.
                if (KWY())
                {
                    string fieldValue = UAY(JVL.V(6939), JVL.V(6948));
                    if (fieldValue.Length != 0)
                    {
                        returnLines.Add(SLY(JVL.V(6963), fieldValue));
                    }   // if
                    fieldValue = UAY(JVL.V(6939), JVL.V(6974));
                    if (fieldValue.Length != 0)
                    {     
                        returnLines.Add(SLY(JVL.V(6989), fieldValue));
                    }   // if
                    fieldValue = UAY(JVL.V(6939), JVL.V(7000));
                    if (fieldValue.Length != 0)
                    {
                        returnLines.Add(SLY(JVL.V(7015), fieldValue));
                    }   // if
                }   // if
            }

            // AWY sizes the SelectedFinancialData array, so it must match the number of entries
            // filled below: those from GFY, from up to three forms, from up to three TL2 rows and
            // from the T2091 rows that are kept.
            recordCount = AWY;

            if (recordCount != 0)
            {
                // Financial records are skipped entirely when Z.DC is true, the same flag that
                // selects bankruptcy data above.
                if (!Z.DC)
                {
                    // The record count is written as text with JVL.V(208) in front of the decimal
                    // number.
                    t1Return.SelectedFinancialDataRecordCount = JVL.V(208) + Convert.ToString(recordCount);
                    t1Return.SelectedFinancialData = new CRAXML.SelectedFinancialDataType[recordCount];

                    int dataIndex = 0;
                    // GFY fills from index 0 and advances dataIndex through ref, so the entries
                    // added below continue right after its last one.
                    GFY(t1Return.SelectedFinancialData, progress, false, ref dataIndex);

                    for (int formIndex = 0; formIndex < 3; formIndex++)
                    {
                        // Up to three instances of the JVL.V(189) form are tried. A null form or
                        // one whose IH is false adds nothing, and each added form fills its own
                        // entry through ZH.
                        YYA form = Z.EW(JVL.V(189), formIndex);
                        if (form != null)
                        {
                            if (form.IH)
                            {
                                t1Return.SelectedFinancialData[dataIndex] = new CRAXML.SelectedFinancialDataType();
                                form.ZH(t1Return.SelectedFinancialData[dataIndex], formIndex);
                                dataIndex++;
                                if (progress != null)
                                {
                                    progress.C();
                                }   // if
                            }   // if
                        }   // if
                    }   // for

                    // Only the first three TL2 rows are used, and fewer when the table is shorter.
                    // Lines are counted first so the ReturnLine array has its exact size, and they
                    // are then written in the order QA, EA, BA.
                    for (int rowIndex = 0; rowIndex < 3 && rowIndex < Z.PA.TL2.Rows.Count; rowIndex++)
                    {
                        // An exception in one row is caught, and the loop goes on with the next
                        // row.
                        try
                        {
                            HOV tl2Row = Z.PA.TL2.Rows[rowIndex] as HOV;

                            int lineCount = 0;
                            if (RAY(tl2Row.QA))
                            {
                                lineCount++;
                            }   // if
                            if (RAY(tl2Row.BA))
                            {
                                lineCount++;
                            }   // if
                            if (RAY(tl2Row.EA))
                            {
                                lineCount++;
                            }   // if

                            if (lineCount != 0)
                            {
                                CRAXML.MealLodgingExpenseDataType mealLodgingExpenseDataType = new CRAXML.MealLodgingExpenseDataType();
                                mealLodgingExpenseDataType.ReturnLine = new CRAXML.GenericReturnLineType[lineCount];
                                t1Return.SelectedFinancialData[dataIndex] = new CRAXML.SelectedFinancialDataType();
                                t1Return.SelectedFinancialData[dataIndex].Item = mealLodgingExpenseDataType;
                                t1Return.SelectedFinancialData[dataIndex].ItemElementName = CRAXML.ItemChoiceType.MealLodgingExpenseData;

                                // lineCount is reused as the write position once the array is
                                // sized, and dataIndex moves on as soon as the entry is placed.
                                lineCount = 0;
                                dataIndex++;

                                if (RAY(tl2Row.QA))
                                {
                                    // Math.Round with two digits uses the default to-even midpoint
                                    // rule, and the row index goes to KLY with each amount.
                                    mealLodgingExpenseDataType.ReturnLine[lineCount] = KLY(JVL.V(318), Math.Round(tl2Row.QA, 2), JVL.V(7026), rowIndex);
                                    lineCount++;
                                }   // if

                                if (RAY(tl2Row.EA))
                                {
                                    mealLodgingExpenseDataType.ReturnLine[lineCount] = KLY(JVL.V(330), Math.Round(tl2Row.EA, 2), JVL.V(7026), rowIndex);
                                    lineCount++;
                                }   // if

                                if (RAY(tl2Row.BA))
                                {
                                    mealLodgingExpenseDataType.ReturnLine[lineCount] = KLY(JVL.V(339), Math.Round(tl2Row.BA, 2), JVL.V(7026), rowIndex);
                                }   // if
                            }   // if
                        }   // try
                        catch (Exception)
                        {
                        }
                    }   // for

                    for (int rowIndex = 0; rowIndex < Z.PA.T2091.Rows.Count; rowIndex++)
                    {
                        THV propertyRow = Z.PA.T2091.Rows[rowIndex] as THV;

                        if (propertyRow != null)
                        {
                            // A property row is skipped only when all three values are missing:
                            // NAY passes on U, E is 0, and B is absent or not four characters
                            // long.
                            if (NAY(propertyRow.U) && propertyRow.E == 0 && (propertyRow.OF() || propertyRow.B.Length != 4))
                            {
                                continue;
                            }   // if

                            CRAXML.DesignationPropertyPrincipalResidenceDataType desgProp = new CRAXML.DesignationPropertyPrincipalResidenceDataType();
                            t1Return.SelectedFinancialData[dataIndex] = new CRAXML.SelectedFinancialDataType();
                            t1Return.SelectedFinancialData[dataIndex].Item = desgProp;
                            t1Return.SelectedFinancialData[dataIndex].ItemElementName = CRAXML.ItemChoiceType.DesignationPropertyPrincipalResidenceData;
                            dataIndex++;

                            desgProp.DesignationPropertyAddress = new CRAXML.DesignationPropertyAddressType();
                            desgProp.DesignationPropertyAddress.AddressStreetText = new CRAXML.AddressStreetText();

                            // Each address part is an empty string when its row check returns
                            // true. The country code alone is also converted through RLY.
                            desgProp.DesignationPropertyAddress.AddressStreetText.Value = propertyRow.UF() ? "" : propertyRow.L;
                            desgProp.DesignationPropertyAddress.ProvinceTerritoryStateCode = propertyRow.RF() ? "" : propertyRow.P;

                            desgProp.DesignationPropertyAddress.PostalZipCode = propertyRow.GF() ? "" : propertyRow.K;

                            desgProp.DesignationPropertyAddress.AddressMunicipalityName = new CRAXML.AddressMunicipalityName();
                            desgProp.DesignationPropertyAddress.AddressMunicipalityName.Value = propertyRow.JF() ? "" : propertyRow.S;
                            desgProp.DesignationPropertyAddress.CountryCode = propertyRow.TF() ? "" : RLY(propertyRow.Q);

                            // The count uses the same three tests as the skip check above, so a
                            // kept row always has at least one line. The lines are then written in
                            // the order U, B, E.
                            int lineCount = 0;
                            if (!NAY(propertyRow.U))
                            {
                                lineCount++;
                            }   // if
                            if (propertyRow.E != 0)
                            {
                                lineCount++;
                            }   // if
                            if (!propertyRow.OF())
                            {
                                if (propertyRow.B.Length == 4)
                                {
                                    lineCount++;
                                }   // if
                            }   // if

                            desgProp.ReturnLine = new CRAXML.GenericReturnLineType[lineCount];

                            lineCount = 0;
                            if (!NAY(propertyRow.U))
                            {
                                desgProp.ReturnLine[lineCount++] = KLY(JVL.V(367), Math.Round(propertyRow.U, 2), JVL.V(5677), rowIndex);
                            }   // if
                            if (!propertyRow.OF())
                            {
                                if (propertyRow.B.Length == 4)
                                {
                                    // B has passed the four-character test, and Convert.ToInt32
                                    // parses that text into the number passed to KLY.
                                    desgProp.ReturnLine[lineCount++] = KLY(JVL.V(376), Convert.ToInt32(propertyRow.B), JVL.V(5677), rowIndex);
                                }   // if
                            }   // if
                            if (propertyRow.E != 0)
                            {
                                desgProp.ReturnLine[lineCount++] = KLY(JVL.V(385), Convert.ToInt32(propertyRow.E), JVL.V(5677), rowIndex);
                            }   // if
                        }   // if
                    }   // for
                }   // if
            }   // if

            // The array is sized from the list count, and each item is cast with as while the list
            // order is kept.
            t1Return.ReturnLine = new CRAXML.GenericReturnLineType[returnLines.Count];

            lineIndex = 0;

            foreach (object item in returnLines)
            {
                CRAXML.GenericReturnLineType returnLine = item as CRAXML.GenericReturnLineType;
                t1Return.ReturnLine[lineIndex++] = returnLine;
            }   // foreach

            // generate xml
            try
            {
                // The encoding is looked up by the name YYA.A. Any exception, from the lookup,
                // from serialization or from the JLY and ZFY calls, is rethrown as a plain
                // System.Exception whose message is JVL.V(1936) followed by the original message,
                // and only that message text is carried over.
                string xml = HLY(t1Return, Encoding.GetEncoding(YYA.A));
                ZFY(JLY(xml));
                return xml;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(JVL.V(1936) + ex.Message);
            }   // try
        }   // XFY method         

        #endregion Private methods
    }   // YYA
}   // A namespace
