/*
 * Validates the two TP-1029.RV forms and their expense rows, computes the TP-776.1.ND and
 * TP-1029.9 amounts, and writes TP-1029.9 detail into the MRQ XML declaration object.
 * ErrorT1029_RV reads the TP1029_RV header rows and TP1029_RV1 expense rows from _qcDataRep and
 * appends English or French messages to the caller's collection, using ValidCode for the expense
 * codes. The Process methods work on row 0 of their tables in _qcDataRep and push their results
 * into TP_D.Line392 and the TP_D462 row, so those lines reflect the forms only after they have
 * run. The Require members report from the stored rows whether each form is needed.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using ZenleRex.TaxEngine2019.MRQXML;

namespace ZenleRex.TaxEngine2019
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Adds messages for problems found on form 1 (header Seq 0, expense rows with Seq below
		/// 10) and form 2 (header Seq 10, expense rows with Seq 10 or more); it only appends to
		/// errors and changes nothing on the rows.
		/// </summary>
		private void ErrorT1029_RV(StringCollection errors)
		{
			TaxQCDataRep.TP1029_RVRow firstForm = null;
			TaxQCDataRep.TP1029_RVRow secondForm = null;
			// Format arguments are the form number, then the section, line or code; the French set
			// below keeps the same placeholders in the same order.
			string sectionFormat = "TP-1029.RV({0}): Section {1} is empty or not completed properly";
			string codeMissingFormat = "TP-1029.RV({0}): Line {1} Code is missing";
			string invalidCodeFormat = "TP-1029.RV({0}): Code {1} at line {2} is invalid";
			string yearFormat = "TP-1029.RV({0}): The year in which construction of the dwelling was completed(line 14) is invalid or more recent than " + (TaxEngineManager.TAX_YEAR - 3);
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				sectionFormat = "TP-1029.RV({0}): Section {1} est vide ou n'est pas remplie correctement";
				codeMissingFormat = "TP-1029.RV({0}): Le code de la ligne {1} est vide";
				invalidCodeFormat = "TP-1029.RV({0}): Le code {1} de la ligne {2} n'est pas valide";
				yearFormat = "TP-1029.RV({0}): L'année de fin de la construction de l?habitation(ligne 14) est invalide ou plus récent que " + (TaxEngineManager.TAX_YEAR - 3);
			}
			// If several header rows share a Seq, the last one in table order is the one
			// validated; rows with any other Seq are ignored.
			foreach (DataRow row in _qcDataRep.TP1029_RV.Rows)
			{
				TaxQCDataRep.TP1029_RVRow rvRow = row as TaxQCDataRep.TP1029_RVRow;
				if (rvRow.Seq == 0)
				{
					firstForm = rvRow;
				}
				if (rvRow.Seq == 10)
				{
					secondForm = rvRow;
				}
			}
			if (firstForm == null && secondForm == null)
			{
				return;
			}
			if (secondForm != null && secondForm.L116 > 0.01 && (firstForm == null || Zero(firstForm.L116)))
			{
				errors.Add((TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? "Si vous devez remplir un seul TP-1029.RV, alors remplir le premier formulaire, TP-1029.RV (1)" : "If you need to complete only one TP-1029.RV, then complete the first form, TP-1029.RV(1)");
			}
			if (firstForm != null && firstForm.L116 > 0.01)
			{
				if (firstForm.IsL10Null() || firstForm.L10.Length == 0)
				{
					errors.Add(string.Format(sectionFormat, "1", "2.1"));
				}
				if (firstForm.IsL10Null() || !firstForm.L10.Equals("1"))
				{
					if (firstForm.IsL11_2Null() || firstForm.L11_2.Length == 0 || firstForm.IsL11_3Null() || firstForm.L11_3.Length == 0 || firstForm.IsL12Null() || firstForm.L12.Length == 0 || firstForm.IsL13Null() || firstForm.L13.Length != 6)
					{
						errors.Add(string.Format(sectionFormat, "1", "2.1"));
					}
				}
				if (!firstForm.IsL11_2Null() && firstForm.L11_2.Length != 0 && !StringHasADigit(firstForm.L11_2))
				{
					errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.InvalidStreetNumb, "TP-1029.RV(1)", "11"));
				}
				// The postal code is checked only at exactly 6 characters; other lengths were
				// already reported under section 2.1.
				if (!firstForm.IsL13Null() && firstForm.L13.Length == 6 && !ValidPostalCodeQC(firstForm.L13))
				{
					errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, "TP-1029.RV(1)"));
				}
				if (firstForm.IsL14Null() || firstForm.L14.Length != 4)
				{
					errors.Add(string.Format(sectionFormat, "1", "2.2"));
				}
				else
				{
					// A value that fails to parse leaves year at 0, which falls below 1700 and is
					// reported. Example: with TAX_YEAR 2019 the accepted range is 1700 to 2015.
					int year = 0;
					int.TryParse(firstForm.L14, out year);
					if (year < 1700 || year > TaxEngineManager.TAX_YEAR - 4)
					{
						errors.Add(string.Format(yearFormat, "1"));
					}
				}
				int checkedCount = 0;
				if (!firstForm.IsL15Null() && IsChecked(firstForm.L15))
				{
					checkedCount++;
				}
				if (!firstForm.IsL16Null() && IsChecked(firstForm.L16))
				{
					checkedCount++;
				}
				if (!firstForm.IsL17Null() && IsChecked(firstForm.L17))
				{
					checkedCount++;
				}
				if (!firstForm.IsL18Null() && IsChecked(firstForm.L18))
				{
					checkedCount++;
				}
				if (!firstForm.IsL19Null() && IsChecked(firstForm.L19))
				{
					checkedCount++;
				}
				if (checkedCount != 1)
				{
					errors.Add(string.Format(sectionFormat, "1", "2.3"));
				}
				// These flags are reset at the top of each row, so after the loop they describe
				// only the row it stopped on or the last row seen; noCompleteRow instead
				// accumulates over all rows.
				bool sectionIncomplete = false;
				bool code45Missing = false;
				bool code37Missing = false;
				bool codesValid = true;
				string invalidCode = "";
				string codeLine = "37";
				bool noCompleteRow = true;
				foreach (DataRow row in _qcDataRep.TP1029_RV1.Rows)
				{
					TaxQCDataRep.TP1029_RV1Row expense = row as TaxQCDataRep.TP1029_RV1Row;
					// Rows with Seq 10 or more belong to form 2 and are handled by the second
					// loop.
					if (expense.Seq >= 10)
					{
						continue;
					}
					sectionIncomplete = (code45Missing = (code37Missing = false));
					codesValid = true;
					if (!Zero(expense.L36))
					{
						code37Missing = true;
						sectionIncomplete = (expense.IsL30Null() || expense.L30.Length == 0 || expense.IsL34Null() || expense.L34.Length != 8 || expense.IsL35Null() || !(expense.L35 > 0.0) || expense.IsL36Null() || !(expense.L36 > 0.0));
						if (!sectionIncomplete)
						{
							noCompleteRow = false;
						}
						if (!expense.IsL37_1Null() && expense.L37_1.Length > 0)
						{
							code37Missing = false;
							if (!ValidCode(expense.L37_1))
							{
								codesValid = false;
								invalidCode = expense.L37_1;
							}
						}
						if (!expense.IsL37_2Null() && expense.L37_2.Length > 0)
						{
							code37Missing = false;
							if (!ValidCode(expense.L37_2))
							{
								codesValid = false;
								invalidCode = expense.L37_2;
							}
						}
						if (!expense.IsL37_3Null() && expense.L37_3.Length > 0)
						{
							code37Missing = false;
							if (!ValidCode(expense.L37_3))
							{
								codesValid = false;
								invalidCode = expense.L37_3;
							}
						}
						if (!expense.IsL37_4Null() && expense.L37_4.Length > 0)
						{
							code37Missing = false;
							if (!ValidCode(expense.L37_4))
							{
								codesValid = false;
								invalidCode = expense.L37_4;
							}
						}
						if (!expense.IsL37_5Null() && expense.L37_5.Length > 0)
						{
							code37Missing = false;
							if (!ValidCode(expense.L37_5))
							{
								codesValid = false;
								invalidCode = expense.L37_5;
							}
						}
						if (!expense.IsL37_6Null() && expense.L37_6.Length > 0)
						{
							code37Missing = false;
							if (!ValidCode(expense.L37_6))
							{
								codesValid = false;
								invalidCode = expense.L37_6;
							}
						}
					}
					if (!Zero(expense.L44))
					{
						code45Missing = true;
						if (!expense.IsL45_1Null() && expense.L45_1.Length > 0)
						{
							code45Missing = false;
							if (!ValidCode(expense.L45_1))
							{
								codesValid = false;
								invalidCode = expense.L45_1;
								codeLine = "45";
							}
						}
						if (!expense.IsL45_2Null() && expense.L45_2.Length > 0)
						{
							code45Missing = false;
							if (!ValidCode(expense.L45_2))
							{
								codesValid = false;
								invalidCode = expense.L45_2;
								codeLine = "45";
							}
						}
						if (!expense.IsL45_3Null() && expense.L45_3.Length > 0)
						{
							code45Missing = false;
							if (!ValidCode(expense.L45_3))
							{
								codesValid = false;
								invalidCode = expense.L45_3;
								codeLine = "45";
							}
						}
						if (!expense.IsL45_4Null() && expense.L45_4.Length > 0)
						{
							code45Missing = false;
							if (!ValidCode(expense.L45_4))
							{
								codesValid = false;
								invalidCode = expense.L45_4;
								codeLine = "45";
							}
						}
						if (!expense.IsL45_5Null() && expense.L45_5.Length > 0)
						{
							code45Missing = false;
							if (!ValidCode(expense.L45_5))
							{
								codesValid = false;
								invalidCode = expense.L45_5;
								codeLine = "45";
							}
						}
						if (!expense.IsL45_6Null() && expense.L45_6.Length > 0)
						{
							code45Missing = false;
							if (!ValidCode(expense.L45_6))
							{
								codesValid = false;
								invalidCode = expense.L45_6;
								codeLine = "45";
							}
						}
					}
					// The loop stops at the first row with an incomplete section, a missing code
					// or a bad code, leaving its flags set for the messages below; rows after it
					// are not examined.
					if (sectionIncomplete || code45Missing || code37Missing)
					{
						break;
					}
					if (!codesValid)
					{
						break;
					}
				}
				if (sectionIncomplete || noCompleteRow)
				{
					errors.Add(string.Format(sectionFormat, "1", "3.1"));
				}
				if (code37Missing)
				{
					errors.Add(string.Format(codeMissingFormat, "1", "37"));
				}
				if (code45Missing)
				{
					errors.Add(string.Format(codeMissingFormat, "1", "45"));
				}
				if (!codesValid)
				{
					errors.Add(string.Format(invalidCodeFormat, "1", invalidCode, codeLine));
				}
			}
			if (secondForm != null && secondForm.L116 > 0.01)
			{
				if (secondForm.IsL11_2Null() || secondForm.L11_2.Length == 0 || secondForm.IsL11_3Null() || secondForm.L11_3.Length == 0 || secondForm.IsL12Null() || secondForm.L12.Length == 0 || secondForm.IsL13Null() || secondForm.L13.Length != 6)
				{
					errors.Add(string.Format(sectionFormat, "2", "2.1"));
				}
				if (!secondForm.IsL13Null() && secondForm.L13.Length == 6 && !ValidPostalCodeQC(secondForm.L13))
				{
					errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, "TP-1029.RV(2)"));
				}
				if (!secondForm.IsL11_2Null() && secondForm.L11_2.Length != 0 && !StringHasADigit(secondForm.L11_2))
				{
					errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.InvalidStreetNumb, "TP-1029.RV(2)", "11"));
				}
				if (secondForm.IsL14Null() || secondForm.L14.Length != 4)
				{
					errors.Add(string.Format(sectionFormat, "2", "2.2"));
				}
				else
				{
					int year2 = 0;
					int.TryParse(secondForm.L14, out year2);
					if (year2 < 1700 || year2 > TaxEngineManager.TAX_YEAR - 4)
					{
						errors.Add(string.Format(yearFormat, "2"));
					}
				}
				if (secondForm.IsL15Null() || !IsChecked(secondForm.L15))
				{
					if (secondForm.IsL16Null() || !IsChecked(secondForm.L16))
					{
						if (secondForm.IsL17Null() || !IsChecked(secondForm.L17))
						{
							if (secondForm.IsL18Null() || !IsChecked(secondForm.L18))
							{
								if (secondForm.IsL19Null() || !IsChecked(secondForm.L19))
								{
									errors.Add(string.Format(sectionFormat, "2", "2.3"));
								}
							}
						}
					}
				}
				bool sectionIncomplete2 = true;
				bool code37Missing2 = true;
				bool code45Missing2 = true;
				bool codesValid2 = true;
				string invalidCode2 = "";
				string codeLine2 = "37";
				bool noCompleteRow2 = true;
				// Only rows with Seq 10 or more are examined; the per-row checks and the stop at
				// the first failing row match the form 1 loop.
				foreach (DataRow row in _qcDataRep.TP1029_RV1.Rows)
				{
					TaxQCDataRep.TP1029_RV1Row expense = row as TaxQCDataRep.TP1029_RV1Row;
					if (expense.Seq < 10)
					{
						continue;
					}
					sectionIncomplete2 = (code37Missing2 = (code45Missing2 = false));
					codesValid2 = true;
					if (!Zero(expense.L36))
					{
						sectionIncomplete2 = (expense.IsL30Null() || expense.L30.Length == 0 || expense.IsL34Null() || expense.L34.Length != 8 || expense.IsL35Null() || !(expense.L35 > 0.0) || expense.IsL36Null() || !(expense.L36 > 0.0));
						if (!sectionIncomplete2)
						{
							noCompleteRow2 = false;
						}
						code37Missing2 = true;
						if (!expense.IsL37_1Null() && expense.L37_1.Length > 0)
						{
							code37Missing2 = false;
							if (!ValidCode(expense.L37_1))
							{
								codesValid2 = false;
								invalidCode2 = expense.L37_1;
							}
						}
						if (!expense.IsL37_2Null() && expense.L37_2.Length > 0)
						{
							code37Missing2 = false;
							if (!ValidCode(expense.L37_2))
							{
								codesValid2 = false;
								invalidCode2 = expense.L37_2;
							}
						}
						if (!expense.IsL37_3Null() && expense.L37_3.Length > 0)
						{
							code37Missing2 = false;
							if (!ValidCode(expense.L37_3))
							{
								codesValid2 = false;
								invalidCode2 = expense.L37_3;
							}
						}
						if (!expense.IsL37_4Null() && expense.L37_4.Length > 0)
						{
							code37Missing2 = false;
							if (!ValidCode(expense.L37_4))
							{
								codesValid2 = false;
								invalidCode2 = expense.L37_4;
							}
						}
						if (!expense.IsL37_5Null() && expense.L37_5.Length > 0)
						{
							code37Missing2 = false;
							if (!ValidCode(expense.L37_5))
							{
								codesValid2 = false;
								invalidCode2 = expense.L37_5;
							}
						}
						if (!expense.IsL37_6Null() && expense.L37_6.Length > 0)
						{
							code37Missing2 = false;
							if (!ValidCode(expense.L37_6))
							{
								codesValid2 = false;
								invalidCode2 = expense.L37_6;
							}
						}
					}
					if (!Zero(expense.L44))
					{
						code45Missing2 = true;
						if (!expense.IsL45_1Null() && expense.L45_1.Length > 0)
						{
							code45Missing2 = false;
							if (!ValidCode(expense.L45_1))
							{
								codesValid2 = false;
								invalidCode2 = expense.L45_1;
								codeLine2 = "45";
							}
						}
						if (!expense.IsL45_2Null() && expense.L45_2.Length > 0)
						{
							code45Missing2 = false;
							if (!ValidCode(expense.L45_2))
							{
								codesValid2 = false;
								invalidCode2 = expense.L45_2;
								codeLine2 = "45";
							}
						}
						if (!expense.IsL45_3Null() && expense.L45_3.Length > 0)
						{
							code45Missing2 = false;
							if (!ValidCode(expense.L45_3))
							{
								codesValid2 = false;
								invalidCode2 = expense.L45_3;
								codeLine2 = "45";
							}
						}
						if (!expense.IsL45_4Null() && expense.L45_4.Length > 0)
						{
							code45Missing2 = false;
							if (!ValidCode(expense.L45_4))
							{
								codesValid2 = false;
								invalidCode2 = expense.L45_4;
								codeLine2 = "45";
							}
						}
						if (!expense.IsL45_5Null() && expense.L45_5.Length > 0)
						{
							code45Missing2 = false;
							if (!ValidCode(expense.L45_5))
							{
								codesValid2 = false;
								invalidCode2 = expense.L45_5;
								codeLine2 = "45";
							}
						}
						if (!expense.IsL45_6Null() && expense.L45_6.Length > 0)
						{
							code45Missing2 = false;
							if (!ValidCode(expense.L45_6))
							{
								codesValid2 = false;
								invalidCode2 = expense.L45_6;
								codeLine2 = "45";
							}
						}
					}
					if (sectionIncomplete2 || code37Missing2 || code45Missing2)
					{
						break;
					}
					if (!codesValid2)
					{
						break;
					}
				}
				if (sectionIncomplete2 || noCompleteRow2)
				{
					errors.Add(string.Format(sectionFormat, "2", "3.1"));
				}
				if (code37Missing2)
				{
					errors.Add(string.Format(codeMissingFormat, "2", "37"));
				}
				if (code45Missing2)
				{
					errors.Add(string.Format(codeMissingFormat, "2", "45"));
				}
				if (!codesValid2)
				{
					errors.Add(string.Format(invalidCodeFormat, "2", invalidCode2, codeLine2));
				}
			}
			foreach (DataRow row in _qcDataRep.TP1029_RV1.Rows)
			{
				TaxQCDataRep.TP1029_RV1Row expense = row as TaxQCDataRep.TP1029_RV1Row;
				string date = "";
				bool badFormat = false;
				bool outOfRange = false;
				string formNumber = (expense.Seq < 10) ? "1" : "2";
				if (!expense.IsL34Null() && expense.L34.Length == 8)
				{
					date = expense.L34;
					flagDate:
					badFormat = !DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _);
					if (!badFormat)
					{
						DateTime minDate = new DateTime(2016, 3, 18);
						DateTime maxDate = new DateTime(TaxEngineManager.TAX_YEAR, 3, 31);
						// Parsing already succeeded here, so this is true when the date is before
						// minDate or after maxDate; both bounds themselves are accepted. Example
						// with TAX_YEAR 2019: 20190331 passes, 20190401 is out of range.
						outOfRange = (DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) && result < minDate) || result > maxDate;
					}
				}
				if (date.Length != 8)
				{
					continue;
				}
				// Besides a bad format, a date whose start is not TAX_YEARST, the year before
				// TAX_YEAR, or 2016 gets the same format message; with TAX_YEAR 2019 and
				// TAX_YEARST "2019", a parsable 20170601 is reported here.
				if (!expense.L34.StartsWith(TaxEngineManager.TAX_YEARST) && !expense.L34.StartsWith(Convert.ToString(TaxEngineManager.TAX_YEAR - 1)) && !expense.L34.StartsWith("2016") || badFormat)
				{
					// Any language other than English gets the French text here, whereas the
					// earlier messages test for French specifically.
					errors.Add(((TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH) ? ("TP-1029.RV(" + formNumber + "): Format du date de la ligne 34 est incorrect. Saisissez la date en utilisant le format AAAAMMJJ comme " + TaxEngineManager.TAX_YEARST + "1231") : ("TP-1029.RV-V(" + formNumber + "): Invalid date format on line 34. Enter the date using the Format YYYYMMDD as " + TaxEngineManager.TAX_YEARST + "1231")));
				}
				if (outOfRange)
				{
					errors.Add(((TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH) ? ("TP-1029.RV(" + formNumber + "): La date à la ligne 34 doit être postérieure au 2016-03-18 et avant " + Convert.ToString(TaxEngineManager.TAX_YEAR) + "-03-31") : ("TP-1029.RV-V(" + formNumber + "): The date on line 34 must be after 2016-03-18 and before " + Convert.ToString(TaxEngineManager.TAX_YEAR) + "-03-31")));
				}
			}
		}

		/// <summary>
		/// Accepts a code only when its trimmed text equals one of the eleven listed values
		/// exactly, case included: " B3 " passes, "b3" and "F" do not. Callers here pass only
		/// non-null, non-empty strings, which matters because Trim is called directly on the
		/// argument.
		/// </summary>
		private bool ValidCode(string code)
		{
			string[] validCodes = new string[11]
			{
				"A1",
				"A2",
				"A3",
				"A4",
				"B1",
				"B2",
				"B3",
				"B4",
				"C",
				"D",
				"E"
			};
			foreach (string validCode in validCodes)
			{
				if (validCode.Equals(code.Trim()))
				{
					return true;
				}
			}
			return false;
		}

		public bool RequireTP776_1_ND
		{
			get
			{
				TaxQCDataRep.TP776_1_NDRow form = (_qcDataRep.TP776_1_ND.Rows[0] as TaxQCDataRep.TP776_1_NDRow);
				return Nzero(form.Line22);
			}
		}

		private void ProcessTP776_1_ND()
		{
			TaxQCDataRep.TP776_1_NDRow form = (_qcDataRep.TP776_1_ND.Rows[0] as TaxQCDataRep.TP776_1_NDRow);
			form.Line8 = 8000.0;
			form.Line14 = 10000.0;
			form.Line21 = 3000.0;
			form.Line1 = TP_D.Line401;
			form.Line2_1 = TP_D.Line359 + TP_D.Line361 + TP_D.Line367;
			form.Line2 = DolMultiply(form.Line2_1, 0.15);
			form.Line3 = TP_D.Line391 + TP_D.Line397;
			form.Line4 = form.Line2 + form.Line3;
			form.Line5 = Sub(form.Line1, form.Line4);
			form.Line7 = DolMultiply(form.Line6, 0.4);
			form.Line10 = Sub(form.Line8, form.Line9);
			form.Line11 = form.Line10;
			if (form.Line11 > form.Line7)
			{
				form.Line11 = form.Line7;
			}
			form.Line13 = DolMultiply(form.Line12, 0.4);
			form.Line16 = form.Line11;
			form.Line17 = form.Line15 + form.Line16;
			form.Line18 = Sub(form.Line14, form.Line17);
			form.Line19 = form.Line18;
			if (form.Line19 > form.Line13)
			{
				form.Line19 = form.Line13;
			}
			form.Line20 = form.Line11 + form.Line19;
			double deduction = form.Line20;
			if (deduction > form.Line5)
			{
				deduction = form.Line5;
			}
			if (deduction > form.Line21)
			{
				deduction = form.Line21;
			}
			if (form.IsL22OvNull() || !IsChecked(form.L22Ov))
			{
				form.Line22 = deduction;
			}
			if (form.Line22 > deduction && !engMgr.Loading)
			{
				form.Line22 = deduction;
			}
			TP_D.Line392 = form.Line22;
		}

		public bool RequireTP1029_9(int index)
		{
			TaxQCDataRep.TP1029_9Row form = (_qcDataRep.TP1029_9.Rows[index] as TaxQCDataRep.TP1029_9Row);
			return Nzero(form.L28) || Nzero(form.L64);
		}

		/// <summary>
		/// Computes two parts on the first TP1029_9 row and posts their sum to L03 of the first
		/// TP_D462 row. Each part is worked only when its checkbox (L11 or L12) is checked;
		/// otherwise every line it owns is reset to zero, so old amounts do not reach L03.
		/// </summary>
		private void ProcessTP1029_9()
		{
			TaxQCDataRep.TP1029_9Row form = (_qcDataRep.TP1029_9.Rows[0] as TaxQCDataRep.TP1029_9Row);
			TaxQCDataRep.TP_D462Row d462 = (_qcDataRep.TP_D462.Rows[0] as TaxQCDataRep.TP_D462Row);
			if (!form.IsL11Null() && IsChecked(form.L11))
			{
				form.L21 = 584.0;
				form.L25 = form.L22 + form.L23 + form.L24;
				// L27a and L28 are the lesser of L21 and 2% of L25: if L27 comes to 400, which is
				// below 584, L28 becomes 400.
				form.L27 = DolMultiplyQC(form.L25, 0.02);
				form.L27a = form.L21;
				if (form.L27a > form.L27)
				{
					form.L27a = form.L27;
				}
				form.L27b = 0.0;
				form.L27c = 0.0;
				form.L27d = 0.0;
				form.L27f = 0.0;
				form.L28 = form.L27a;
			}
			else
			{
				form.L27f = (form.L28 = (form.L27d = (form.L27c = (form.L27b = (form.L27a = (form.L27 = (form.L25 = (form.L21 = 0.0))))))));
			}
			// The ratio multiplies every non-zero percentage among L50E1 to L50E3 and L51E, each
			// over 100: 50 and 40 give 0.20, so L52 and L63 become 20. A product of exactly 1,
			// including when all four are zero, stores 0. This runs before the L12 part because
			// L64 reads L63.
			double ratio = 1.0;
			if (Nzero(form.L50E1))
			{
				ratio *= form.L50E1 / 100.0;
			}
			if (Nzero(form.L50E2))
			{
				ratio *= form.L50E2 / 100.0;
			}
			if (Nzero(form.L50E3))
			{
				ratio *= form.L50E3 / 100.0;
			}
			if (Nzero(form.L51E))
			{
				ratio *= form.L51E / 100.0;
			}
			if (!DblEqual(ratio, 1.0))
			{
				form.L63 = (form.L52 = ratio * 100.0);
			}
			else
			{
				form.L63 = (form.L52 = 0.0);
			}
			// L62 is the lesser of L55 (L53 times L54) and 2% of L59; L64 scales L62 by L63 over
			// 100 when L63 is set (300 at 20 gives 60) and equals L62 when L63 is 0.
			if (!form.IsL12Null() && IsChecked(form.L12))
			{
				form.L53 = 584.0;
				form.L55 = DolMultiply(form.L53, form.L54);
				form.L59 = form.L56 + form.L57 + form.L58;
				form.L61 = DolMultiplyQC(form.L59, 0.02);
				form.L62 = form.L55;
				if (form.L62 > form.L61)
				{
					form.L62 = form.L61;
				}
				if (Nzero(form.L63))
				{
					form.L64 = DolMultiply(form.L62, form.L63 / 100.0);
				}
				else
				{
					form.L64 = form.L62;
				}
			}
			else
			{
				form.L64 = (form.L62 = (form.L61 = (form.L59 = (form.L55 = (form.L53 = 0.0)))));
			}
			d462.L03 = form.L28 + form.L64;
		}

		/// <summary>
		/// Builds the two repeating TP-1029.9 groups of the declaration from the first TP1029_9
		/// row. Each group makes two passes over the same columns: the first counts non-zero
		/// amounts to size the array exactly, the second fills it in column order, so both passes
		/// must use the same test or the fill would overrun or leave null slots. A group with no
		/// amounts leaves its array property unassigned.
		/// </summary>
		private void GenTP1029_9_XML1(TP1DDeclarationFormulaire_TP1D formulaire_TP1D)
		{
			TaxQCDataRep.TP1029_9Row form = (_qcDataRep.TP1029_9.Rows[0] as TaxQCDataRep.TP1029_9Row);
			int permitCount = 0;
			for (int i = 1; i <= 8; i++)
			{
				string columnName = "L31E" + i;
				// The cast unboxes the cell, so each L31E column must hold a double.
				if (!form.IsNull(columnName) && Nzero((double)form[columnName]))
				{
					permitCount++;
				}
			}
			if (permitCount != 0)
			{
				formulaire_TP1D.TP10299_Permis_proprietaire_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[permitCount];
				int permitIndex = 0;
				for (int j = 1; j <= 8; j++)
				{
					string text = "L31E" + j;
					if (!form.IsNull(text) && Nzero((double)form[text]))
					{
						double amount = (double)form[text];
						TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1 permit = new TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1();
						formulaire_TP1D.TP10299_Permis_proprietaire_Formulaire_1[permitIndex++] = permit;
						// Amounts are written with two decimals using the invariant culture, so the
						// decimal separator is always a period.
						permit.TAXI31E0 = amount.ToString("0.00", CultureInfo.InvariantCulture);
						permit.TAXI31E0Specified = true;
						// Companion columns for the same index are copied only when not null, so
						// absent values leave those fields at their defaults on the new object.
						text = "L31A" + j;
						if (!form.IsNull(text))
						{
							permit.TAXI31A0 = form[text].ToString();
						}
						text = "L31B" + j;
						if (!form.IsNull(text))
						{
							permit.TAXI31B0 = form[text].ToString();
						}
						text = "L31C" + j;
						if (!form.IsNull(text))
						{
							permit.TAXI31C0 = form[text].ToString();
						}
						text = "L31D" + j;
						if (!form.IsNull(text))
						{
							permit.TAXI31D0 = form[text].ToString();
						}
					}
				}
			}
			int shareCount = 0;
			for (int k = 1; k <= 3; k++)
			{
				string columnName2 = "L50E" + k;
				if (!form.IsNull(columnName2) && Nzero((double)form[columnName2]))
				{
					shareCount++;
				}
			}
			// With no share amounts the method ends here; the permit group above is already
			// complete.
			if (shareCount == 0)
			{
				return;
			}
			formulaire_TP1D.TP10299_Pourcentage_participation_SP_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[shareCount];
			int shareIndex = 0;
			for (int m = 1; m <= 3; m++)
			{
				string text2 = "L50E" + m;
				if (!form.IsNull(text2) && Nzero((double)form[text2]))
				{
					double share = (double)form[text2];
					TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1 participation = new TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1();
					formulaire_TP1D.TP10299_Pourcentage_participation_SP_Formulaire_1[shareIndex++] = participation;
					participation.TAXI50E0 = share.ToString("0.00", CultureInfo.InvariantCulture);
					participation.TAXI50E0Specified = true;
					text2 = "L50B" + m;
					if (!form.IsNull(text2))
					{
						participation.TAXI50B0 = form[text2].ToString();
					}
					text2 = "L50C" + m;
					if (!form.IsNull(text2))
					{
						participation.TAXI50C0 = form[text2].ToString();
					}
					text2 = "L50D" + m;
					if (!form.IsNull(text2))
					{
						// The L50D value goes through ToQCDate instead of being copied as text
						// like the other companion columns.
						participation.TAXI50D0 = ToQCDate(form[text2].ToString());
					}
				}
			}
		}

		public bool RequireSV
		{
			get
			{
				TaxQCDataRep.TP_VRow tpV = (_qcDataRep.TP_V.Rows[rowId] as TaxQCDataRep.TP_VRow);
				return Nzero(tpV.Line63) && TP_D.Line395 > 40.0;
			}
		}
	}
}
