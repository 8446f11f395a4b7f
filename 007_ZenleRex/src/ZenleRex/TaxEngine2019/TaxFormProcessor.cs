/*
 * Builds the CRA T1 return for one taxpayer from the loaded tax data, serializes it to XML and
 * validates it, then returns the XML text. GenXMLNetFile first resets the support-field set and
 * refills it from the federal and provincial netfile tables. It then fills the taxpayer,
 * residence, spouse, related-program and bankruptcy or death blocks straight from userInfo,
 * Netfile and other form rows. Generic return lines are gathered in one ArrayList, which is handed
 * to WriteXMLNetfileTable once with each table and copied into the return at the end. Selected
 * financial data records go into a fixed-size array through one running index shared by several
 * writers.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Collections;

namespace ZenleRex.TaxEngine2019
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        /// <summary>
        /// isRefile marks the return as amended and switches the software ID to its refile variant.
        /// progress may be null, in which case no steps are reported. Returns the validated XML
        /// string, or throws an Exception whose message starts with XMLERROR: when serialization or
        /// validation fails.
        /// </summary>
        string GenXMLNetFile(bool isRefile, NetfileProgress progress)
        {
            InitSnapShot();
            
            string skFrench = TaxApplication.taxFormLanguage;

            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                System.Data.DataRow eFileData = engMgr.DataCache.EfileInfo.Rows[0];
            }
            // The support-field set is cleared and then filled from both tables before
            // GenIfSupportField is queried in the spouse section, and the spouse block depends on
            // that order.
            ResetSupportFieldSet();
            System.Data.DataTable tblFedNetfile = GetFedNetFileTable();
            System.Data.DataTable tblProvNetfile = GetProvNetFileTable();
            SetSupportFieldForTable(tblFedNetfile);
            SetSupportFieldForTable(tblProvNetfile);
            string strSIN = null;
            string devTime;
            string genDate;
            // The cast to int drops any fractional part, and converting the number to text drops
            // any leading zero.
            int sin = (int)userInfo.SIN;
            strSIN = sin.ToString().TrimEnd();
            //(Added, because we should display 8 digits SIN with leading zeros.
            //The Netfile complainted, CRA rules state that even though SIN has 9 digits, it should be sent out as 8 digits. If the length = 8, it means it began with a zero. So we add a zero)
            if (strSIN.Length == 8)
            {
                // Only eight-digit values beginning with 1 or 3 get the zero, so 12345678 becomes
                // 012345678. Eight-digit values beginning with any other digit are sent unchanged.
                if (strSIN.StartsWith("1") || strSIN.StartsWith("3"))
                {
                    strSIN = "0" + strSIN;
                }
            }

            genDate = System.DateTime.Now.ToString("yyyyMMdd");
            devTime = System.DateTime.Now.ToString("HHmm");
            string eFileUser = TaxApplication.ProductVersion == ProductVersionType.EFILE ? TaxApplication.eFilerNumber : "0";

            string tusoft;
            // This pair is kept when CurrentPlatform matches none of the cases below. In every
            // pair the first value is used for a refile and the second for a first filing.
            tusoft = isRefile ? "106S" : "106G";
            
            switch (TaxApplication.CurrentPlatform)
            {
                case Platform.Mac:       
                    tusoft = isRefile ? "111S" : "111G";
                    break;
                case Platform.Efile:
                    tusoft = isRefile ? "106R" : "106F";
                    break;
                case Platform.iOS:
                    tusoft = isRefile ? "112S" : "112G";
                    break;
                case Platform.Android:
                    tusoft = isRefile ? "105S" : "105G";
                    break;
            }

            CRAXML.T1ReturnType t1 = new CRAXML.T1ReturnType();
            t1.SoftwareID = tusoft;
            // ReleaseDate goes through the same ToXmlDate conversion as every other date in the
            // return.
            t1.SoftwareRevisionDate = ToXmlDate(ReleaseDate);

            // Only a refile carries the amended indicator; for a first filing both fields are left
            // unset.
            if (isRefile)
            {
                t1.AmendedTaxReturnIndicator = "1";
                t1.AmendedTaxReturnIndicatorSpecified = true;
            }

            t1.AutoFillData = new CRAXML.AutoFillDataType();
            // An auto-fill date is sent only when AFRdt holds exactly eight characters. A null or
            // wrong-length value sends indicator 0 and no date.
            if (!Netfile.IsAFRdtNull() && Netfile.AFRdt.Length == 8)
            {
                t1.AutoFillData.AutoFillReturnIndicator = "1";
                t1.AutoFillData.AutoFillRequestDateSpecified = true;
                t1.AutoFillData.AutoFillRequestDate = ToXmlDate(Netfile.AFRdt);
            }
            else
            {
                t1.AutoFillData.AutoFillReturnIndicator = "0";
            }

            // Any MYtax value starting with Y sets the indicator. A null or any other value leaves
            // it unspecified.
            if ((!Netfile.IsMYtaxNull()) && Netfile.MYtax.StartsWith("Y"))
            {
                t1.MultipleTaxYearReturnIndicator = "1";
                t1.MultipleTaxYearReturnIndicatorSpecified = true;
            }

            CRAXML.TaxpayerDataType tpDt = new CRAXML.TaxpayerDataType();
            t1.TaxpayerData = tpDt;

            #region Set Taxpayer Basic Data
            tpDt.TaxpayerBasicData = new CRAXML.IndividualBasicDataType();
            tpDt.TaxpayerBasicData.TaxpayerBirthDate = ToXmlDate(userInfo.DateOfBirth);
            tpDt.TaxpayerBasicData.TaxpayerMaritalStatusCode = XmlMaritalStatus;
            tpDt.TaxpayerBasicData.TaxpayerSocialInsuranceNumber = strSIN;
            // The deadline flag is 1 only when IsNetfileMaried holds and SpouseSelfEmployed is
            // exactly SpouseSelfEmpl. A null field or any other text gives 0.
            if (IsNetfileMaried && (!userInfo.IsSpouseSelfEmployedNull()) && userInfo.SpouseSelfEmployed.Equals("SpouseSelfEmpl"))
            {
                tpDt.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 1M;
            }
            else
            {
                tpDt.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0M;
            }
            tpDt.TaxpayerBasicData.TaxYear = TaxEngineManager.TAX_YEARST;
            #endregion
            tpDt.TaxpayerContactData = new CRAXML.IndividualContactDataType();
            // The text English maps to enum value 0, and any other language text maps to 1.
            tpDt.TaxpayerContactData.CorrespondenceLanguageCode = (CRAXML.CorrespondenceLanguageCode)(userInfo.Language.Equals("English") ? 0 : 1);

            // The name-change indicator is sent only for the EFILE product, and only when the
            // NameChanged answer starts with Y.
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE && 
                GetString("UserInfo", "NameChanged").StartsWith("Y"))
            {
                tpDt.TaxpayerContactData.NameChangeIndicator = CRAXML.NameChangeIndicator.Item2;
                tpDt.TaxpayerContactData.NameChangeIndicatorSpecified = true;
            }

            tpDt.TaxpayerContactData.TaxpayerMailingAddress = new CRAXML.MailingAddressType();
            string careOf = "";
            // The care-of text is first limited through MakeValidAddress with 26 as its second
            // argument. Then C/O is removed in all four upper and lower case mixes, wherever it
            // appears in the text.
            if (!userInfo.IsCareOfNull() && userInfo.CareOf.Length != 0)
            {
                careOf = MakeValidAddress(userInfo.CareOf, 26);
                careOf = careOf.Replace("C/O", "");
                careOf = careOf.Replace("c/o", "");
                careOf = careOf.Replace("C/o", "");
                careOf = careOf.Replace("c/O", "");
            }
            tpDt.TaxpayerContactData.TaxpayerMailingAddress = new CRAXML.MailingAddressType();
            // The care-of element is emitted only when text remains after the C/O marks are
            // removed. The remaining text passes through MakeValidAddress a second time, without a
            // length argument.
            if (careOf.Length != 0)
            {
                tpDt.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText = new CRAXML.AddressCareOfLineText();
                tpDt.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText.Value = MakeValidAddress(careOf);
            }
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress = new CRAXML.CanadianMailingAddressType();
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName = new CRAXML.AddressMunicipalityName();
            // The city goes through MakeValidAddress with 50 as its second argument. The postal
            // code is copied exactly as stored.
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName.Value = MakeValidAddress(userInfo.City, 50);
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressPostalCode = userInfo.PostalCode;
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText = new CRAXML.AddressStreetText();
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressProvinceCode = XmlProvCode(userInfo.ProvTerr);
            tpDt.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText.Value = TaxpayerAddress;

            tpDt.TaxpayerContactData.TaxpayerName = new CRAXML.CompleteIndividualNameType();
            tpDt.TaxpayerContactData.TaxpayerName.FamilyName = new CRAXML.FamilyName1();
            tpDt.TaxpayerContactData.TaxpayerName.GivenName = new CRAXML.GivenName1();
            // Names are filled only for the EFILE product. For other products the name elements
            // still exist but carry no value. A non-empty initial is joined to the given name with
            // one space, so Ann with initial B gives Ann B.
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                tpDt.TaxpayerContactData.TaxpayerName.FamilyName.Value = userInfo.LastName;
                tpDt.TaxpayerContactData.TaxpayerName.GivenName.Value = userInfo.FirstName + (!userInfo.IsInitialNull() && userInfo.Initial.Length > 0 ? ' ' + userInfo.Initial :"");
            }
            // A value starting with Y sends 1, and exactly No sends 2. Any other text, or null,
            // leaves the indicator unset.
            if (!userInfo.IsAdrChNull())
            {
                if (userInfo.AdrCh.StartsWith("Y"))
                {
                    tpDt.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = "1";
                }
                else if (userInfo.AdrCh.Equals("No"))
                {
                    tpDt.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = "2";
                }
            }

            tpDt.TaxpayerResidenceData = new CRAXML.IndividualResidenceDataType();

            // flag is a three-state answer: 0 means not answered, 1 means the answer starts with
            // Y, and 2 means it is exactly No. Only NT, NL, YT and BC residents have the Tlicho
            // answer read at all.
            string flag = "0";
            if (ProvSymbol.Equals("NT") || ProvSymbol.Equals("NL") || ProvSymbol.Equals("YT") || ProvSymbol.Equals("BC"))
            {
                string flag1 = GetString("UserInfo", "Tlicho");
                if (flag1.StartsWith("Y"))
                {
                    flag = "1";
                }
                else if (flag1.Equals("No"))
                {
                    flag = "2";
                }
            }

            // For each indicator below, answer 1 becomes enum ordinal 0 and answer 2 becomes
            // ordinal 1. An unanswered question leaves its element unspecified.
            if (!flag.Equals("0"))
            {
                if (ProvSymbol.Equals("NL"))
                {
                    tpDt.TaxpayerResidenceData.AboriginalLandResidenceIndicator = (CRAXML.AboriginalLandResidenceIndicator)((flag.Equals("1")) ? 0 : 1);
                    tpDt.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                }
                else if (ProvSymbol.Equals("YT") || ProvSymbol.Equals("BC"))
                {
                    tpDt.TaxpayerResidenceData.AboriginalLandResidenceIndicator = (CRAXML.AboriginalLandResidenceIndicator)((flag.Equals("1")) ? 0 : 1);
                    tpDt.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                    // For YT and BC the Tlicho2 answer is reused as a second question, and it
                    // feeds the First Nation identification indicator. flag is reset to 0 first so
                    // the first answer cannot leak into it.
                    string flag2 = GetString("UserInfo", "Tlicho2");
                    flag = "0";
                    if (flag2.StartsWith("Y"))
                    {
                        flag = "1";
                    }
                    else if (flag2.Equals("No"))
                    {
                        flag = "2";
                    }
                    if (!flag.Equals("0"))
                    {
                        tpDt.TaxpayerResidenceData.FirstNationIdentificationIndicator = (CRAXML.FirstNationIdentificationIndicator)((flag.Equals("1")) ? 0 : 1);
                        tpDt.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                    }
                }
                else if (ProvSymbol.Equals("NT"))
                {
                    // For NT the first answer sets the Tlicho land indicator and Tlicho2 sets the
                    // Deline land indicator. FirstNationId is read as a third yes/no answer. flag
                    // is reset to 0 before each question, so only that question's answer can mark
                    // its element as specified.
                    tpDt.TaxpayerResidenceData.TlichoLandResidenceIndicator = (CRAXML.TlichoLandResidenceIndicator)((flag.Equals("1")) ? 0 : 1);
                    tpDt.TaxpayerResidenceData.TlichoLandResidenceIndicatorSpecified = true;
                    string flag3 = GetString("UserInfo", "Tlicho2");
                    flag = "0";
                    if (flag3.StartsWith("Y"))
                    {
                        flag = "1";
                    }
                    else if (flag3.Equals("No"))
                    {
                        flag = "2";
                    }
                    if (!flag.Equals("0"))
                    {
                        tpDt.TaxpayerResidenceData.DelineLandResidenceIndicator = (CRAXML.DelineLandResidenceIndicator)((flag.Equals("1")) ? 0 : 1);
                        tpDt.TaxpayerResidenceData.DelineLandResidenceIndicatorSpecified = true;
                    }
                    flag = "0";
                    string flag4 = GetString("UserInfo", "FirstNationId");
                    if (flag4.StartsWith("Y"))
                    {
                        flag = "1";
                    }
                    else if (flag4.Equals("No"))
                    {
                        flag = "2";
                    }
                    if (!flag.Equals("0"))
                    {
                        tpDt.TaxpayerResidenceData.FirstNationIdentificationIndicator = (CRAXML.FirstNationIdentificationIndicator)((flag.Equals("1")) ? 0 : 1);
                        tpDt.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                    }
                }
            }

            // The current residence province is sent only when ProvicialSymbol returns exactly two
            // characters after trimming. The year-end province below is always assigned, without
            // that length check.
            string cprov = ProvicialSymbol(GetString(userInfo, "ResCur")).Trim();
            if (cprov.Length == 2)
            {
                tpDt.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCode = XmlProvCode(cprov);
                tpDt.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCodeSpecified = true;
            }

            cprov = ProvicialSymbol(GetString(userInfo, "ResDec31")).Trim();
            tpDt.TaxpayerResidenceData.TaxpayerYearEndResidenceProvinceCode = XmlProvCode(cprov);

            // The home number is used when it has exactly ten characters; otherwise the work
            // number is tried. If neither has ten characters, no telephone element is created.
            string phone = GetString(userInfo, "PhoneHome");
            if (phone.Length != 10)
            {
                phone = GetString(userInfo, "PhoneWork");
            }
            if (phone.Length == 10)
            {
                tpDt.TaxpayerContactData.TaxpayerHomeTelephoneNumber = new CRAXML.NorthAmericanTelephoneNumberType();
                // The number is split into a three-character area code and the remaining seven
                // characters, so 6135551234 gives 613 and 5551234.
                tpDt.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneAreaCode = phone.Substring(0, 3);
                tpDt.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneLocalNumber = phone.Substring(3);
            }
            string Email = GetString(userInfo, "Email");
            // An email address is sent only when it is longer than four characters. Shorter text,
            // including empty text, is dropped.
            if (Email.Length > 4)
            {
                tpDt.TaxpayerContactData.TaxpayerEmailAddress = Email;
            }

            // Only YT residents with a five-character FirstNationId get a settlement number. The
            // ID is compared as text against the fixed list of enum members.
            if (ProvSymbol.Equals("YT"))
            {
                string Id = GetString(userInfo, "FirstNationId");
                if (Id.Length == 5)
                {
                    tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = true;
                    switch (Id)
                    {
                        case "11001":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11001;
                            break;
                        case "11002":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11002;
                            break;
                        case "11003":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11003;
                            break;
                        case "11004":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11004;
                            break;
                        case "11006":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11006;
                            break;
                        case "11007":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11007;
                            break;
                        case "11009":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11009;
                            break;
                        case "11010":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11010;
                            break;
                        case "11011":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11011;
                            break;
                        case "11012":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11012;
                            break;
                        case "11013":
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11013;
                            break;
                        // A five-character ID not in the list clears the Specified flag that was
                        // set before the switch, so no settlement number is sent.
                        default:
                            tpDt.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = false;
                            break;
                    }
                }
            }

            // The move date is sent only when MovDt holds exactly eight characters.
            if (!userInfo.IsMovDtNull() && userInfo.MovDt.Length == 8)
            {
                tpDt.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDate = ToXmlDate(userInfo.MovDt);
                tpDt.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDateSpecified = true;
            }

            // An entry date must have exactly four characters. It is appended to
            // TaxEngineManager.TAX_YEARST and the joined text goes through ToXmlDate.
            if (!userInfo.IsEntryDateNull() && userInfo.EntryDate.Length == 4)
            {
                tpDt.TaxpayerResidenceData.ImmigrantEntryDate = ToXmlDate(TaxEngineManager.TAX_YEARST + userInfo.EntryDate);
                tpDt.TaxpayerResidenceData.ImmigrantEntryDateSpecified = true;
            }

            #region Set Spouse Data
            // Each support flag is computed only when its Netfile line equals 1. Otherwise it
            // stays false and cannot force the spouse block below.
            bool hasSupport5522 = false, hasSupport5733 = false;
            if (Netfile.L5522 == 1)
            {
                hasSupport5522 = GenIfSupportField(5522);
            }
            if (Netfile.L5773 == 1)
            {
                hasSupport5733 = GenIfSupportField(57730);
            }

            // The spouse block is written for marital status 1 or 2, for status 3 when Netfile
            // L5522_2 starts with Y, or when either support flag is true.
            if (((userInfo.MaritalStatus.Equals("1") || userInfo.MaritalStatus.Equals("2") ||
                (userInfo.MaritalStatus.Equals("3") && GetString(Netfile, "L5522_2").StartsWith("Y")))) || hasSupport5733 || hasSupport5522)
            {
                tpDt.TaxpayerSpouseData = new CRAXML.IndividualSpouseDataType();

                string spouseSIN;
                // The spouse SIN gets the same leading-zero rule as the taxpayer's. Any result
                // that is still not nine characters is replaced by nine zeros, so a seven-digit
                // value or an eight-digit value starting with 2 is sent as 000000000.
                spouseSIN = System.Convert.ToString(userInfo.SpouseSIN);
                if (spouseSIN.Length == 8)
                {
                    if (spouseSIN.StartsWith("1") || spouseSIN.StartsWith("3"))
                    {
                        spouseSIN = "0" + spouseSIN;
                    }
                }
                if (spouseSIN.Length != 9)
                {
                    spouseSIN = "000000000";
                }
                tpDt.TaxpayerSpouseData.SpouseSocialInsuranceNumber = spouseSIN;

                // The spouse element is emitted only when MakeValidName returns non-empty text.
                // That text is then fixed at four characters: Elizabeth becomes Eliz and Ann
                // becomes Ann followed by a space.
                string spouseName = MakeValidName(GetString(userInfo, "SpouseFirstName"));
                if (spouseName.Length > 0)
                {
                    if (spouseName.Length > 4)
                    {
                        spouseName = spouseName.Substring(0, 4);
                    }
                    else if (spouseName.Length == 0)
                    {
                        spouseName = " ";
                    }
                    else
                    {
                        spouseName = spouseName.PadRight(4, ' ');
                    }
                    tpDt.TaxpayerSpouseData.SpouseGivenName = new CRAXML.SpouseGivenName();
                    tpDt.TaxpayerSpouseData.SpouseGivenName.Value = spouseName;
                }

                // Each spouse amount is truncated to a whole number by the int cast and sent only
                // when that number is non-zero. It is also held back when Netfile L5773 is 1,
                // unless hasSupport5522 is true.
                if ((int)userInfo.SpouceNetIncome != 0)
                {
                    if (Netfile.L5773 != 1 || hasSupport5522)
                    {
                        tpDt.TaxpayerSpouseData.SpouseNetIncomeAmount = System.Convert.ToString((int)userInfo.SpouceNetIncome);
                    }
                }
                if ((int)userInfo.SpouceUCCB != 0)
                {
                    if (Netfile.L5773 != 1 || hasSupport5522)
                    {
                        tpDt.TaxpayerSpouseData.SpouseUniversalChildCareBenefitAmount = System.Convert.ToString((int)userInfo.SpouceUCCB);
                    }
                }
                if ((int)userInfo.SpouceUCCR != 0)
                {
                    if (Netfile.L5773 != 1 || hasSupport5522)
                    {
                        tpDt.TaxpayerSpouseData.SpouseUniversalChildCareRepaymentAmount = System.Convert.ToString((int)userInfo.SpouceUCCR);
                    }
                }
            }
            #endregion
            t1.RelatedProgramData = new CRAXML.RelatedProgramDataType();

            // CitYes maps to Item1 and CitNo to Item2. Any other answer leaves the citizenship
            // indicator unset.
            if (GetString(userInfo, "Citizen").Equals("CitYes"))
            {
                t1.RelatedProgramData.CanadianCitizenshipIndicator = CRAXML.CanadianCitizenshipIndicator.Item1;
            }
            else if (GetString(userInfo, "Citizen").Equals("CitNo"))
            {
                t1.RelatedProgramData.CanadianCitizenshipIndicator = CRAXML.CanadianCitizenshipIndicator.Item2;
            }

            // A null IndAct, or one not starting with Y, reports 0.
            t1.RelatedProgramData.IncomeTaxExemptIndianActIndicator =
                (!Netfile.IsIndActNull() && Netfile.IndAct.StartsWith("Y")) ? "1" : "0";

            // The indicator is marked specified up front. It is cleared again when the answer is
            // neither ElectNo nor ElectYes, so that case sends no value.
            t1.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = true;
            if (GetString(userInfo, "ElectionsCanada").Equals("ElectNo"))
            {
                t1.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = ZenleRex.TaxEngine2019.CRAXML.ElectionsCanadaAuthorizationIndicator.Item02;
            }
            else if (GetString(userInfo, "ElectionsCanada").Equals("ElectYes"))
            {
                t1.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = ZenleRex.TaxEngine2019.CRAXML.ElectionsCanadaAuthorizationIndicator.Item01;
            }
            else
            {
                t1.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = false;
            }

            // Bankruptcy and death data are added only for the EFILE product. Because of the
            // else-if, a bankrupt return never also gets deceased data.
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                if (engMgr.IsBankrupt)
                {
                    t1.BankruptcyData = new ZenleRex.TaxEngine2019.CRAXML.BankruptcyDataType();
                    t1.BankruptcyData.BankruptcyIndicator = 1;
                    // Post-bankruptcy income is truncated to a whole number by the int cast before
                    // it is converted to text.
                    t1.BankruptcyData.PostBankruptcyNetIncomeAmount = System.Convert.ToString((int)userInfo.PostBankruptInc);
                    if (ProvSymbol.Equals("MB"))
                    {
                        t1.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = "1";
                    }
                    else
                    {
                        t1.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = "0";
                    }
                }
                else if (engMgr.IsDead)
                {
                    t1.DeceasedData = new ZenleRex.TaxEngine2019.CRAXML.DeceasedDataType();
                    t1.DeceasedData.DeceasedIndicator = 1;
                    t1.DeceasedData.DeathDateSpecified = true;

                    // DeathDateSpecified is already true, so a missing or wrong-length death date
                    // is sent as ToXmlDate of eight zeros rather than omitted.
                    string deathDate = "00000000";
                    if (!userInfo.IsDateOfDeathNull() && userInfo.DateOfDeath.Length == 8)
                    {
                        deathDate = userInfo.DateOfDeath;
                    }
                    t1.DeceasedData.DeathDate = ToXmlDate(deathDate);
                }
            }

            // This list collects every generic return line. It is passed to WriteXMLNetfileTable
            // with each table and copied into t1.ReturnLine after all lines have been added.
            System.Collections.ArrayList alGRT = new System.Collections.ArrayList();

            TaxDataRep.NST224Row prov224 = null;
            TaxDataRep.NST225Row prov225 = null;
            if (!engMgr.ProvSymbol.Equals("NS"))
            {
                prov224 = engMgr.DataCache.NST224.Rows[rowId] as TaxDataRep.NST224Row;
                prov225 = engMgr.DataCache.NST225.Rows[rowId] as TaxDataRep.NST225Row;
                if (Nzero(prov224.L62300)) alGRT.Add(RTLine("62300", prov224.L62300 * 100));
                if (Nzero(prov225.L62250)) alGRT.Add(RTLine("62250", prov225.L62250 * 100));
            }

            #region set Foreign Income
            if (userIncome.ForeignProperty.Equals("ForeignPropYes"))
                alGRT.Add(RTLineN("26600", 1));
            else
                alGRT.Add(RTLineN("26600", 2));
            #endregion

            #region Election Settings
            if (!TaxApplication.IsProductVersionNetfile)
            {
                if (Nzero(GetValue("RC71", "L6507")))
                {
                    alGRT.Add(RTLineN("49000", 3));
                }
                else if (Netfile.IsL490Null() || Netfile.L490.Equals("1"))
                {
                    alGRT.Add(RTLineN("49000", 1));
                }
                else
                {
                    alGRT.Add(RTLineN("49000", 2));
                }
            }
            // T1 Release of information  for 487
            if (GetString(Netfile, "L487").StartsWith("Y"))
            {
                alGRT.Add(RTLineN("48700", 1));
            }
            #endregion

            #region Residence Details
            flag = GetString(Netfile, "L9906");
            if (flag.StartsWith("Y"))
            {
                alGRT.Add(RTLineN("9906", 1));
            }
            flag = GetString(Netfile, "L9905");
            if (flag.StartsWith("Y"))
            {
                alGRT.Add(RTLineN("9905", 1));
            }
            if (NoIncome)
            {
                alGRT.Add(RTLineN("9915", 1));
            }

            // A step is reported at each of these points only when the caller supplied a progress
            // object.
            if (progress != null)
                progress.NewStep();
  
            if (IsMaried)
            {
                flag = GetString(userInfo, "SpouseNoInc");
                if (flag.StartsWith("Y") && Zero((int)userInfo.SpouceNetIncome))
                {
                    if (NzeroDol(userFederalTax.Line303) || _isMariedNo5522)
                    {
                        alGRT.Add(RTLineN("9918", 1));
                    }
                }
            }
            #endregion
            // The lines gathered so far go in with the federal table. The same list keeps growing
            // below and is passed again with the provincial table.
            WriteXMLNetfileTable(alGRT, tblFedNetfile);

            int t4Line81 = (int)GetMultiValue("T4", "Line81");
            int line162 = (int)(userIncome.Line162 + userIncome.Line164 + userIncome.Line166 + userIncome.Line168 + userIncome.Line170);
            if (t4Line81 != 0 && t4Line81 == line162 && Zero(Netfile.L371))
            {
                alGRT.Add(RTLineN("50371", 1));
            }
            else if ((ProvSymbol.Equals("QC")) && Nzero(GetValue("FS10", "L379"))
                && Zero(Netfile.L371) && !ZeroDol(userFederalTax.Line310))
            {
                alGRT.Add(RTLineN("50371", 1));
            }


            TaxDataRep.T1170Row t1170 = engMgr.DataCache.T1170.Rows[rowId] as TaxDataRep.T1170Row;
            if (Nzero(t1170.L6822) && Zero(GetValue("UserCapitalGain", "Line132")))
            {
                alGRT.Add(RTLineN("13200", 1));
                alGRT.Add(RTLineN("13199", 1));
            }
            if (Nzero(t1170.L6824) && Zero(GetValue("UserSchedule3", "Line153")))
            {
                alGRT.Add(RTLineN("15300", 1));
                alGRT.Add(RTLineN("15199", 1));
            }

            if (progress != null)
                progress.NewStep();

            WriteXMLNetfileTable(alGRT, tblProvNetfile);
            if (progress != null)
                progress.NewStep();

            // T2124P4 and T2042P4 are read with GetMultiValue and T1163P3 with GetValue, and the
            // three are summed. Each total is added only when non-zero in dollars, and the int
            // cast drops any cents.
            double WheelChair1 = GetMultiValue("T2124P4", "LineG") + GetMultiValue("T2042P4", "LineG") + GetValue("T1163P3", "LineG");
            double WheelChair2 = GetMultiValue("T2124P4", "LineI") + GetMultiValue("T2042P4", "LineI") + GetValue("T1163P3", "LineI");
            if (NzeroDol(WheelChair1))
            {
                alGRT.Add(RTLineN("9900", (int)WheelChair1));
            }
            if (NzeroDol(WheelChair2))
            {
                alGRT.Add(RTLineN("9901", (int)WheelChair2));
            }

            // For the EFILE product, the RC71 lines are sent only when L6507 is non-zero. Line484
            // and L6507 are both multiplied by 100 before RTLine100 gets them.
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                if (Nzero(GetValue("RC71", "L6507")))
                {
                    alGRT.Add(RTLine100("65050", userTaxResult.Line484 * 100, "RC71", -1));
                    alGRT.Add(RTLine100("65070", GetValue("RC71", "L6507") * 100, "RC71", -1));
                    // The RC71 date line is added only when the year, month and day parts all have
                    // their full length. The parts are joined as YYYYMMDD.
                    if (GetString("RC71", "L6509Y").Length == 4 && GetString("RC71", "L6509M").Length == 2
                        && GetString("RC71", "L6509D").Length == 2)
                    {
                        alGRT.Add(RTLine("65090", GetString("RC71", "L6509Y") + GetString("RC71", "L6509M") + GetString("RC71", "L6509D")));
                    }
                }
                // Direct deposit  
                if (HasDirectDeposit())
                {
                    // Each direct deposit field is sent as its raw string and only when non-empty,
                    // so a blank field produces no line.
                    string dept = GetString("T1DD", "DD_BrNu");
                    if (dept.Length > 0)
                    {
                        alGRT.Add(RTLine("46000", dept));
                    }
                    dept = GetString("T1DD", "DD_InNu");
                    if (dept.Length > 0)
                    {
                        alGRT.Add(RTLine("46100", dept));
                    }
                    dept = GetString("T1DD", "DD_AcNu");
                    if (dept.Length > 0)
                    {
                        alGRT.Add(RTLine("46200", dept));
                    }
                }
            }
            // eachSFDindex below is shared by every writer in this block. The array length taken
            // from SFDCount must cover all the records they add, because each writer stores at
            // that index and then moves it forward.
            int SFDcount = SFDCount;
            if (SFDcount != 0 && !engMgr.IsBankrupt)//CRA bankruptcy doesn't allow any SFD.
            {
                // A 0 is placed in front of the decimal count, so 3 gives 03 and 12 gives 012.
                t1.SelectedFinancialDataRecordCount = "0" + Convert.ToString(SFDcount); // At least one record in here
                t1.SelectedFinancialData = new ZenleRex.TaxEngine2019.CRAXML.SelectedFinancialDataType[SFDcount];

                int eachSFDindex = 0;
                // The index is passed by ref, so the loops below continue from wherever
                // GenXMLProfNetfile leaves it.
                GenXMLProfNetfile(t1.SelectedFinancialData, progress, false, ref eachSFDindex);

                // Up to three T777 processors are checked, for indexes 0 to 2. Only a processor
                // that exists and reports HasSFDRecords uses a slot.
                for (int indexO = 0; indexO < 3; indexO++)
                {
                    TaxFormProcessor processor = engMgr.GetProcessor("T777", indexO);
                    if (processor != null && processor.HasSFDRecords)
                    {
                        t1.SelectedFinancialData[eachSFDindex] = new ZenleRex.TaxEngine2019.CRAXML.SelectedFinancialDataType(); // start new SFD
                        processor.GenerateXMLNetfileSFD(t1.SelectedFinancialData[eachSFDindex], indexO);
                        eachSFDindex++;
                        if (progress != null)
                            progress.NewStep();
                    }
                }

                // Meal and lodging expenses from TL2
                for (int indexTL2 = 0; indexTL2 < 3 && indexTL2 < engMgr.DataCache.TL2.Rows.Count; indexTL2++)
                {
                    // Any exception while reading or writing a TL2 row is caught and discarded, so
                    // that row's record is dropped and the loop moves on to the next row.
                    try
                    {
                        TaxDataRep.TL2Row tl2 = engMgr.DataCache.TL2.Rows[indexTL2] as TaxDataRep.TL2Row;
                        // The lines are counted first so that the ReturnLine array can be given
                        // its exact size before it is filled.
                        int lineCount = 0;
                        if (Nzero(tl2.L8523))
                            lineCount++;
                        if (Nzero(tl2.L9200))
                            lineCount++;
                        if (Nzero(tl2.L8528))
                            lineCount++;
                        if (lineCount != 0)
                        {
                            CRAXML.MealLodgingExpenseDataType mealData = new CRAXML.MealLodgingExpenseDataType();
                            mealData.ReturnLine = new CRAXML.GenericReturnLineType[lineCount];
                            t1.SelectedFinancialData[eachSFDindex] = new CRAXML.SelectedFinancialDataType(); // start new SFD
                            t1.SelectedFinancialData[eachSFDindex].Item = mealData;
                            t1.SelectedFinancialData[eachSFDindex].ItemElementName = CRAXML.ItemChoiceType.MealLodgingExpenseData;
                            // lineCount is reset and reused as the write position. Lines are
                            // stored in the order 8523, 8528, 9200, each rounded to two decimals.
                            lineCount = 0;
                            eachSFDindex++;
                            if (Nzero(tl2.L8523))
                            {
                                mealData.ReturnLine[lineCount] = RTLineTR("8523", System.Math.Round(tl2.L8523, 2), "TL2", indexTL2);
                                lineCount++;
                            }
                            if (Nzero(tl2.L8528))
                            {
                                mealData.ReturnLine[lineCount] = RTLineTR("8528", System.Math.Round(tl2.L8528, 2), "TL2", indexTL2);
                                lineCount++;
                            }
                            if (Nzero(tl2.L9200))
                            {
                                mealData.ReturnLine[lineCount] = RTLineTR("9200", System.Math.Round(tl2.L9200, 2), "TL2", indexTL2);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                int index2091;
                for (index2091 = 0; index2091 < engMgr.DataCache.T2091.Rows.Count; index2091++)
                {
                    // A row that is not a T2091Row comes back null from the as cast and is
                    // skipped.
                    TaxDataRep.T2091Row t2091 = engMgr.DataCache.T2091.Rows[index2091] as TaxDataRep.T2091Row;
                    if (t2091 == null)
                        continue; // no data of this form
 
                    if (Zero(t2091.L9954) && t2091.L9956 == 0 &&
                        (t2091.IsL9955Null() || t2091.L9955.Length != 4))
                        continue;

                    CRAXML.DesignationPropertyPrincipalResidenceDataType __t1 = new CRAXML.DesignationPropertyPrincipalResidenceDataType();

                    t1.SelectedFinancialData[eachSFDindex] = new CRAXML.SelectedFinancialDataType(); // start new SFD
                    t1.SelectedFinancialData[eachSFDindex].Item = __t1;
                    t1.SelectedFinancialData[eachSFDindex].ItemElementName = CRAXML.ItemChoiceType.DesignationPropertyPrincipalResidenceData;
                    eachSFDindex++;

                    // Each null address field is sent as empty text. The country goes through
                    // CountryCode only when it is present.
                    __t1.DesignationPropertyAddress = new CRAXML.DesignationPropertyAddressType();
                    __t1.DesignationPropertyAddress.AddressStreetText = new CRAXML.AddressStreetText();
                    __t1.DesignationPropertyAddress.AddressStreetText.Value = t2091.IsStreetNull() ? "" : t2091.Street;

                    __t1.DesignationPropertyAddress.ProvinceTerritoryStateCode = t2091.IsProvNull() ? "" : t2091.Prov;
                    __t1.DesignationPropertyAddress.PostalZipCode = t2091.IsPCNull() ? "" : t2091.PC;
                    __t1.DesignationPropertyAddress.AddressMunicipalityName = new CRAXML.AddressMunicipalityName();
                    __t1.DesignationPropertyAddress.AddressMunicipalityName.Value = t2091.IsCityNull() ? "" : t2091.City;
                    __t1.DesignationPropertyAddress.CountryCode = t2091.IsCntryNull() ? "" : CountryCode(t2091.Cntry);

                    // Line 9954
                    int linecounter = 0;
                    if (!Zero(t2091.L9954))
                        linecounter++;
                    // Line 9955
                    if (!(t2091.IsL9955Null()) && t2091.L9955.Length == 4)
                        linecounter++;
                    // Line 9956
                    if (t2091.L9956 != 0)
                        linecounter++;

                    __t1.ReturnLine = new CRAXML.GenericReturnLineType[linecounter];
                    linecounter = 0;
                    // Line 9954
                    if (!Zero(t2091.L9954))
                        __t1.ReturnLine[linecounter++] = RTLineTR("9954", System.Math.Round(t2091.L9954,2), "T2091", index2091);
                    // Line 9955
                    if (!t2091.IsL9955Null() && t2091.L9955.Length == 4)
                        __t1.ReturnLine[linecounter++] = RTLineTR("9955", System.Convert.ToInt32(t2091.L9955), "T2091", index2091);
                    // Line 9956
                    if (t2091.L9956 != 0)
                        __t1.ReturnLine[linecounter++] = RTLineTR("9956", System.Convert.ToInt32(t2091.L9956), "T2091", index2091);
                }
            }
            // Every collected line is copied in insertion order. An entry that is not a
            // GenericReturnLineType would become null through the as cast.
            t1.ReturnLine = new CRAXML.GenericReturnLineType[alGRT.Count];
            int Sindex = 0;
            foreach (object obj in alGRT)
            {
                CRAXML.GenericReturnLineType grl = obj as CRAXML.GenericReturnLineType;
                t1.ReturnLine[Sindex++] = grl;
            }
            try
            {
                // The object is serialized with the ENCODING encoding, then parsed with XmlDoc and
                // checked by Validate before the text is returned.
                string Str = SerializeObjectCRA(t1, Encoding.GetEncoding(ENCODING));
                Validate(XmlDoc(Str));
                return Str;
            }
            catch (Exception ex)
            {
                // Serialization and validation failures both surface with only the message text,
                // prefixed XMLERROR:. The original exception is not attached as the inner
                // exception.
                throw new Exception(String.Concat("XMLERROR:", ex.Message));
            }
        }
    }
}
