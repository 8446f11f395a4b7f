/*
 * Builds a T1 return object graph from the engine's tables and form values, then serializes it to
 * XML text. WZX first fills the header, taxpayer identity, address, residence indicators, spouse
 * data, related-program data and either bankruptcy or deceased data. It then gathers generic
 * return lines into an ArrayList, with LZX appending the rows of the tables returned by SBX and
 * RBX, and fills the selected-financial-data array whose size comes from ZBX. OHX and EZX run
 * before anything is built, and each table passes through TZX before it is read. The XML comes
 * from DHX, using the encoding named by BXM.P, and its JHX result is handed to GZX before the text
 * is returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using ZenleRex.TaxEngine2019.CRAXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
	public abstract partial class BXM:CZH
	{
		/// <summary>
		/// Returns the serialized return. When amended is true, the software id has no "-SUB"
		/// suffix and the amended indicator is set. When progress is null, no progress ticks
		/// happen. Any serialization exception is rethrown as a plain Exception that carries only
		/// the inner message.
		/// </summary>
		private string WZX(bool amended,NMH progress)
		{
			OHX();
			if (  BMH.WX == JZH.P )
			{
				DataRow efileInfo=this.A.XM.EfileInfo.Rows[0];
			}
			EZX();
			DataTable primaryTable=SBX();
			DataTable secondaryTable=RBX();
			TZX(primaryTable);
			TZX(secondaryTable);
			string sin="";
			string softwareId;
			T1ReturnType returnData;
			TaxpayerDataType taxpayer;
			string indicator="";
			string province="";
			string telephone="";
			string email="";
			bool firstSpouseFlag;
			bool secondSpouseFlag;
			ArrayList returnLines;
			int cppAmount;
			int cppTotal;
			double line6900Total;
			double line8900Total;
			int financialDataCount;
			int lineIndex;
			// An 8-character SIN that starts with 1 or 3 gets a leading zero, so "12345678"
			// becomes "012345678". Any other length or first digit is sent as it is.
			sin=KX.P.ToString().TrimEnd();
			if (  sin.Length == 8 )
			{
				if (  sin.StartsWith("1") || sin.StartsWith("3") )
				{
					sin="0"+sin;
				}
			}
			// The NETFILE id is the default. Only the four listed BMH.IX values replace it, and
			// each keeps the same amended/"-SUB" pairing.
			softwareId=amended?"NETFILE-T1":"NETFILE-T1-SUB";
			switch (BMH.IX)
			{
				case UMH.Z:
					softwareId=amended?"TXL-T1":"TXL-T1-SUB";
					break;
				case UMH.K:
					softwareId=amended?"RIT-T1":"RIT-T1-SUB";
					break;
				case UMH.O:
					softwareId=amended?"ZPD-T1":"ZPD-T1-SUB";
					break;
				case UMH.M:
					softwareId=amended?"SEN-T1":"SEN-T1-SUB";
					break;
			}
			returnData=new T1ReturnType();
			returnData.SoftwareID=softwareId;
			returnData.SoftwareRevisionDate=LHX(B);
			if (  amended )
			{
				returnData.AmendedTaxReturnIndicator="1";
				returnData.AmendedTaxReturnIndicatorSpecified=true;
			}
			returnData.AutoFillData=new AutoFillDataType();
			// The auto-fill indicator is "1" only when PW() is false and RM is exactly 8
			// characters, in which case RM also becomes the request date through LHX. Every other
			// case sends "0".
			if (  ! LX.PW() )
			{
				if (  LX.RM.Length == 8 )
				{
					returnData.AutoFillData.AutoFillReturnIndicator="1";
					returnData.AutoFillData.AutoFillRequestDateSpecified=true;
					returnData.AutoFillData.AutoFillRequestDate=LHX(LX.RM);
				}
				else
				{
					returnData.AutoFillData.AutoFillReturnIndicator="0";
				}
			}
			else
			{
				returnData.AutoFillData.AutoFillReturnIndicator="0";
			}
			// When IQ() is true or PM does not start with "Y", the multiple-year indicator stays
			// unset because its Specified flag is left false.
			if (  ! LX.IQ() )
			{
				if (  (LX.PM.StartsWith("Y")) )
				{
					returnData.MultipleTaxYearReturnIndicator="1";
					returnData.MultipleTaxYearReturnIndicatorSpecified=true;
				}
			}
			taxpayer=new TaxpayerDataType();
			returnData.TaxpayerData=taxpayer;
			taxpayer.TaxpayerBasicData=new IndividualBasicDataType();
			taxpayer.TaxpayerBasicData.TaxpayerBirthDate=LHX(KX.OX);
			taxpayer.TaxpayerBasicData.TaxpayerMaritalStatusCode=YZX;
			taxpayer.TaxpayerBasicData.TaxpayerSocialInsuranceNumber=sin;
			// The indicator is 1 only when QBX is true, DB() is false and PP is exactly "Y". Every
			// other path writes 0.
			if (  QBX )
			{
				if (  ! KX.DB() )
				{
					if (  KX.PP.Equals("Y") )
					{
						taxpayer.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator=1;
					}
					else
					{
						taxpayer.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator=0;
					}
				}
				else
				{
					taxpayer.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator=0;
				}
			}
			else
			{
				taxpayer.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator=0;
			}
			taxpayer.TaxpayerBasicData.TaxYear=VMH.Z;
			taxpayer.TaxpayerContactData=new IndividualContactDataType();
			// Only "E" maps to Item1; any other value, including empty, maps to Item2.
			taxpayer.TaxpayerContactData.CorrespondenceLanguageCode=(KX.QX.Equals("E") ? CorrespondenceLanguageCode.Item1:CorrespondenceLanguageCode.Item2);
			if (  BMH.WX == JZH.P )
			{
				if (  QMX("IncludeInNetfilePackage","Spouse2Changed") . StartsWith("Y") )
				{
					taxpayer.TaxpayerContactData.NameChangeIndicator=NameChangeIndicator.Item2;
					taxpayer.TaxpayerContactData.NameChangeIndicatorSpecified=true;
				}
			}
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress=new MailingAddressType();
			// The care-of text is cut to 26 characters by VBX, the listed tokens are removed, and
			// the result passes through the one-argument VBX again. The element is created only
			// when something is left.
			string careOfName="";
			if (  ! KX.ZM() )
			{
				if (  KX.N.Length != 0 )
				{
					careOfName=VBX(KX.N,26);
					careOfName=careOfName.Replace("Euro","");
					careOfName=careOfName.Replace("Underset","");
					careOfName=careOfName.Replace("Overset","");
					careOfName=careOfName.Replace("U.R.","");
				}
			}
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress=new MailingAddressType();
			if (  careOfName.Length != 0 )
			{
				taxpayer.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText=new AddressCareOfLineText();
				taxpayer.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText.Value=VBX(careOfName);
			}
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress=new CanadianMailingAddressType();
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName=new AddressMunicipalityName();
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName.Value=VBX(KX.T,50);
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressPostalCode=KX.XX;
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText=new AddressStreetText();
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressProvinceCode=QHX(KX.KX);
			taxpayer.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText.Value=VZX;
			taxpayer.TaxpayerContactData.TaxpayerName=new CompleteIndividualNameType();
			taxpayer.TaxpayerContactData.TaxpayerName.FamilyName=new FamilyName1();
			taxpayer.TaxpayerContactData.TaxpayerName.GivenName=new GivenName1();
			if (  BMH.WX == JZH.P )
			{
				taxpayer.TaxpayerContactData.TaxpayerName.FamilyName.Value=KX.M;
				// The given name is KX.Z, followed by a space and KX.U only when WZ() is false and
				// U is non-empty. Both name parts are filled only on the BMH.WX == JZH.P path.
				taxpayer.TaxpayerContactData.TaxpayerName.GivenName.Value=KX.Z+(!(  KX.WZ() || KX.U.Length <= 0 ) ? " "+KX.U:"");
			}
			// "1" is sent when DP starts with "Y" and "2" when it is exactly "N". Any other value,
			// or RU() being true, leaves the indicator unset.
			if (  ! KX.RU() )
			{
				if (  (KX.DP.StartsWith("Y")) )
				{
					taxpayer.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator="1";
				}
				else
				{
					if (  (KX.DP.Equals("N")) )
					{
						taxpayer.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator="2";
					}
				}
			}
			taxpayer.TaxpayerResidenceData=new IndividualResidenceDataType();
			// The indicator is tri-state: "0" means unanswered, "1" means the answer starts with
			// "Y", and "2" means it is exactly "N". The question is read only for KE values S, H,
			// Y and Q.
			indicator="0";
			if (  KE.Equals("S") || (KE.Equals("H")) || (KE.Equals("Y")) || (KE.Equals("Q")) )
			{
				string residenceValue=QMX("IncludeInNetfilePackage","IncludePRInd");
				if (  (residenceValue.StartsWith("Y")) )
				{
					indicator="1";
				}
				else
				{
					if (  (residenceValue.Equals("N")) )
					{
						indicator="2";
					}
				}
			}
			// An unanswered first question skips every follow-up, including the First Nation one.
			// Otherwise H sets only the aboriginal-land flag, Y or Q add the First Nation flag,
			// and S sets Tlicho, Deline and First Nation flags.
			if (  ! (indicator.Equals("0")) )
			{
				if (  KE.Equals("H") )
				{
					taxpayer.TaxpayerResidenceData.AboriginalLandResidenceIndicator=(indicator.Equals("1") ? AboriginalLandResidenceIndicator.Item1:AboriginalLandResidenceIndicator.Item0);
					taxpayer.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified=true;
				}
				else
				{
					if (  KE.Equals("Y") || (KE.Equals("Q")) )
					{
						taxpayer.TaxpayerResidenceData.AboriginalLandResidenceIndicator=(indicator.Equals("1") ? AboriginalLandResidenceIndicator.Item1:AboriginalLandResidenceIndicator.Item0);
						taxpayer.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified=true;
						string firstNationValue=QMX("IncludeInNetfilePackage","IncludeFNInd");
						// The indicator is reset to "0" before each follow-up answer is read, so
						// an earlier answer cannot carry over into the next flag.
						indicator="0";
						if (  (firstNationValue.StartsWith("Y")) )
						{
							indicator="1";
						}
						else
						{
							if (  (firstNationValue.Equals("N")) )
							{
								indicator="2";
							}
						}
						if (  ! (indicator.Equals("0")) )
						{
							taxpayer.TaxpayerResidenceData.FirstNationIdentificationIndicator=(indicator.Equals("1") ? FirstNationIdentificationIndicator.Item1:FirstNationIdentificationIndicator.Item0);
							taxpayer.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified=true;
						}
					}
					else
					{
						if (  KE.Equals("S") )
						{
							taxpayer.TaxpayerResidenceData.TlichoLandResidenceIndicator=(indicator.Equals("1") ? TlichoLandResidenceIndicator.Item1:TlichoLandResidenceIndicator.Item0);
							taxpayer.TaxpayerResidenceData.TlichoLandResidenceIndicatorSpecified=true;
							string delineValue=QMX("IncludeInNetfilePackage","IncludeDLInd");
							indicator="0";
							if (  (delineValue.StartsWith("Y")) )
							{
								indicator="1";
							}
							else
							{
								if (  (delineValue.Equals("N")) )
								{
									indicator="2";
								}
							}
							if (  ! (indicator.Equals("0")) )
							{
								taxpayer.TaxpayerResidenceData.DelineLandResidenceIndicator=(indicator.Equals("1") ? DelineLandResidenceIndicator.Item1:DelineLandResidenceIndicator.Item0);
								taxpayer.TaxpayerResidenceData.DelineLandResidenceIndicatorSpecified=true;
							}
							indicator="0";
							string nationValue=QMX("IncludeInNetfilePackage","IncludeFNInd");
							if (  (nationValue.StartsWith("Y")) )
							{
								indicator="1";
							}
							else
							{
								if (  (nationValue.Equals("N")) )
								{
									indicator="2";
								}
							}
							if (  ! (indicator.Equals("0")) )
							{
								taxpayer.TaxpayerResidenceData.FirstNationIdentificationIndicator=(indicator.Equals("1") ? FirstNationIdentificationIndicator.Item1:FirstNationIdentificationIndicator.Item0);
								taxpayer.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified=true;
							}
						}
					}
				}
			}
			// The current province is sent only when the trimmed code is exactly 2 characters. The
			// year-end province is passed to QHX whatever its length.
			province=HOX(QMX(KX,"ResCode")) . Trim();
			if (  province.Length == 2 )
			{
				taxpayer.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCode=QHX(province);
				taxpayer.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCodeSpecified=true;
			}
			province=HOX(QMX(KX,"EYProv")) . Trim();
			taxpayer.TaxpayerResidenceData.TaxpayerYearEndResidenceProvinceCode=QHX(province);
			// The home number is used when it has 10 characters; otherwise the work number is
			// tried. A 10-character value is split into the first 3 and the remaining 7, so
			// "6135550123" gives "613" and "5550123".
			telephone=QMX(KX,"HomeTel");
			if (  telephone.Length != 10 )
			{
				telephone=QMX(KX,"WorkTel");
			}
			if (  telephone.Length == 10 )
			{
				taxpayer.TaxpayerContactData.TaxpayerHomeTelephoneNumber=new NorthAmericanTelephoneNumberType();
				taxpayer.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneAreaCode=telephone.Substring(0,3);
				taxpayer.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneLocalNumber=telephone.Substring(3);
			}
			email=QMX(KX,"Email");
			// Email values of 4 characters or fewer are not sent.
			if (  email.Length > 4 )
			{
				taxpayer.TaxpayerContactData.TaxpayerEmailAddress=email;
			}
			if (  KE.Equals("Y") )
			{
				string yukonNumber=QMX(KX,"YukonFNNum");
				// Only 5-character values are mapped. One missing from the case list, such as
				// "11005", reaches default, which clears Specified so no number is written.
				if (  yukonNumber.Length == 5 )
				{
					taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified=true;
					switch (yukonNumber)
					{
						case "11001":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11001;
							break;
						case "11002":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11002;
							break;
						case "11003":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11003;
							break;
						case "11004":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11004;
							break;
						case "11006":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11006;
							break;
						case "11007":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11007;
							break;
						case "11009":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11009;
							break;
						case "11010":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11010;
							break;
						case "11011":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11011;
							break;
						case "11012":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11012;
							break;
						case "11013":
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumber=YukonFirstNationsSettlementNumber.Item11013;
							break;
						default:
							taxpayer.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified=false;
							break;
					}
				}
			}
			if (  ! KX.WU() )
			{
				if (  KX.EP.Length == 8 )
				{
					taxpayer.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDate=LHX(KX.EP);
					taxpayer.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDateSpecified=true;
				}
			}
			// HP must be 4 characters. It is appended to VMH.Z, the value also written as TaxYear,
			// to form the date passed to LHX.
			if (  ! KX.HH() )
			{
				if (  KX.HP.Length == 4 )
				{
					taxpayer.TaxpayerResidenceData.ImmigrantEntryDate=LHX(VMH.Z+KX.HP);
					taxpayer.TaxpayerResidenceData.ImmigrantEntryDateSpecified=true;
				}
			}
			// Each flag stays false unless its LX counter equals exactly 1, in which case XMX is
			// asked with the fixed id shown.
			firstSpouseFlag=false;
			secondSpouseFlag=false;
			if (  LX.MX == 1 )
			{
				firstSpouseFlag=XMX(5522);
			}
			if (  LX.XM == 1 )
			{
				secondSpouseFlag=XMX(57730);
			}
			bool includeSpouse;
			// Spouse data is added for WX "1" or "2", or for "3" when the CB6 answer starts with
			// "Y", or when either XMX flag is true.
			if (  KX.WX.Equals("1") || KX.WX.Equals("2") )
			{
				includeSpouse=true;
			}
			else
			{
				includeSpouse=KX.WX.Equals("3") && QMX(LX,"Spouse1IncomeIncludeCB6") . StartsWith("Y");
			}
			if (  includeSpouse || (secondSpouseFlag) || (firstSpouseFlag) )
			{
				taxpayer.TaxpayerSpouseData=new IndividualSpouseDataType();
				// The spouse SIN gets the same zero padding as the taxpayer's, and then any length
				// other than 9 is replaced by "999999999".
				string spouseSin=Convert.ToString(KX.AX);
				if (  spouseSin.Length == 8 )
				{
					if (  spouseSin.StartsWith("1") || spouseSin.StartsWith("3") )
					{
						spouseSin="0"+spouseSin;
					}
				}
				if (  spouseSin.Length != 9 )
				{
					spouseSin="999999999";
				}
				taxpayer.TaxpayerSpouseData.SpouseSocialInsuranceNumber=spouseSin;
				// The YBX result is forced to exactly 4 characters: longer names are cut and
				// shorter ones are padded with spaces, so "Al" becomes "Al  ". An empty result
				// sends no element.
				string spouseName=YBX(QMX(KX,"SpouseGivenName"));
				if (  spouseName.Length > 0 )
				{
					if (  spouseName.Length > 4 )
					{
						spouseName=spouseName.Substring(0,4);
					}
					else
					{
						if (  spouseName.Length == 0 )
						{
							spouseName=" ";
						}
						else
						{
							spouseName=spouseName.PadRight(4);
						}
					}
					taxpayer.TaxpayerSpouseData.SpouseGivenName=new SpouseGivenName();
					taxpayer.TaxpayerSpouseData.SpouseGivenName.Value=spouseName;
				}
				// Each spouse amount is truncated to int and sent only when non-zero, and only
				// when LX.XM is not 1 or the first XMX flag is true.
				if (  (int)KX.CX != 0 )
				{
					if (  LX.XM != 1 || (firstSpouseFlag) )
					{
						taxpayer.TaxpayerSpouseData.SpouseNetIncomeAmount=Convert.ToString((int)KX.CX);
					}
				}
				if (  (int)KX.DX != 0 )
				{
					if (  LX.XM != 1 || (firstSpouseFlag) )
					{
						taxpayer.TaxpayerSpouseData.SpouseUniversalChildCareBenefitAmount=Convert.ToString((int)KX.DX);
					}
				}
				if (  (int)KX.EX != 0 )
				{
					if (  LX.XM != 1 || (firstSpouseFlag) )
					{
						taxpayer.TaxpayerSpouseData.SpouseUniversalChildCareRepaymentAmount=Convert.ToString((int)KX.EX);
					}
				}
			}
			returnData.RelatedProgramData=new RelatedProgramDataType();
			// "Y" maps to Item1 and "1" maps to Item2. Any other value leaves the citizenship
			// indicator at its default.
			if (  QMX(KX,"OtherFormsCBN") . Equals("Y") )
			{
				returnData.RelatedProgramData.CanadianCitizenshipIndicator=CanadianCitizenshipIndicator.Item1;
			}
			else
			{
				if (  QMX(KX,"OtherFormsCBN") . Equals("1") )
				{
					returnData.RelatedProgramData.CanadianCitizenshipIndicator=CanadianCitizenshipIndicator.Item2;
				}
			}
			// The result is "1" only when JQ() is false and BM starts with "Y".
			returnData.RelatedProgramData.IncomeTaxExemptIndianActIndicator=(LX.JQ() || ! LX.BM.StartsWith("Y") ? "0":"1");
			// Specified is set first and cleared again when the answer is neither "Y" (Item02) nor
			// "N" (Item01), so a blank answer sends nothing.
			returnData.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified=true;
			if (  QMX(KX,"ElectCanada") . Equals("Y") )
			{
				returnData.RelatedProgramData.ElectionsCanadaAuthorizationIndicator=ElectionsCanadaAuthorizationIndicator.Item02;
			}
			else
			{
				if (  QMX(KX,"ElectCanada") . Equals("N") )
				{
					returnData.RelatedProgramData.ElectionsCanadaAuthorizationIndicator=ElectionsCanadaAuthorizationIndicator.Item01;
				}
				else
				{
					returnData.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified=false;
				}
			}
			// Bankruptcy data takes precedence: deceased data is considered only when GP is false,
			// and both are skipped off the BMH.WX == JZH.P path.
			if (  BMH.WX == JZH.P )
			{
				if (  this.A.GP )
				{
					returnData.BankruptcyData=new BankruptcyDataType();
					returnData.BankruptcyData.BankruptcyIndicator=1;
					returnData.BankruptcyData.PostBankruptcyNetIncomeAmount=Convert.ToString((int)KX.FX);
					if (  KE.Equals("P") )
					{
						returnData.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount="1";
					}
					else
					{
						returnData.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount="0";
					}
				}
				else
				{
					if (  this.A.WP )
					{
						returnData.DeceasedData=new DeceasedDataType();
						returnData.DeceasedData.DeceasedIndicator=1;
						returnData.DeceasedData.DeathDateSpecified=true;
						// LHX receives the literal "ERROR" unless BO() is false and SX is exactly
						// 8 characters.
						string deathDate="ERROR";
						if (  ! KX.BO() )
						{
							if (  KX.SX.Length == 8 )
							{
								deathDate=KX.SX;
							}
						}
						returnData.DeceasedData.DeathDate=LHX(deathDate);
					}
				}
			}
			// Items are appended in the order the lines should appear, and that order is copied
			// unchanged into ReturnLine.
			returnLines=new ArrayList();
			// The ET104 pair comes from row V of NST224 and NST225, scaled by 100. It is skipped
			// entirely when PZ is "UBU".
			if (  ! this.A.PZ.Equals("UBU") )
			{
				var primaryRow=(ENO)this.A.XM.NST224.Rows[V];
				var spouseRow=(TNO)this.A.XM.NST225.Rows[V];
				if (  IMX(primaryRow.Z) )
				{
					returnLines.Add(SHX("ET104",primaryRow.Z*100));
				}
				if (  IMX(spouseRow.Z) )
				{
					returnLines.Add(SHX("ET104SP",spouseRow.Z*100));
				}
			}
			// Only an exact "N" gives 1. Empty and every other value give 2.
			if (  XX.Z.Equals("N") )
			{
				returnLines.Add(HHX("ET01",1));
			}
			else
			{
				returnLines.Add(HHX("ET01",2));
			}
			// ET02 is written only when QX is false. It takes 3 when the T2209 amount passes IMX,
			// otherwise 1 when MQ() is true or DZ is "1", and 2 in all other cases.
			if (  ! BMH.QX )
			{
				if (  IMX(FMX("FormT2209","T2209Amount1_2")) )
				{
					returnLines.Add(HHX("ET02",3));
				}
				else
				{
					if (  LX.MQ() || (LX.DZ.Equals("1")) )
					{
						returnLines.Add(HHX("ET02",1));
					}
					else
					{
						returnLines.Add(HHX("ET02",2));
					}
				}
			}
			if (  (QMX(LX,"Spouse1AndOrSpouse2ArriveInCanada") . StartsWith("Y")) )
			{
				returnLines.Add(HHX("ET03",1));
			}
			// softwareId is reused here as scratch text; the header already holds its earlier
			// value, so overwriting it does not change SoftwareID.
			softwareId=QMX(LX,"Spouse1ArrivedInCanada");
			if (  (softwareId.StartsWith("Y")) )
			{
				returnLines.Add(HHX("ET03SP1",1));
			}
			softwareId=QMX(LX,"Spouse2ArrivedInCanada");
			if (  (softwareId.StartsWith("Y")) )
			{
				returnLines.Add(HHX("ET03SP2",1));
			}
			if (  BBX )
			{
				returnLines.Add(HHX("ET03CESSRS",1));
			}
			if (  progress != null )
			{
				progress.K();
			}
			// SP03PBHOME needs every condition shown: VOX true, RRSPLife starting with "Y", LMX
			// true on the truncated KX.CX, and either GMX on C.YX or KP.
			if (  VOX )
			{
				softwareId=QMX(KX,"RRSPLife");
				if (  (softwareId.StartsWith("Y")) )
				{
					if (  LMX((int)KX.CX) )
					{
						if (  GMX(C.YX) || (KP) )
						{
							returnLines.Add(HHX("SP03PBHOME",1));
						}
					}
				}
			}
			// Lines from the primary table sit between the ET03 group and ET04. Lines from the
			// secondary table follow the ET06/ET07 pairs.
			LZX(returnLines,primaryTable);
			cppAmount=(int)SOX("FormS12CalculationT1","CPP3");
			cppTotal=(int)(XX.IP+XX.LP+XX.YP+XX.JP+XX.DP);
			// ET04 is added when CPP3 is non-zero, equals the int-cast sum of the five XX fields,
			// and LMX(LX.XP) holds. When those fail, a KE "Q" return can still add it through the
			// Schedule 14 path below.
			if (  cppAmount != 0 && cppAmount == cppTotal && LMX(LX.XP) )
			{
				returnLines.Add(HHX("ET04",1));
			}
			else
			{
				if (  KE.Equals("Q") )
				{
					if (  IMX(FMX("FormS14T1","Sch14Par15")) )
					{
						if (  LMX(LX.XP) )
						{
							if (  ! AMX(C.MP) )
							{
								returnLines.Add(HHX("ET04",1));
							}
						}
					}
				}
			}
			var expenseRow=(XEO)this.A.XM.T1170.Rows[V];
			// Each expense line is added together with its AFF companion, and only when the T777
			// line also passes LMX.
			if (  IMX(expenseRow.O) )
			{
				if (  LMX(FMX("FormT777T1","T777S1Line322")) )
				{
					returnLines.Add(HHX("ET06",1));
					returnLines.Add(HHX("ET06AFF",1));
				}
			}
			if (  IMX(expenseRow.U) )
			{
				if (  LMX(FMX("FormT777T1","T777S2Line477")) )
				{
					returnLines.Add(HHX("ET07",1));
					returnLines.Add(HHX("ET07AFF",1));
				}
			}
			if (  progress != null )
			{
				progress.K();
			}
			LZX(returnLines,secondaryTable);
			if (  progress != null )
			{
				progress.K();
			}
			// Each total adds the two schedule values and the T1206 value before the int cast, so
			// the fractions are dropped after summing.
			line6900Total=SOX("FormS11T1","Scu45Tdv8Oyrg5478")+SOX("FormS11SPT1","Scu45Tdv8Oyrg5478")+FMX("FormT1206","Scu45Tdv8Oyrg5478");
			line8900Total=SOX("FormS11T1","Scc67Rsj5Icdj3478")+SOX("FormS11SPT1","Scc67Rsj5Icdj3478")+FMX("FormT1206","Scc67Rsj5Icdj3478");
			if (  GMX(line6900Total) )
			{
				returnLines.Add(HHX("ET14A",(int)line6900Total));
			}
			if (  GMX(line8900Total) )
			{
				returnLines.Add(HHX("ET14B",(int)line8900Total));
			}
			if (  BMH.WX == JZH.P )
			{
				if (  IMX(FMX("FormT2209","T2209Amount1_2")) )
				{
					// ET15 and ET16 values are scaled by 100 and tagged with FormT2209 and index
					// -1.
					returnLines.Add(RHX("ET15",E.YX*100,"FormT2209",-1));
					returnLines.Add(RHX("ET16",FMX("FormT2209","T2209Amount1_2")*100,"FormT2209",-1));
					// ET17 is one string made of number, street name and city, written when any
					// one of the length tests holds.
					if (  QMX("FormT2209","T2209AddrNo") . Length == 4 || (QMX("FormT2209","T2209AddrStreetName") . Length == 2) || (QMX("FormT2209","T2209AddrCity") . Length == 2) )
					{
						returnLines.Add(SHX("ET17",QMX("FormT2209","T2209AddrNo")+QMX("FormT2209","T2209AddrStreetName")+QMX("FormT2209","T2209AddrCity")));
					}
				}
				// Child care amounts are passed to SHX as the raw text read from the form. Empty
				// values are skipped one by one.
				if (  UBX() )
				{
					string childCareAmount=QMX("FormT886","T886ChildCareExpRO1AmountEligCare");
					if (  childCareAmount.Length > 0 )
					{
						returnLines.Add(SHX("ET41",childCareAmount));
					}
					childCareAmount=QMX("FormT886","T886ChildCareExpRO2AmountEligCare");
					if (  childCareAmount.Length > 0 )
					{
						returnLines.Add(SHX("ET42",childCareAmount));
					}
					childCareAmount=QMX("FormT886","T886ChildCareExpRO3AmountEligCare");
					if (  childCareAmount.Length > 0 )
					{
						returnLines.Add(SHX("ET43",childCareAmount));
					}
				}
			}
			// The array has exactly ZBX slots, and the count is sent with a leading "0", so 3
			// becomes "03" and 12 becomes "012". Nothing here runs when GP is true.
			financialDataCount=ZBX;
			if (  financialDataCount != 0 && ! this.A.GP )
			{
				returnData.SelectedFinancialDataRecordCount="0"+Convert.ToString(financialDataCount);
				returnData.SelectedFinancialData=new SelectedFinancialDataType[financialDataCount];
				int dataIndex=0;
				// AZX fills the first slots and moves dataIndex forward by ref. The loops below
				// continue from there, so ZBX must cover every entry they add; an index past the
				// end throws IndexOutOfRangeException, which the designation loop does not catch.
				AZX(returnData.SelectedFinancialData,progress,false,ref dataIndex);
				// Only the schedules that FB returns as non-null with GD true take a slot; HE
				// fills the new entry for that schedule index.
				for (int scheduleIndex=0;scheduleIndex < 3; scheduleIndex++ )
				{
					var schedule=this.A.FB("Skx",scheduleIndex);
					if (  schedule != null )
					{
						if (  schedule.GD )
						{
							returnData.SelectedFinancialData[dataIndex]=new SelectedFinancialDataType();
							schedule.HE(returnData.SelectedFinancialData[dataIndex],scheduleIndex);
							dataIndex++;
							if (  progress != null )
							{
								progress.K();
							}
						}
					}
				}
				// At most 3 rows are read. lineCount first counts the fields that pass IMX so
				// ReturnLine is sized exactly, then serves as the write position. Values are
				// written in the order 1BA, 1BB, 1BC and rounded to 2 decimals.
				for (int rowIndex=0;rowIndex < 3 && rowIndex < this.A.XM.TL2.Rows.Count; rowIndex++ )
				{
					try
					{
						var mealRow=(KKB)this.A.XM.TL2.Rows[rowIndex];
						int lineCount=0;
						if (  IMX(mealRow.ZM) )
						{
							lineCount++;
						}
						if (  IMX(mealRow.OM) )
						{
							lineCount++;
						}
						if (  IMX(mealRow.FM) )
						{
							lineCount++;
						}
						if (  lineCount != 0 )
						{
							var mealData=new MealLodgingExpenseDataType();
							mealData.ReturnLine=new GenericReturnLineType[lineCount];
							returnData.SelectedFinancialData[dataIndex]=new SelectedFinancialDataType();
							returnData.SelectedFinancialData[dataIndex].Item=mealData;
							returnData.SelectedFinancialData[dataIndex].ItemElementName=ItemChoiceType.MealLodgingExpenseData;
							lineCount=0;
							dataIndex++;
							if (  IMX(mealRow.ZM) )
							{
								mealData.ReturnLine[lineCount]=UHX("1BA",Math.Round(mealRow.ZM,2),"FormT777SV",rowIndex);
								lineCount++;
							}
							if (  IMX(mealRow.FM) )
							{
								mealData.ReturnLine[lineCount]=UHX("1BB",Math.Round(mealRow.FM,2),"FormT777SV",rowIndex);
								lineCount++;
							}
							if (  IMX(mealRow.OM) )
							{
								mealData.ReturnLine[lineCount]=UHX("1BC",Math.Round(mealRow.OM,2),"FormT777SV",rowIndex);
							}
						}
					}
					catch (Exception)
					{
					}
				}
				for (int designationIndex=0;designationIndex < this.A.XM.T2091.Rows.Count; designationIndex++ )
				{
					var designationRow=(TEO)this.A.XM.T2091.Rows[designationIndex];
					if (  designationRow != null )
					{
						// && binds tighter than ||, so a row is included when W fails LMX, when N
						// is non-zero, or when VZ() is false and Q has 4 characters. The same
						// three tests later size and fill ReturnLine.
						if (  ! LMX(designationRow.W) || designationRow.N != 0 || ! designationRow.VZ() && designationRow.Q.Length == 4 )
						{
							var designationData=new DesignationPropertyPrincipalResidenceDataType();
							returnData.SelectedFinancialData[dataIndex]=new SelectedFinancialDataType();
							returnData.SelectedFinancialData[dataIndex].Item=designationData;
							returnData.SelectedFinancialData[dataIndex].ItemElementName=ItemChoiceType.DesignationPropertyPrincipalResidenceData;
							dataIndex++;
							designationData.DesignationPropertyAddress=new DesignationPropertyAddressType();
							designationData.DesignationPropertyAddress.AddressStreetText=new AddressStreetText();
							// Each address part is empty when its matching check returns true;
							// otherwise the row value is used, and the country also goes through
							// IHX.
							designationData.DesignationPropertyAddress.AddressStreetText.Value=(!  (designationRow.SZ()) ? designationRow.O:"");
							designationData.DesignationPropertyAddress.ProvinceTerritoryStateCode=(!  (designationRow.FZ()) ? designationRow.B:"");
							designationData.DesignationPropertyAddress.PostalZipCode=(!  (designationRow.WZ()) ? designationRow.U:"");
							designationData.DesignationPropertyAddress.AddressMunicipalityName=new AddressMunicipalityName();
							designationData.DesignationPropertyAddress.AddressMunicipalityName.Value=(!  (designationRow.GZ()) ? designationRow.S:"");
							designationData.DesignationPropertyAddress.CountryCode=(!  (designationRow.AZ()) ? IHX(designationRow.R):"");
							int designationLines=0;
							if (  (!  LMX(designationRow.W)) )
							{
								designationLines++;
							}
							if (  (designationRow.N != 0) )
							{
								designationLines++;
							}
							if (  (!  (designationRow.VZ())) )
							{
								if (  (designationRow.Q.Length == 4) )
								{
									designationLines++;
								}
							}
							designationData.ReturnLine=new GenericReturnLineType[designationLines];
							designationLines=0;
							if (  (!  LMX(designationRow.W)) )
							{
								// Lines are written in the order 829, 830, 831. designationLines++
								// advances the slot after each write, and Q and N are converted
								// with Convert.ToInt32.
								designationData.ReturnLine[designationLines++] = UHX("829",Math.Round(designationRow.W,2),"FormT1135Designation",designationIndex);
							}
							if (  (!  (designationRow.VZ())) )
							{
								if (  (designationRow.Q.Length == 4) )
								{
									designationData.ReturnLine[designationLines++] = UHX("830",Convert.ToInt32(designationRow.Q),"FormT1135Designation",designationIndex);
								}
							}
							if (  (designationRow.N != 0) )
							{
								designationData.ReturnLine[designationLines++] = UHX("831",Convert.ToInt32(designationRow.N),"FormT1135Designation",designationIndex);
							}
						}
					}
				}
			}
			// The ArrayList is copied into a typed array of the same length. The as cast leaves
			// null for any item that is not a GenericReturnLineType.
			returnData.ReturnLine=new GenericReturnLineType[returnLines.Count];
			lineIndex=0;
			foreach (object item in returnLines)
			{
				returnData.ReturnLine[lineIndex++]=item as GenericReturnLineType;
			}
			try
			{
				// The xml text is returned only after GZX accepts the JHX result. Any failure in
				// DHX, JHX or GZX ends up in the catch below.
				string xml=DHX(returnData,Encoding.GetEncoding(BXM.P));
				GZX(JHX(xml));
				return xml;
			}
			catch (Exception ex)
			{
				throw new Exception("Serialization error: "+ex.Message);
			}
		}
	}
}
