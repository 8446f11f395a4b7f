/*
 * Handles the TP-1029.AE forms and TP-1029.RV worksheets of the Quebec return by building XML,
 * validating input, deciding which worksheets are needed and computing their amounts. Form data
 * sits in the shared _qcDataRep tables, where a Seq below 10 generally belongs to the first form
 * or worksheet and a Seq of 10 or more to the second. GenTP1029_AEXML2 copies the second form's
 * rows into the MRQXML TP1D object, while ErrorT1029_AE checks both forms and appends messages to
 * the caller's collection. ProcessTP1029_RV writes computed lines back into TP1029_RV rows and
 * returns their combined L116. RequireTP1029_RV also reformats TP1029_RV1 text through
 * FixLine30And40 when it reports a worksheet as needed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Globalization;


using ZenleRex.TaxEngine2019.MRQXML;

namespace ZenleRex.TaxEngine2019
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {

        /// <summary>
        /// Fills three arrays of formulaire_TP1D from the second form's data only: the TP1029_AE
        /// row with Seq 10 and the TP1029_AE1 rows with Seq 10 or more. Coproprietaires entries are
        /// sized by a counting pass before a filling pass. Entrepreneurs and Commercants entries
        /// are buffered in ten-slot arrays and then copied to exact-size arrays. A property with no
        /// entries is left unassigned.
        /// </summary>
        private void GenTP1029_AEXML2(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D formulaire_TP1D)
        {
            TaxQCDataRep.TP1029_AERow regW = null;
            int i;
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] arrWTP1 = null;
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] arrWTP2 = null;
            int icntW1, icntW2;

            // Picks the TP1029_AE row with Seq 10; if several rows match, the last one wins.
            foreach (DataRow r in _qcDataRep.TP1029_AE.Rows)
            {
                TaxQCDataRep.TP1029_AERow dr = r as TaxQCDataRep.TP1029_AERow;
                //W
                if (dr.Seq == 10) regW = dr;
            }

            // This counting pass lets the array below be allocated at its length. A pair counts
            // only when both name fields are non-null and non-empty, e.g. L21_1 and L22_1 both
            // filled plus three qualifying TP1029_AE1 rows gives i = 4.
            i = 0;
            //W1
            if (!regW.IsL21_1Null() && regW.L21_1.Length > 0 && !regW.IsL22_1Null() && regW.L22_1.Length > 0)
            {
                i += 1;
            }
            //W2
            if (!regW.IsL21_2Null() && regW.L21_2.Length > 0 && !regW.IsL22_2Null() && regW.L22_2.Length > 0)
            {
                i += 1;
            }

            //WT
            foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE1.Rows)
            {
                TaxQCDataRep.TP1029_AE1Row dr = r as TaxQCDataRep.TP1029_AE1Row;
                // Rows with Seq below 10 belong to the first form and are left out of this XML.
                if (dr.Seq < 10) continue;
                if (!dr.IsL22Null() && dr.L22.Length > 0 && !dr.IsL23Null() && dr.L23.Length > 0)
                {
                    i += 1;
                }
            } // end of foreach


            // When nothing was counted, the Coproprietaires property is not assigned at all rather
            // than given an empty array.
            if (i != 0)
            {
                ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 tp331 = null;
                formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[i];

                // i is reset and reused as the write index into the array sized above.
                i = 0;
                //W1
                if (!regW.IsL21_1Null() && regW.L21_1.Length > 0 && !regW.IsL22_1Null() && regW.L22_1.Length > 0)
                {
                    tp331 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                    // Both name fields go through MakeQCValidName before being stored.
                    tp331.AE221 = MakeQCValidName(regW.L21_1);
                    tp331.AE231 = MakeQCValidName(regW.L22_1);
                    if (!regW.IsL23_1Null() && (regW.L23_1 > 0))
                    {
                        // The number is converted to text and sent as AE241 only when that text
                        // has exactly nine characters, e.g. 123456789 is kept while 12345678 is
                        // left out.
                        string BN = System.Convert.ToString(regW.L23_1);
                        if (BN.Length == 9) tp331.AE241 = BN;
                    }

                    formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2[i++] = tp331;
                }
                //W2
                if (!regW.IsL21_2Null() && regW.L21_2.Length > 0 && !regW.IsL22_2Null() && regW.L22_2.Length > 0)
                {
                    tp331 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                    tp331.AE221 = MakeQCValidName(regW.L21_2);
                    tp331.AE231 = MakeQCValidName(regW.L22_2);
                    if (!regW.IsL23_2Null() && regW.L23_2 > 0)
                    {
                        string BN = System.Convert.ToString(regW.L23_2);
                        if (BN.Length == 9) tp331.AE241 = BN;

                    }

                    formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2[i++] = tp331;
                }

                //WT
                foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE1.Rows)
                {
                    TaxQCDataRep.TP1029_AE1Row dr = r as TaxQCDataRep.TP1029_AE1Row;
                    if (dr.Seq < 10) continue;
                    // Entries here need L22 and L23 non-null and not blank after trimming; L24
                    // supplies the optional nine-character number in the same way as above.
                    if (!dr.IsL22Null() && !dr.IsL23Null() && dr.L22.Trim().Length != 0 && dr.L23.Trim().Length != 0)
                    {
                        tp331 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                        tp331.AE221 = MakeQCValidName(dr.L22);
                        tp331.AE231 = MakeQCValidName(dr.L23);
                        if (!dr.IsL24Null() && (dr.L24 > 0))
                        {
                            string BN = System.Convert.ToString(dr.L24);
                            if (BN.Length == 9) tp331.AE241 = BN;
                        }

                        formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2[i++] = tp331;
                    }
                } // end of foreach
            }


            // Entrepreneurs and Commercants entries are first collected in these ten-slot buffers,
            // with icntW1 and icntW2 counting the slots used.
            arrWTP1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[10];
            arrWTP2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[10];
            icntW1 = 0;
            icntW2 = 0;

            foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE1.Rows)
            {
                TaxQCDataRep.TP1029_AE1Row dr = r as TaxQCDataRep.TP1029_AE1Row;
                if (dr.Seq < 10) continue;

                // A row yields an Entrepreneurs entry only when L36 is positive; the other fields
                // are optional and are added only when they pass the format checks below.
                if (dr.L36 > 0)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 wtp1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2();
                    // Amounts are written with invariant culture and two decimals, e.g. 1234.5
                    // becomes "1234.50", so the separator is a period whatever the user's locale.
                    // The matching Specified flag is set so that XmlSerializer emits the element.
                    wtp1.AE361 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", dr.L36);
                    wtp1.AE361Specified = true;

                    if (dr.L35 > 0)
                    {
                        wtp1.AE351 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", dr.L35);
                        wtp1.AE351Specified = true;
                    }
                    // L30 needs more than two characters, L31 exactly ten and L33 more than five;
                    // values that fail are silently omitted rather than reported.
                    if (!dr.IsL30Null() && dr.L30.Length > 2) wtp1.AE301 = dr.L30;
                    if (!dr.IsL31Null() && dr.L31.Length == 10)
                    {
                        wtp1.AE311 = dr.L31;
                        wtp1.AE311Specified = true;
                    }
                    // AE321 joins the ten-character L32_1, the literal "TQ" and the four-character
                    // L32_2 into one 16-character value. If either part has another length, the
                    // field is omitted.
                    if (!dr.IsL32_1Null() && dr.L32_1.Length == 10 && !dr.IsL32_2Null() && dr.L32_2.Length == 4)
                    {
                        wtp1.AE321 = dr.L32_1 + "TQ" + dr.L32_2;
                    }
                    if (!dr.IsL33Null() && dr.L33.Length > 5) wtp1.AE331 = dr.L33;
                    // An eight-character L34 is passed to ToQCDate for conversion; any other
                    // length leaves AE341 unset.
                    if (!dr.IsL34Null() && dr.L34.Length == 8) wtp1.AE341 = ToQCDate(dr.L34);
                    arrWTP1[icntW1++] = wtp1;
                } //Service

                // The same row can also produce a Commercants entry when L44 is positive, whether
                // or not it produced an Entrepreneurs entry.
                if (dr.L44 > 0)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2 wtp2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2();
                    wtp2.AE441 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", dr.L44);
                    wtp2.AE441Specified = true;

                    if (dr.L43 > 0)
                    {
                        wtp2.AE431 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", dr.L43);
                        wtp2.AE431Specified = true;
                    }
                    if (!dr.IsL41Null() && dr.L41.Length > 2) wtp2.AE411 = dr.L41;
                    if (!dr.IsL42_1Null() && dr.L42_1.Length == 10 && !dr.IsL42_2Null() && dr.L42_2.Length == 4)
                    {
                        wtp2.AE421 = dr.L42_1 + "TQ" + dr.L42_2;
                    }
                    arrWTP2[icntW2++] = wtp2;
                }  //Commerce
            }

            // Copies only the used slots, so the serialized array carries no trailing null
            // entries.
            if (icntW1 > 0)
            {
                formulaire_TP1D.TP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[icntW1];
                for (i = 0; i < icntW1; i++)
                {
                    formulaire_TP1D.TP1D_Entrepreneurs_EauxUsées_Formulaire_2[i] = arrWTP1[i];
                }
            }

            if (icntW2 > 0)
            {
                formulaire_TP1D.TP1D_Commercants_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[icntW2];
                for (i = 0; i < icntW2; i++)
                {
                    formulaire_TP1D.TP1D_Commercants_EauxUsées_Formulaire_2[i] = arrWTP2[i];
                }
            }

        }

        /// <summary>
        /// Returns true when at least one of RType1, RType2 or RType3 is non-null and passes
        /// IsChecked. A form with none of them checked counts as not filled and is skipped by the
        /// per-form validation.
        /// </summary>
        private bool FormIsFilled(TaxQCDataRep.TP1029_AERow TP1029_AE)
        {
            if ((TP1029_AE.IsRType1Null() || !IsChecked(TP1029_AE.RType1)) &&
                (TP1029_AE.IsRType2Null() || !IsChecked(TP1029_AE.RType2)))
            {
                return !TP1029_AE.IsRType3Null() && IsChecked(TP1029_AE.RType3);
            }
            return true;
        }

        /// <summary>
        /// Validates both TP-1029.AE forms, treating the row with Seq 0 as form (1) and Seq 10 as
        /// form (2), and adds messages in the current form language to errors. Nothing is added
        /// when neither row exists. Per-form checks run only for forms that FormIsFilled accepts,
        /// while the L34 date checks at the end run over every TP1029_AE1 row.
        /// </summary>
        private void ErrorT1029_AE(StringCollection errors) {
            TaxQCDataRep.TP1029_AERow regW1 = null;
            TaxQCDataRep.TP1029_AERow regW2 = null;
            foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE.Rows) {
                TaxQCDataRep.TP1029_AERow dr = r as TaxQCDataRep.TP1029_AERow;
                if (dr.Seq == 0) regW1 = dr;
                if (dr.Seq == 10) regW2 = dr;
            }
            if (regW1 == null && regW2 == null) return;

            // Form (2) may not be used alone. When it is filled and form (1) is missing or not
            // filled, one ordering message is added.
            if (regW2 != null && FormIsFilled(regW2) && (regW1 == null || !FormIsFilled(regW1)))
            {
                errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? "Si vous devez remplir un seul TP-1029.AE, alors remplir le premier formulaire, TP-1029.AE (1)" : "If you need to complete only one TP-1029.AE, then complete the first form, TP-1029.AE(1)");
            }

            // i = 0 checks form (1) and i = 1 checks form (2); id is the label used inside the
            // messages.
            for (int i = 0; i < 2; ++i) {
                string id = (i == 0) ? "1" : "2";
                TaxQCDataRep.TP1029_AERow reg = (i == 0) ? regW1 : regW2;
                if (reg != null && FormIsFilled(reg)) {
                    string formName = "TP-1029.AE(" + id + ")";
                    string sectionErrorMsg = formName + ": Section {0} is empty or not complete";
                    // The latest accepted completion year is two years before TAX_YEAR; with a
                    // TAX_YEAR of 2019, the limit shown is 2017.
                    string yearErrorMsg = formName + ":The year in which construction of the dwelling was completed is invalid or more recent than " + (TaxEngineManager.TAX_YEAR - 2).ToString();

                    //Put French version on top of English
                    if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                    {
                        sectionErrorMsg = formName + ": Section {0} est vide ou incomplète";
                        yearErrorMsg = formName + ":L'année de fin de la construction de l’habitation est invalide ou plus récent que " + (TaxEngineManager.TAX_YEAR - 2).ToString();
                    }

                    // A null L10 fails both this check and the one below, so section 2.1 can be
                    // reported twice for the same form.
                    if (reg.IsL10Null() || reg.L10.Length == 0) {
                        errors.Add(string.Format(sectionErrorMsg, "2.1"));
                    }
                    // When L10 is anything other than "1", the address fields L11_2, L11_3 and L12
                    // must be non-empty and L13 must be exactly six characters.
                    if (reg.IsL10Null() || !reg.L10.Equals("1")) {
                        if (reg.IsL11_2Null() || reg.L11_2.Length == 0     ||
                            reg.IsL11_3Null() || reg.L11_3.Length == 0     ||
                            reg.IsL12Null() || reg.L12.Length == 0         ||
                            reg.IsL13Null() || reg.L13.Length != 6
                            ) {
                            errors.Add(string.Format(sectionErrorMsg, "2.1"));
                        }
                    }

                    //Ver 13.1 Add validation to Postal Code
                    if (!reg.IsL13Null() && reg.L13.Length == 6 && !ValidPostalCodeQC(reg.L13))
                        errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, formName));

                    // Section 2.2 needs exactly four characters in L14; the year value itself is
                    // checked only after that.
                    if (reg.IsL14Null() || reg.L14.Length != 4)
                    {
                        errors.Add(string.Format(sectionErrorMsg, "2.2"));
                    }
                    else
                    {
                        int tmpYear = 0;

                        //Any Alpha charcters or Non-numeric characters cause invalid construction year
                        int.TryParse(reg.L14, out tmpYear);

                        // int.TryParse leaves tmpYear at 0 on non-numeric text, so "abcd" and
                        // "0000" both fail. Any year after TAX_YEAR - 2 also fails, e.g. "2018"
                        // when TAX_YEAR is 2019.
                        if (tmpYear == 0 || tmpYear > (TaxEngineManager.TAX_YEAR -2))
                        {
                            errors.Add(yearErrorMsg);
                        }

                    }

                    //Now handle entrpreneur and commerce
                    bool tmpErr31_1 = true;
                    // For section 3.1, rows with Seq below 10 belong to form (1) and rows with Seq
                    // 10 and above to form (2). Rows for which Zero reports both L36 and L35 are
                    // skipped. tmpErr31_1 starts true, so a form with no rows holding amounts is
                    // reported. The first incomplete row stops the scan and forces the error, and
                    // the flag is false only when every row checked before the scan ends is
                    // complete.
                    foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE1.Rows)
                    {
                        TaxQCDataRep.TP1029_AE1Row dr = r as TaxQCDataRep.TP1029_AE1Row;
                        if ( (dr.Seq >= 10 && !(id.Equals("1")) ) || (dr.Seq < 10 && id.Equals("1") ))
                        {
                            if (!(Zero(dr.L36) && Zero(dr.L35)))
                            {
                                // A row with amounts must have a non-empty L30, an eight-character
                                // L34, and positive L35 and L36.
                                if (dr.IsL30Null() || dr.L30.Length == 0 ||
                                    dr.IsL34Null() || dr.L34.Length != 8 ||
                                    dr.IsL35Null() || !(dr.L35 > 0) ||
                                    dr.IsL36Null() || !(dr.L36 > 0))
                                {
                                    tmpErr31_1 = true;
                                    break;
                                }
                                else
                                {
                                    tmpErr31_1 = false;
                                }
                            }
                            
                        }
                    }

                    if (tmpErr31_1)
                    {
                        errors.Add(string.Format(sectionErrorMsg, "3.1"));
                    }
                }
            }

            // Date checks run over every TP1029_AE1 row, whether or not its form passed
            // FormIsFilled. The worksheet label in the message is 1 for Seq below 10 and 2
            // otherwise.
            foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE1.Rows)
            {
                TaxQCDataRep.TP1029_AE1Row dr = r as TaxQCDataRep.TP1029_AE1Row;
                bool IsInvalidDate = false;
                if (!dr.IsL34Null() && dr.L34.Length == 8)
                {
                    string tmpDate = dr.L34;
                    DateTime tokenDate;
                    bool tmpIsValidFormat = false;
                    string strWSheet = (dr.Seq < 10) ? "1" : "2";
                    // Parsing is exact yyyyMMdd with invariant culture, so an impossible date such
                    // as "20190230" fails and produces the format message.
                    IsInvalidDate = !DateTime.TryParseExact(tmpDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out tokenDate);
                    if (!IsInvalidDate)
                    {
                        // A parsed date before 2017-04-01 or after 2022-03-31 sets
                        // tmpIsValidFormat. Despite its name, that flag triggers the range error
                        // below.
                        DateTime lowquebecSupportDate = new DateTime(2017, 4, 1);
                        DateTime highquebecSupportDate = new DateTime(2022, 3, 31);
                        tmpIsValidFormat = (tokenDate < lowquebecSupportDate || tokenDate > highquebecSupportDate);
                    }

                    if (tmpDate.Length == 8)
                    {
                        // The first four characters must match TAX_YEARST, TAX_YEAR + 1 or
                        // TAX_YEAR - 1; with TAX_YEAR 2019, a date starting with 2018, 2019 or
                        // 2020 passes. A date can fail both this test and the range check, which
                        // adds two messages.
                        if ((!(tmpDate.StartsWith(TaxEngineManager.TAX_YEARST) ||
                            tmpDate.StartsWith(Convert.ToString(TaxEngineManager.TAX_YEAR + 1)) ||
                            tmpDate.StartsWith(Convert.ToString(TaxEngineManager.TAX_YEAR - 1))))
                             || (IsInvalidDate))
                        {
                            errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? "TP-1029.AE-V(" + strWSheet + "): Invalid date format on line 34. Enter the date using the Format YYYYMMDD as " + TaxEngineManager.TAX_YEARST + "1231" : "TP-1029.AE(" + strWSheet + "): Format du date de la ligne 34 est incorrect. Saisissez la date en utilisant le format AAAAMMJJ comme " + TaxEngineManager.TAX_YEARST + "1231");
                        }
                    }

                    if (tmpIsValidFormat)
                    {
                        errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? "TP-1029.AE-V(" + strWSheet + "): The date on line 34 must be after 2017-04-01 and before 2022-03-31" : "TP-1029.AE(" + strWSheet + "): La date à la ligne 34 doit être postérieure au 2017-04-01 et avant 2022-03-31");
                    }



                }
            }

        }

        /// <summary>
        /// Returns whether a TP-1029.RV worksheet is needed. Id 0 checks L116 through the GetValue
        /// overload without a sequence, id 1 checks L116 at sequence 10, and any other id returns
        /// false. When the result is true it also calls FixLine30And40, so the call changes
        /// TP1029_RV1 rows.
        /// </summary>
        public bool RequireTP1029_RV(int id) {
            bool show = false;
            if (id == 0) {
                show = Nzero(GetValue(_qcDataRep.TP1029_RV, "L116"));
            }
            else if (id == 1) {
                show = Nzero(GetValue(_qcDataRep.TP1029_RV, "L116", 10));
            }
            if (show) FixLine30And40();
            return show;
        }

        /// <summary>
        /// Returns true as soon as any TP1029_RV1 row in the chosen Seq range has data. For id 0,
        /// that means L22 and L23 both non-empty for Seq 2 to 5, L35 or L36 positive for Seq 5 to
        /// 9, or L43 or L44 positive for Seq 7 to 9. Any other id uses the same ranges shifted by
        /// 10. When no row matches, the result is false.
        /// </summary>
        public bool RequireTP1029_RV1(int id) {
            int idx1 = 0;
            int idx2 = 0;
            foreach (System.Data.DataRow r in _qcDataRep.TP1029_RV1.Rows) {
                if (id == 0) {
                    idx1 = 2;
                    idx2 = 5;
                } else {
                    idx1 = 12;
                    idx2 = 15;
                }
                TaxQCDataRep.TP1029_RV1Row dr = r as TaxQCDataRep.TP1029_RV1Row;
                //Co-owners
                if (dr.Seq >= idx1 && dr.Seq <= idx2) {
                    if (!dr.IsL22Null() && dr.L22.Length > 0 &&
                        !dr.IsL23Null() && dr.L23.Length > 0) return true;
                }
                if (id == 0) {
                    idx1 = 5;
                    idx2 = 9;
                } else {
                    idx1 = 15;
                    idx2 = 19;
                }
                //Entrepreneur
                if (dr.Seq >= idx1 && dr.Seq <= idx2) {
                    if (dr.L35 > 0 || dr.L36 > 0) return true;
                }
                if (id == 0) {
                    idx1 = 7;
                    idx2 = 9;
                } else {
                    idx1 = 17;
                    idx2 = 19;
                }
                //Commercant
                if (dr.Seq >= idx1 && dr.Seq <= idx2) {
                    if (dr.L43 > 0 || dr.L44 > 0) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Computes both TP-1029.RV worksheets in place and returns the sum of their L116 values,
        /// so the result is at most 20000 because each value is capped at 10000. The worksheet rows
        /// are TP1029_RV Seq 0 and Seq 10, and their amounts come from TP1029_RV1 rows split at Seq
        /// 10.
        /// </summary>
        private Double ProcessTP1029_RV() {
            TaxQCDataRep.TP1029_RVRow regW1 = null;
            TaxQCDataRep.TP1029_RVRow regW2 = null;

            foreach (System.Data.DataRow r in _qcDataRep.TP1029_RV.Rows) {
                TaxQCDataRep.TP1029_RVRow dr = r as TaxQCDataRep.TP1029_RVRow;
                //W1
                if (dr.Seq == 0) regW1 = dr;
                //W2
                if (dr.Seq == 10) regW2 = dr;
            }

            // For a missing worksheet row, SetData is called with L101 = 1.0 at that sequence. The
            // table is then scanned again so that any row this adds is picked up.
            if (regW1 == null) engMgr.SetData("TP1029_RV", "L101", 0, 1.0);
            if (regW2 == null) engMgr.SetData("TP1029_RV", "L101", 10, 1.0);

            if (regW1 == null || regW2 == null) {
                foreach (System.Data.DataRow r in _qcDataRep.TP1029_RV.Rows) {
                    TaxQCDataRep.TP1029_RVRow dr = r as TaxQCDataRep.TP1029_RVRow;
                    //W1
                    if (dr.Seq == 0) regW1 = dr;
                    //W2
                    if (dr.Seq == 10) regW2 = dr;
                }
            }

            Double tmpR1 = 0.0;
            Double tmpR116 = 0.0;

            //W1
            if (regW1 != null) {
                // L104 and L109 are fixed at 2500 and 10000 before the calculation reads them.
                regW1.L104 = 2500.0;
                regW1.L109 = 10000.0;
                // L12_1 is "QC" only when L10 is "2"; when L10 is "1", the fields L11_1, L11_2,
                // L11_3, L12 and L13 are cleared.
                regW1.L12_1 = (!regW1.IsL10Null() && regW1.L10.Equals("2")) ? "QC" : "";
                if (!regW1.IsL10Null() && regW1.L10.Equals("1")) {
                    regW1.L11_1 = regW1.L11_2 = regW1.L11_3 = regW1.L12 = regW1.L13 = "";
                }

                // L101 sums L36 and L44 over every TP1029_RV1 row below Seq 10, plus L52. For
                // example, one row with L36 6000, another with L44 4000 and an L52 of 500 give
                // 10500.
                foreach (System.Data.DataRow r in _qcDataRep.TP1029_RV1.Rows) {
                    TaxQCDataRep.TP1029_RV1Row dr = r as TaxQCDataRep.TP1029_RV1Row;
                    if (dr.Seq < 10) {
                        tmpR1 += dr.L36;
                        tmpR1 += dr.L44;
                    }
                }

                //L101
                regW1.L101 = tmpR1 + regW1.L52;
                //L103
                regW1.L103 = Sub(regW1.L101, regW1.L102);
                //L106
                regW1.L106 = Sub(regW1.L104, regW1.L105);
                //L107
                regW1.L107 = Sub(regW1.L103, regW1.L106);
                //L108
                regW1.L108 = DolMultiply(regW1.L107, 0.20);
                //L112
                regW1.L112 = regW1.L110 + regW1.L111;
                //L113
                regW1.L113 = Sub(regW1.L109, regW1.L112);
                //L114
                regW1.L114 = regW1.L108;
                // L114 takes the smaller of L108, which is 20% of L107 through DolMultiply, and
                // L113; for example, an L108 of 3000 against an L113 of 2000 leaves 2000.
                if (regW1.L114 > regW1.L113) regW1.L114 = regW1.L113;
                //L116
                regW1.L116 = Sub(regW1.L114, regW1.L115);
                // Each worksheet's L116 is capped at 10000 before it is added to the total.
                if (regW1.L116 > 10000.0)
                    regW1.L116 = 10000.0;

                tmpR116 += regW1.L116;
            }

            // tmpR1 is reset so that the second worksheet's sum does not include rows already
            // counted for the first.
            tmpR1 = 0.0;

            //W2
            if (regW2 != null) {
                // Same steps as the first worksheet, using TP1029_RV1 rows with Seq 10 and above.
                regW2.L104 = 2500.0;
                regW2.L109 = 10000.0;
                regW2.L12_1 = (!regW2.IsL10Null() && regW2.L10.Equals("2")) ? "QC" : "";
                if (!regW2.IsL10Null() && regW2.L10.Equals("1")) {
                    regW2.L11_1 = regW2.L11_2 = regW2.L11_3 = regW2.L12 = regW2.L13 = "";
                }

                foreach (System.Data.DataRow r in _qcDataRep.TP1029_RV1.Rows) {
                    TaxQCDataRep.TP1029_RV1Row dr = r as TaxQCDataRep.TP1029_RV1Row;
                    if (dr.Seq >= 10) {
                        tmpR1 += dr.L36;
                        tmpR1 += dr.L44;
                    }
                }

                //L101
                regW2.L101 = tmpR1 + regW2.L52;
                //L103
                regW2.L103 = Sub(regW2.L101, regW2.L102);
                //L106
                regW2.L106 = Sub(regW2.L104, regW2.L105);
                //L107
                regW2.L107 = Sub(regW2.L103, regW2.L106);
                //L108
                regW2.L108 = DolMultiply(regW2.L107, 0.20);
                //L112
                regW2.L112 = regW2.L110 + regW2.L111;
                //L113
                regW2.L113 = Sub(regW2.L109, regW2.L112);
                //L114
                regW2.L114 = regW2.L108;
                if (regW2.L114 > regW2.L113) regW2.L114 = regW2.L113;
                //L116
                regW2.L116 = Sub(regW2.L114, regW2.L115);
                if (regW2.L116 > 10000.0)
                    regW2.L116 = 10000.0;

                tmpR116 += regW2.L116;
            }


            return tmpR116;
        }

        /// <summary>
        /// Splits L30 and L41 of every TP1029_RV1 row into two parts: the first 18 characters, then
        /// at most 17 more, with anything beyond 35 characters dropped. Text shorter than 18
        /// characters goes entirely into the first part and clears the second. Exceptions are
        /// caught and ignored, so rows updated before a failure keep their changes.
        /// </summary>
        private void FixLine30And40() {
            try {
                foreach (System.Data.DataRow r in _qcDataRep.TP1029_RV1.Rows) {
                    TaxQCDataRep.TP1029_RV1Row dr = r as TaxQCDataRep.TP1029_RV1Row;
                    if (!dr.IsL30Null() && dr.L30.Length != 0) {
                        if (dr.L30.Length < 18) { dr.L30_1 = dr.L30; dr.L30_2 = ""; }
                        else {
                            // For example, a 40-character L30 puts characters 0 to 17 in L30_1 and
                            // 18 to 34 in L30_2, and drops the last five. An L30 of exactly 18
                            // characters leaves L30_2 as an empty string.
                            dr.L30_1 = dr.L30.Substring(0, 18);
                            dr.L30_2 = dr.L30.Substring(18);
                            if (dr.L30_2.Length > 17) dr.L30_2 = dr.L30_2.Substring(0, 17);
                        }
                    }
                    if (!dr.IsL41Null() && dr.L41.Length != 0) {
                        if (dr.L41.Length < 18) { dr.L41_1 = dr.L41; dr.L41_2 = ""; }
                        else {
                            dr.L41_1 = dr.L41.Substring(0, 18);
                            dr.L41_2 = dr.L41.Substring(18);
                            if (dr.L41_2.Length > 17) dr.L41_2 = dr.L41_2.Substring(0, 17);
                        }
                    }
                }
            }
            catch (Exception) {
                //do nothing
            }
        }
    }
}
