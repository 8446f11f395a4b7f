/*
 * Turns one tax data delivery, in either its e-file form or its standard form, into one TDDDataRep
 * dataset per taxpayer. A constructor stores the delivery and calls UpdateTaxForm. UpdateTaxForm
 * first reads the manifest, which builds the _infoDataRep array: each manifest line gets a SIN, a
 * result code and a new dataset seeded by SetLogsForRow with one zero-filled row per table. It
 * then takes each taxpayer record, finds that record's dataset by SIN through GetDataSet and fills
 * the summary, carry-over and slip tables, plus the client table for e-file records only. Slip
 * writers add rows through SetMasterRow. Values that have no column of their own are sent to
 * LoadLogs through privateUpdateInfoDataRep. A static, lazily loaded program-code dataset serves
 * getProgramName.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using ZenleRex.TDD;
using Schema = ZenleRex.TDD.Schema;


namespace ZenleRex.TDD_SOAP
{
    /// <summary>
    /// An instance is bound to a single delivery and does all of its conversion inside the
    /// constructor, so the results are ready from InfoDataRep as soon as construction returns.
    /// </summary>
    public class TDDService
    {
        /// <summary>
        /// Chooses which delivery field UpdateTaxForm reads: true means _eDelivery holds the data
        /// and _tDelivery is null, and false means the reverse.
        /// </summary>
        private bool _bEFILE;
        /// <summary>
        /// Set only by the e-file constructor; the standard constructor sets it to null, and
        /// AccessType depends on that.
        /// </summary>
        private EFileTaxDataDelivery _eDelivery;
        private TaxDataDelivery _tDelivery;
        /// <summary>
        /// Holds one entry per manifest line, each pairing a SIN, a result code and the dataset
        /// that the update methods fill. It stays null until updateManifest sees at least one line.
        /// </summary>
        private TDDInfoDataRep[] _infoDataRep;
        /// <summary>
        /// Holds the tax year copied from the manifest by updateManifest.
        /// </summary>
        private string _taxYear;

        /// <summary>
        /// The e-file constructor. Of the two delivery forms, only this one also passes through
        /// updateClient, so only e-file results get the client table filled.
        /// </summary>
        public TDDService(EFileTaxDataDelivery eDelivery)
        {
            // Must be set before UpdateTaxForm runs, because that method branches on it to choose
            // the e-file loop.
            _bEFILE = true;
            _eDelivery = eDelivery;
            _tDelivery = null;
            _infoDataRep = null;
            // Runs the whole conversion at once. The delivery fields above are assigned first
            // because UpdateTaxForm reads them right away.
            UpdateTaxForm();
        }

        /// <summary>
        /// The standard constructor. Its records have no Client part, so UpdateTaxForm fills only
        /// the summary, carry-over and slip tables for them.
        /// </summary>
        public TDDService(TaxDataDelivery tDelivery)
        {
            // Makes UpdateTaxForm take the standard branch, which reads _tDelivery.TaxData.
            _bEFILE = false;
            _tDelivery = tDelivery;
            _eDelivery = null;
            _infoDataRep = null;
            // Conversion happens here, after _tDelivery is assigned, since UpdateTaxForm reads
            // that delivery's manifest and records.
            UpdateTaxForm();
        }

        #region UpdateTaxForm
        /// <summary>
        /// Cache behind ProgramCodes. It is static, so the embedded program codes are read at most
        /// once per process on this path and are then shared by every instance.
        /// </summary>
        private static ProgCodesDS _ProgCodesDS = null;
        /// <summary>
        /// Assembly name used as the prefix of the embedded resource name. For an assembly named N,
        /// ProgramCodes opens the resource "N.ProgramCodes.bin".
        /// </summary>
        protected static string AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

        /// <summary>
        /// Joins the client's refund set-offs into one string of "number - amount" pairs separated
        /// by " ; ", and stores it in SOP. For example, set-offs (12, 50.00m) and (34, 7.5m) give
        /// "12 - 50.00 ; 34 - 7.5", since Convert.ToString keeps the decimal's own scale and uses
        /// the current culture. The caller checks RefundSetOffs for null before calling.
        /// </summary>
        private void updateSetOffPrograms(ClientType oClient, Schema.TDDDataRep.PY oPY)
        {
            string delimitedString = "";

            foreach (RefundSetoffType r in oClient.RefundSetOffs)
            {
                // Adds a separator only when something is already in the string, so the first pair
                // has no leading " ; ".
                if (delimitedString.Length != 0)
                {
                    delimitedString += " ; ";

                }
                // The amount stays a decimal, so its formatting follows the stored scale: 5m
                // prints as "5" and 5.00m prints as "5.00".
                decimal theTotal = r.RefundSetoffProgramAmount;

                delimitedString = delimitedString + r.RefundSetoffProgramNumber + " - " + Convert.ToString(theTotal);


            }

            // Written even when the loop ran zero times, so an empty set-off array leaves SOP as
            // an empty string. updateClient then tests that length.
            oPY.SOP = delimitedString;

        }

        /// <summary>
        /// Looks up a program code in ProgramCodes and returns "ProName - NameFr - NameEn". ProName
        /// comes from the French or English column depending on LanguageSettings. It returns an
        /// empty string when no row matches or when anything inside throws, because the catch
        /// swallows the exception.
        /// </summary>
        public static string getProgramName(string Code)
        {
            string strRet = "";
            string ProName = "";
            string NameFr = "";
            string NameEn = "";

            try
            {
                // Code is placed straight into a DataTable filter expression after "Code=", so it
                // must be text that the expression parser accepts there. Input that makes Select
                // throw ends in the empty result.
                DataRow[] drFind = ProgramCodes.Select("Code=" + Code + "  ");
                // Only the first matching row is used. Any further rows with the same code are
                // ignored.
                if (drFind.Length > 0)
                {
                    // The language decides only which program-name column is read. Both the French
                    // and the English name columns are always added to the result.
                    if (LanguageSettings.Language == Lang.Franc)
                    {
                        // A DataRow indexer returns DBNull.Value, not null, for an empty cell, and
                        // DBNull's ToString is empty, so an empty cell adds "" whichever branch of
                        // the test is taken.
                        ProName = (drFind[0]["ProNameFr"] == null ? "" : drFind[0]["ProNameFr"].ToString());
                        NameFr = (drFind[0]["NameFr"] == null ? "" : drFind[0]["NameFr"].ToString());
                        NameEn = (drFind[0]["NameEn"] == null ? "" : drFind[0]["NameEn"].ToString());
                    }
                    else
                    {
                        ProName = (drFind[0]["ProNameEn"] == null ? "" : drFind[0]["ProNameEn"].ToString());
                        NameFr = (drFind[0]["NameFr"] == null ? "" : drFind[0]["NameFr"].ToString());
                        NameEn = (drFind[0]["NameEn"] == null ? "" : drFind[0]["NameEn"].ToString());
                    }
                    // With values "P", "F" and "E" the result is "P - F - E". If NameEn is empty
                    // the string is "P - F - ", which ends with " - ", and then every " - " is
                    // removed, giving "PF".
                    strRet = ProName + " - " + NameFr + " - " + NameEn;
                    if (strRet.EndsWith(" - "))
                        strRet = strRet.Replace(" - ", "");
                }
            }
            catch (Exception e)
            {

            }


            // An empty string here means either no matching row or an exception caught above.
            return strRet;

        }

        /// <summary>
        /// Loads the program codes when first read. It builds a ProgCodesDS, deserializes the
        /// embedded binary resource with BinaryFormatter, merges the result into the typed dataset
        /// and caches it in _ProgCodesDS. Later reads return the cached instance without opening
        /// the resource again.
        /// </summary>
        public static ProgCodesDS ProgramCodes
        {
            get
            {
                // A non-null cache ends the load, so the resource stream is opened only on the
                // first successful access.
                if (_ProgCodesDS != null)
                    return _ProgCodesDS;

                _ProgCodesDS = new ProgCodesDS();
                // Sets the dataset's own binary serialization format. This affects how ProgCodesDS
                // is serialized later, not how the resource below is read.
                _ProgCodesDS.RemotingFormat = SerializationFormat.Binary;
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                // The resource name is the executing assembly's name followed by
                // ".ProgramCodes.bin", so the resource has to be embedded under that exact name in
                // this assembly.
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(AssemblyName + ".ProgramCodes.bin");
                // The resource deserializes into a plain DataSet. Merge copies its tables and rows
                // into the typed ProgCodesDS, so getProgramName can call Select on it.
                _ProgCodesDS.Merge((System.Data.DataSet)bFormatter.Deserialize(stream));



                return _ProgCodesDS;
            }
        }



        /// <summary>
        /// Copies client-level facts into the single PY row of the Client table, which is row 0 as
        /// seeded by SetLogsForRow. Each section that finds data sets OCP to 1, and nothing here
        /// sets it back, so after this call OCP is 1 if any section found something and otherwise
        /// keeps its seeded value.
        /// </summary>
        private void updateClient(ClientType oClient, Schema.TDDDataRep oDataSet)
        {
            // Assumes the Client table already has its seeded row 0. updateManifest creates that
            // row for every dataset through SetLogsForRow.
            Schema.TDDDataRep.PY oPY = (Schema.TDDDataRep.PY)oDataSet.Client.Rows[0];
            // Cleared first so the join below can tell the first entry apart from later ones by
            // testing for an empty string.
            oPY.TTD = "";
            if (oClient.DisabilityEligibilities != null)
            {
                // Each eligibility code adds a label, so DEPENDENTS followed by SELF gives
                // "Dependants ; Self". A code outside the three cases adds only the separator.
                foreach (DisabilityAmountEligibilityCodeType s in oClient.DisabilityEligibilities)
                {
                    // Set for every eligibility entry, even one that adds no label, so a non-empty
                    // list is enough to raise OCP.
                    oPY.OCP = 1;
                    if (!oPY.TTD.Equals(""))
                        oPY.TTD += " ; ";
                    switch (s)
                    {
                        case DisabilityAmountEligibilityCodeType.DEPENDENTS:
                            oPY.TTD += "Dependants";
                            break;
                        case DisabilityAmountEligibilityCodeType.SELF:
                            oPY.TTD += "Self";
                            break;
                        case DisabilityAmountEligibilityCodeType.SPOUSECOMMONLAW:
                            oPY.TTD += "Spouse";
                            break;
                    }
                }
            }

            // Fills both CLD and DRB from ClientLanguageConstants text that depends on the set-off
            // code. BOTH writes the same text to both fields. A code outside the three cases
            // leaves both fields as they were, although OCP is still set.
            if (oClient.RefundSetoffCodeSpecified)
            {
                oPY.OCP = 1;
                switch (oClient.RefundSetoffCode)
                {
                    case RefundSetoffCodeType.BOTH:
                        oPY.CLD = ClientLanguageConstants.Instance.RefundOffSetsBP;
                        oPY.DRB = ClientLanguageConstants.Instance.RefundOffSetsBP;
                        break;
                    case RefundSetoffCodeType.EXTERNAL:
                        oPY.CLD = ClientLanguageConstants.Instance.RefundOffSetsExtern;
                        oPY.DRB = ClientLanguageConstants.Instance.RefundOffSetsExterMain;
                        break;
                    case RefundSetoffCodeType.INTERNAL:
                        oPY.CLD = ClientLanguageConstants.Instance.RefundOffSetsIntern;
                        oPY.DRB = ClientLanguageConstants.Instance.RefundOffSetsInternMain;
                        break;

                }
            }

            // The set-off string is rebuilt whenever the array exists. OCP is raised only when
            // that string is non-empty, so an empty array adds nothing to OCP.
            if (oClient.RefundSetOffs != null)
            {
                updateSetOffPrograms(oClient, oPY);
                if (oPY.SOP.Length > 0)
                    oPY.OCP = 1;

            }

            // Builds a list of "taxYear - shortDate" entries separated by " ;  " (semicolon and
            // two spaces). Dates follow the current culture's short date format.
            if (oClient.Reassessments != null)
            {
                if (oClient.Reassessments.Length > 0)
                {
                    try
                    {
                        string strReassess = "";
                        foreach (ReassessmentType r in oClient.Reassessments)
                        {
                            if (strReassess.Length > 0)
                                strReassess += " ;  ";
                            strReassess += (r.TaxYear + " - " + r.ReassessmentDate.ToShortDateString());

                        }

                        // Caps RXI at 250 characters. A 249-character string is kept whole, and a
                        // 300-character one keeps only its first 250 characters. At exactly 250
                        // both branches give the same text.
                        oPY.RXI = strReassess.Length < 250 ? strReassess : strReassess.Substring(0, 250);

                        // OCP depends on the joined string being non-empty, and any non-empty
                        // Reassessments array produces at least " - " plus a date.
                        if (strReassess.Length > 0)
                            oPY.OCP = 1;

                    }
                    catch (Exception e)
                    {
                        // Any failure while building the list leaves RXI empty and does not raise
                        // OCP.
                        oPY.RXI = "";
                    }

                }

            }

            // RIP takes the reassessment tax year only when the in-progress indicator is
            // specified. OCP is raised only if the row passes its IsYearNull check and the year
            // text is non-empty.
            if (oClient.ReassessmentInProgress != null)
            {
                if (oClient.ReassessmentInProgress.ReassessmentInProgressIndicatorSpecified)
                {
                    oPY.RIP = oClient.ReassessmentInProgress.ReassessmentTaxYear;
                    if (!oPY.IsYearNull())
                    {
                        if (oPY.RIP.Length > 0)
                            oPY.OCP = 1;
                    }
                }
            }

            // The immigration date is stored as a short date string in the current culture's
            // format, and its presence alone raises OCP.
            if (oClient.ImmigrationDateSpecified)
            {

                DateTime fromDate = oClient.ImmigrationDate;
                oPY.ImmigrationDate = oClient.ImmigrationDate.ToShortDateString();
                oPY.OCP = 1;
            }

            // Handled the same way as immigration: the short date string goes into EmigrationDate
            // and OCP is raised whenever the date is specified.
            if (oClient.EmigrationDateSpecified)
            {
                DateTime fromDate = oClient.EmigrationDate;
                oPY.OCP = 1;
                oPY.EmigrationDate = oClient.EmigrationDate.ToShortDateString();

            }

            // A specified indicator writes INDICATOR_ON or INDICATOR_OFF. Only a true value raises
            // OCP, so an explicit "not bankrupt" leaves OCP unchanged.
            if (oClient.BankruptIndicatorSpecified)
            {
                oPY.BANKRUPT = oClient.BankruptIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
                if (oClient.BankruptIndicator)
                    oPY.OCP = 1;
            }

            // Follows the same rule as the bankrupt flag: the ON/OFF text is written whenever the
            // indicator is specified, and only true raises OCP.
            if (oClient.RefundExaminationIndicatorSpecified)
            {
                oPY.RFV = oClient.RefundExaminationIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
                if (oClient.RefundExaminationIndicator)
                    oPY.OCP = 1;
            }

            // Same pattern: the indicator's state is always recorded once specified, and only true
            // counts toward OCP.
            if (oClient.WorkingIncomeTaxBenefitIndicatorSpecified)
            {
                oPY.WITB = oClient.WorkingIncomeTaxBenefitIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
                if (oClient.WorkingIncomeTaxBenefitIndicator)
                    oPY.OCP = 1;
            }

            // Same pattern as the preceding indicators, this time for the current-year return.
            if (oClient.CurrentYearReturnIndicatorSpecified)
            {
                oPY.CYRI = oClient.CurrentYearReturnIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
                if (oClient.CurrentYearReturnIndicator)
                    oPY.OCP = 1;
            }

            // The decimal balance is converted to double for the column. A specified zero balance
            // still raises OCP.
            if (oClient.BalancingOwingAmountSpecified)
            {
                oPY.BalanceOwing = (double)oClient.BalancingOwingAmount;
                oPY.OCP = 1;
            }


            // Unlike the flags above, the following TDD* fields write INDICATOR_ON or an empty
            // string, never INDICATOR_OFF. OCP is raised whenever the indicator is specified,
            // whether it is true or false.
            if (oClient.RecentClientEnquiryIndicatorSpecified)
            {
                oPY.OCP = 1;
                oPY.TDDREC = oClient.RecentClientEnquiryIndicator ? BaseConstants.INDICATOR_ON : "";

            }

            // Same rule as the recent-enquiry flag: true gives INDICATOR_ON, false gives an empty
            // string, and being specified raises OCP.
            if (oClient.InsolventIndicatorSpecified)
            {
                oPY.OCP = 1;
                oPY.TDDINS = oClient.InsolventIndicator ? BaseConstants.INDICATOR_ON : "";

            }

            // Same rule: the collectible-debt flag writes INDICATOR_ON or an empty string, and OCP
            // goes to 1 once the flag is specified.
            if (oClient.CollectibleDebtIndicatorSpecified)
            {
                oPY.OCP = 1;
                oPY.TDDCOL = oClient.CollectibleDebtIndicator ? BaseConstants.INDICATOR_ON : "";

            }

            // Same rule for the no-debt indicator.
            if (oClient.NoDebtIndicatorSpecified)
            {
                oPY.OCP = 1;
                oPY.TDDNOD = oClient.NoDebtIndicator ? BaseConstants.INDICATOR_ON : "";

            }

            // Same rule for the non-resident source-deduction indicator, the last client field
            // handled here.
            if (oClient.NonResidentSourceDeductionIndicatorSpecified)
            {
                oPY.OCP = 1;
                oPY.TDDNRS = oClient.NonResidentSourceDeductionIndicator ? BaseConstants.INDICATOR_ON : "";

            }

        }

        /// <summary>
        /// True when LanguageSettings reports Lang.Franc. PayerPrefix and updateT4ASlips use it to
        /// choose French or English payer text.
        /// </summary>
        private bool French
        {
            get
            {
                return (LanguageSettings.Language == Lang.Franc);
            }

        }

        /// <summary>
        /// Returns an empty string in both languages. Slip writers assign it to DE before they may
        /// replace DE with payer text, so DE starts blank.
        /// </summary>
        private string FrPrefix
        {
            get
            {
                return "";

            }
        }

        /// <summary>
        /// Text placed before a payer or issuer name in DE. In English, a payer named "ABC" gives "
        /// - Payer ABC"; in French it gives " - Payeur ABC".
        /// </summary>
        private string PayerPrefix
        {
            get
            {
                if (French) return " - Payeur ";
                else return " - Payer ";

            }
        }

        /// <summary>
        /// Drives the conversion. The manifest is processed first because GetDataSet searches the
        /// _infoDataRep array that updateManifest builds. For each taxpayer record the order is
        /// summary, carry-over, slips, then (e-file only) client. Each step writes its own tables,
        /// apart from the LoadLogs rows that slip writers add.
        /// </summary>
        private void UpdateTaxForm()
        {

            if (_bEFILE)
            {
                // Without a manifest, updateManifest does not run, and _infoDataRep is not built
                // for this delivery.
                if (_eDelivery.Manifest != null)
                {
                    updateManifest(_eDelivery.Manifest);
                }

                foreach (EFileIndividualIncomeTaxDataType e in _eDelivery.EFileTaxData)
                {
                    // The record's taxpayer identifier must equal the SIN of a manifest line for
                    // GetDataSet to return a dataset. When nothing matches it returns null.
                    Schema.TDDDataRep oDataSet = this.GetDataSet(e.IndividualTaxpayerIdentifier);

                    this.updateSummary(e.Summary, oDataSet);
                    this.updateCarryOver(e.CarryOver, oDataSet);
                    this.updateSlips(e.Slips, oDataSet);

                    // Client data exists only on e-file records, which is why the standard loop
                    // below has no matching call.
                    this.updateClient(e.Client, oDataSet);

                }
            }
            else
            {
                // The standard branch reads its manifest the same way, so its datasets also come
                // from manifest lines.
                if (_tDelivery.Manifest != null)
                {
                    updateManifest(_tDelivery.Manifest);
                }

                foreach (IndividualIncomeTaxDataType t in _tDelivery.TaxData)
                {
                    // The lookup works exactly as in the e-file branch, by exact SIN match against
                    // the manifest-built array.
                    Schema.TDDDataRep oDataSet = this.GetDataSet(t.IndividualTaxpayerIdentifier);

                    this.updateSummary(t.Summary, oDataSet);
                    this.updateCarryOver(t.CarryOver, oDataSet);
                    this.updateSlips(t.Slips, oDataSet);

                }
            }

        }

        /// <summary>
        /// Records the tax year and builds _infoDataRep with one entry per manifest line. Each
        /// entry holds the referenced SIN, a TDResultCode translated from the line's ResultCode,
        /// and a new seeded dataset. An empty ManifestLine array leaves _infoDataRep as it was.
        /// </summary>
        private void updateManifest(Manifest oManifest)
        {
            _taxYear = oManifest.TaxYear;

            if (oManifest.ManifestLine.Length != 0)
            {
                // The array is sized to the manifest exactly, and i below walks it in the same
                // order as the lines.
                _infoDataRep = new TDDInfoDataRep[oManifest.ManifestLine.Length];

                int i = 0;
                foreach (ManifestType m in oManifest.ManifestLine)
                {
                    _infoDataRep[i].SIN = m.ReferencedIndividualTaxpayerIdentifier;
                    // FOUND maps to GoodReturn, FOUND_INCOMPLETE to IncompleteReturn, NO_DATA to
                    // NoReturn and ERROR to FoundError. A code outside these four leaves
                    // TDResultDataInfo at its default.
                    switch (m.ResultCode)
                    {
                        case ResultCode.FOUND:
                            _infoDataRep[i].TDResultDataInfo = TDResultCode.GoodReturn;
                            break;
                        case ResultCode.FOUND_INCOMPLETE:
                            _infoDataRep[i].TDResultDataInfo = TDResultCode.IncompleteReturn;
                            break;
                        case ResultCode.NO_DATA:
                            _infoDataRep[i].TDResultDataInfo = TDResultCode.NoReturn;
                            break;
                        case ResultCode.ERROR:
                            _infoDataRep[i].TDResultDataInfo = TDResultCode.FoundError;
                            break;
                    }

                    // Every manifest line gets a dataset, even NO_DATA and ERROR lines, so
                    // GetDataSet can find any SIN listed in the manifest.
                    _infoDataRep[i].oDataSet = new Schema.TDDDataRep();
                    // Seeding gives each table its row 0. updateSummary, updateClient,
                    // SetMasterRow with index 0 and privateUpdateInfoDataRep all expect that row
                    // to exist.
                    SetLogsForRow(_infoDataRep[i].oDataSet);
                    i++;
                }
            }

        }

        /// <summary>
        /// Adds exactly one new row to each table of the dataset. Decimal columns start at 0.00 and
        /// Int32 columns start at 0. Columns of other types keep their default value, which is
        /// usually DBNull, so text columns stay null until something writes them.
        /// </summary>
        private void SetLogsForRow(Schema.TDDDataRep oDataSet)
        {

            foreach (System.Data.DataTable oDataTable in oDataSet.Tables)
            {
                System.Data.DataRow oDataRow = null;

                oDataRow = oDataTable.NewRow();

                foreach (System.Data.DataColumn oDataColumn in oDataTable.Columns)
                {
                    // Columns are matched by the full name of their type, so only System.Decimal
                    // and System.Int32 columns are zero-filled. Double or string columns are left
                    // alone.
                    if (oDataColumn.DataType.ToString().Equals("System.Decimal"))
                        oDataRow[oDataColumn.ColumnName] = 0.00;
                    else if (oDataColumn.DataType.ToString().Equals("System.Int32"))
                    {
                        oDataRow[oDataColumn.ColumnName] = 0;
                    }

                }

                // Added only after its columns are set, so every table ends this method with
                // exactly one zero-filled row.
                oDataTable.Rows.Add(oDataRow);
            }
        }

        /// <summary>
        /// Makes a row ready for the item at zero-based index i. For i = 0 it reuses the seeded row
        /// 0 and sets its T4Count to 0. For any larger i it appends a new zero-filled row with
        /// T4Count = i. Three slips therefore occupy rows 0, 1 and 2 with T4Count 0, 1 and 2. Every
        /// table passed in needs a T4Count column.
        /// </summary>
        private void SetMasterRow(System.Data.DataTable oDataTable, int i)
        {
            // The first item writes into the row SetLogsForRow created, so a table with one item
            // never grows past one row.
            if (i == 0)
            {
                oDataTable.Rows[0]["T4Count"] = 0;
                return;
            }

            System.Data.DataRow oDataRow = null;
            // Callers read Rows[i] right after this call, so the table must hold exactly i rows
            // before the add. Items have to be processed in order from index 0.
            oDataRow = oDataTable.NewRow();

            foreach (System.Data.DataColumn oDataColumn in oDataTable.Columns)
            {
                // The zero-filling follows the same type rule as SetLogsForRow, so appended rows
                // look like the seeded one.
                if (oDataColumn.DataType.ToString().Equals("System.Decimal"))
                    oDataRow[oDataColumn.ColumnName] = 0.00;
                else if (oDataColumn.DataType.ToString().Equals("System.Int32"))
                    oDataRow[oDataColumn.ColumnName] = 0;
            }
            // Records the zero-based position of the item in the row, overwriting the 0 just
            // written if T4Count is an Int32 column.
            oDataRow["T4Count"] = i;
            oDataTable.Rows.Add(oDataRow);

        }

        /// <summary>
        /// Writes one RRSPInfo row for each contribution-history entry that has at least one
        /// positive amount. nRow counts only entries that were written, so the rows stay
        /// contiguous. For example, history [all zero, some positive] puts the second entry in row
        /// 0.
        /// </summary>
        private void updateRRSPContributionHistory(RRSPContributionType[] oRRSPContributionTypeArray, Schema.TDDDataRep oDataSet)
        {
            int nRow = 0;

            foreach (RRSPContributionType o in oRRSPContributionTypeArray)
            {
                // An entry is skipped only when all six amounts are zero or negative. A single
                // positive amount is enough to write the whole entry.
                if (o.TotalUnclaimedRRSPContributionsAmount <= (decimal)0 && o.UndeductedContributionsAmount <= (decimal)0 && o.CurrentYearContributionsAmount <= (decimal)0 && o.ContributionsDeductedAmount <= (decimal)0 && o.TotalAvailableContributionsAmount <= (decimal)0 && o.RepaymentToHBPorLLPAmount <= (decimal)0)
                    continue;

                // nRow is the count of rows already written, which is the index SetMasterRow
                // expects. The first kept entry reuses the seeded row.
                this.SetMasterRow(oDataSet.RRSPInfo, nRow);
                Schema.TDDDataRep.HC r = (Schema.TDDDataRep.HC)oDataSet.RRSPInfo.Rows[nRow];

                // Incremented before the fields are set, but r already points at the row, so the
                // writes below land on the right one.
                nRow++;

                // Marks the row as populated. Most row writers in this class set ASD to 1 on the
                // rows they fill.
                r.ASD = 1;

                r.TD = o.TaxYear;
                // Each decimal amount is converted to double for the typed column. The six amounts
                // map in order to DM through DR.
                r.DM = (double)o.TotalUnclaimedRRSPContributionsAmount;
                r.DN = (double)o.UndeductedContributionsAmount;
                r.DO = (double)o.CurrentYearContributionsAmount;
                r.DP = (double)o.ContributionsDeductedAmount;
                r.DQ = (double)o.TotalAvailableContributionsAmount;
                r.DR = (double)o.RepaymentToHBPorLLPAmount;
            }

        }

        /// <summary>
        /// Fills the single BY row (row 0 of CarryOvers) with summary values. Most fields are
        /// written only when their Specified flag or object is present. Three indicator fields are
        /// cleared first so that an absent flag leaves them empty. RRSP contribution history goes
        /// into the separate RRSPInfo table.
        /// </summary>
        private void updateSummary(SummaryType oSummary, Schema.TDDDataRep oDataSet)
        {
            // Relies on the seeded row 0 of CarryOvers, so no SetMasterRow call is needed for the
            // summary.
            Schema.TDDDataRep.BY r = (Schema.TDDDataRep.BY)oDataSet.CarryOvers.Rows[0];

            if (oSummary.InstalmentAmountSpecified)
                r.InstalmentAmount = (double)oSummary.InstalmentAmount;

            if (oSummary.ProvinceOfResidenceOnFile != null)
                r.ProvSW = oSummary.ProvinceOfResidenceOnFile;

            if (oSummary.PostalCodeOnFile != null)
                r.PostalCodeCSW = oSummary.PostalCodeOnFile;

            // Each home buyer plan field has its own Specified flag, so a plan block may set only
            // some of the four fields.
            if (oSummary.HomeBuyerPlan != null)
            {
                if (oSummary.HomeBuyerPlan.HomeBuyerPlanRequiredRepaymentAmountSpecified)
                    r.HBPReq = (double)oSummary.HomeBuyerPlan.HomeBuyerPlanRequiredRepaymentAmount;

                if (oSummary.HomeBuyerPlan.HomeBuyerPlanOutstandingBalanceAmountSpecified)
                    r.HBPOut = (double)oSummary.HomeBuyerPlan.HomeBuyerPlanOutstandingBalanceAmount;

                // The update date is stored as a short date string in the current culture's
                // format.
                if (oSummary.HomeBuyerPlan.UpdateDateSpecified)
                    r.HBPUpdtDate = oSummary.HomeBuyerPlan.UpdateDate.ToShortDateString();

                if (oSummary.HomeBuyerPlan.HomeBuyerPlanRepayableBalanceAmountSpecified)
                    r.HBPRepBalance = (double)oSummary.HomeBuyerPlan.HomeBuyerPlanRepayableBalanceAmount;
            }

            // Handled like the home buyer plan: four independently specified fields, with the date
            // stored as a short date string.
            if (oSummary.LifeLongLearningPlan != null)
            {
                if (oSummary.LifeLongLearningPlan.LifeLongLearningPlanRequiredRepaymentAmountSpecified)
                    r.LLPReq = (double)oSummary.LifeLongLearningPlan.LifeLongLearningPlanRequiredRepaymentAmount;

                if (oSummary.LifeLongLearningPlan.LifeLongLearningPlanOutstandingBalanceAmountSpecified)
                    r.LLPOut = (double)oSummary.LifeLongLearningPlan.LifeLongLearningPlanOutstandingBalanceAmount;

                if (oSummary.LifeLongLearningPlan.UpdateDateSpecified)
                    r.LLPUpdtDate = oSummary.LifeLongLearningPlan.UpdateDate.ToShortDateString();

                if (oSummary.LifeLongLearningPlan.LifeLongLearningPlanRepayableBalanceAmountSpecified)
                    r.LLPRepBal = (double)oSummary.LifeLongLearningPlan.LifeLongLearningPlanRepayableBalanceAmount;
            }

            // Deduction limit and unused contributions are guarded by their Specified flags, but
            // the update date is written whenever the plan block exists.
            if (oSummary.RegisteredRetirementSavingsPlan != null)
            {
                if (oSummary.RegisteredRetirementSavingsPlan.DeductionLimitAmountSpecified)
                    r.DeduLimit = (double)oSummary.RegisteredRetirementSavingsPlan.DeductionLimitAmount;

                if (oSummary.RegisteredRetirementSavingsPlan.UnusedContributionAmountSpecified)
                    r.UnUsedContractions = (double)oSummary.RegisteredRetirementSavingsPlan.UnusedContributionAmount;

                DateTime fromDate = oSummary.RegisteredRetirementSavingsPlan.updatedDate;
                r.UpdDate = oSummary.RegisteredRetirementSavingsPlan.updatedDate.ToShortDateString();
            }

            // Cleared before the check so that, when the flag is not specified, the field ends as
            // an empty string rather than the seeded value. The same applies to GST and
            // DirectDeposit below.
            r.EmailNotification = "";
            if (oSummary.ManageOnlineMailIndicatorSpecified)
            {
                r.EmailNotification = oSummary.ManageOnlineMailIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
            }

            r.GST = "";
            if (oSummary.GSTHSTReturnIndicatorSpecified)
            {
                r.GST = oSummary.GSTHSTReturnIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
            }

            r.DirectDeposit = "";
            if (oSummary.DirectDepositIndicatorSpecified)
            {
                r.DirectDeposit = oSummary.DirectDepositIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
            }

            // Joins the unfiled years with ", ", so ["2019", "2020"] gives "2019, 2020". A null or
            // empty array leaves UnFiledReturn as it was.
            if (oSummary.UnfiledReturn != null)
            {
                if (oSummary.UnfiledReturn.Length > 0)
                {
                    // Cleared before the join so the loop can use its length to decide whether a
                    // comma is needed.
                    r.UnFiledReturn = "";
                    foreach (string year in oSummary.UnfiledReturn)
                    {
                        if (r.UnFiledReturn.Length > 0)
                            r.UnFiledReturn += ", ";
                        r.UnFiledReturn += year;

                    }
                }

            }

            // Written only when specified, as ON or OFF. Unlike the three indicators above, it is
            // not cleared first.
            if (oSummary.ForeignPropertyDeclaredIndicatorSpecified)
            {
                r.ForeignPropDeclared = oSummary.ForeignPropertyDeclaredIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
            }

            // Delegates to updateRRSPContributionHistory, which writes RRSPInfo rows rather than
            // this BY row.
            if (oSummary.RRSPContributionHistory != null)
            {
                updateRRSPContributionHistory(oSummary.RRSPContributionHistory, oDataSet);
            }

            // Written as ON or OFF only when specified, and otherwise left at its seeded value.
            if (oSummary.ReturnedMailIndicatorSpecified)
            {
                r.ReturnedMail = oSummary.ReturnedMailIndicator ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
            }




        }

        /// <summary>
        /// Fills the capital gain deduction, capital gain loss and non-capital loss tables with one
        /// row per array element, then merges the federal and provincial tuition arrays into
        /// TuitionEducationTextBook by position. The .Length of each of the five arrays is read
        /// with no null check, so all of them must be non-null.
        /// </summary>
        private void updateCarryOver(CarryOverType oCarryOver, Schema.TDDDataRep oDataSet)
        {
            int nCount;

            // Row i is made ready before the element is checked for null, so a null element still
            // takes a row. That row keeps zero defaults and no ASD of 1.
            if (oCarryOver.CapitalGainDeductions.Length != 0)
            {
                for (int i = 0; i < oCarryOver.CapitalGainDeductions.Length; i++)
                {
                    this.SetMasterRow(oDataSet.CapitalGainDeduction, i);
                    // SetMasterRow has just made row i ready, so the cast row lines up with
                    // element i of the array.
                    Schema.TDDDataRep.ZY ou = (Schema.TDDDataRep.ZY)oDataSet.CapitalGainDeduction.Rows[i];
                    CapitalGainDeductionType oCapitalGainDeduction = oCarryOver.CapitalGainDeductions[i];

                    if (oCapitalGainDeduction != null)
                    {
                        ou.ASD = 1;
                        // Guarded so that a missing tax year leaves TD at its seeded value rather
                        // than failing on a null assignment.
                        if (oCapitalGainDeduction.TaxYear != null)
                            ou.TD = oCapitalGainDeduction.TaxYear;
                        ou.DM = (double)oCapitalGainDeduction.CapitalGainDeductionAmount;
                        ou.DN = (double)oCapitalGainDeduction.NetCapitalGainLossAmount;
                        ou.DO = (double)oCapitalGainDeduction.NetFarmPropertyDispositionAmount;
                        ou.DP = (double)oCapitalGainDeduction.NetSmallBusinessShareDispositionAmount;
                    }
                }

            }

            // Follows the same row-per-element rule as the deductions loop, including rows for
            // null elements.
            if (oCarryOver.CapitalGainLosses.Length != 0)
            {
                for (int i = 0; i < oCarryOver.CapitalGainLosses.Length; i++)
                {
                    this.SetMasterRow(oDataSet.CapitalGainLoss, i);
                    Schema.TDDDataRep.DY oa = (Schema.TDDDataRep.DY)oDataSet.CapitalGainLoss.Rows[i];
                    CapitalGainLossType oCapitalGainLoss = oCarryOver.CapitalGainLosses[i];
                    if (oCapitalGainLoss != null)
                    {
                        oa.ASD = 1;
                        if (oCapitalGainLoss.TaxYear != null)
                            oa.TD = oCapitalGainLoss.TaxYear;
                        // The inclusion rate goes into DM as a double, alongside the loss amounts
                        // in DN through DQ.
                        oa.DM = (double)oCapitalGainLoss.InclusionRate;
                        oa.DN = (double)oCapitalGainLoss.TaxableCapitalGainAmount;
                        oa.DO = (double)oCapitalGainLoss.UnappliedNetLossAmount;
                        oa.DP = (double)oCapitalGainLoss.PriorYearNetLossAmount;
                        oa.DQ = (double)oCapitalGainLoss.SubsequentYearNetLossAmount;
                    }
                }

            }

            // Same row-per-element rule. Unlike the loops above, TD is assigned with no null check
            // on TaxYear.
            if (oCarryOver.NonCapitalLosses.Length != 0)
            {
                for (int i = 0; i < (int)oCarryOver.NonCapitalLosses.Length; i++)
                {
                    this.SetMasterRow(oDataSet.NonCapitalLoss, i);
                    Schema.TDDDataRep.FC od = (Schema.TDDDataRep.FC)oDataSet.NonCapitalLoss.Rows[i];
                    NonCapitalLossType oNonCapitalLoss = oCarryOver.NonCapitalLosses[i];

                    if (oNonCapitalLoss != null)
                    {
                        od.ASD = 1;
                        od.TD = oNonCapitalLoss.TaxYear;
                        od.DM = (double)oNonCapitalLoss.CurrentYearNonCapitalLossAmount;
                        od.DN = (double)oNonCapitalLoss.PriorYearNonCapitalLossAmount;
                        od.DO = (double)oNonCapitalLoss.SubsequentYearNonCapitalLossAmount;
                    }
                }

            }

            // nCount is the larger of the two tuition array lengths. It is used only to decide
            // whether to enter the block, so one non-empty array is enough.
            nCount = oCarryOver.FederalTuitionEducationTextBookAmounts.Length;
            if (nCount < oCarryOver.ProvincialTuitionEducationTextBookAmounts.Length)
            {
                nCount = oCarryOver.ProvincialTuitionEducationTextBookAmounts.Length;
            }

            if (nCount > 0)
            {
                // Makes rows ready for the federal entries first, so row i exists for each federal
                // index before any provincial entry is merged in.
                for (int i = 0; i < oCarryOver.FederalTuitionEducationTextBookAmounts.Length; i++)
                    this.SetMasterRow(oDataSet.TuitionEducationTextBook, i);

                for (int i = 0; i < oCarryOver.FederalTuitionEducationTextBookAmounts.Length; i++)
                {
                    // Federal entries set TD and DM only. ASD is not set on tuition rows.
                    Schema.TDDDataRep.UV o = (Schema.TDDDataRep.UV)oDataSet.TuitionEducationTextBook.Rows[i];
                    TuitionEducationTextBookAmountType oType = oCarryOver.FederalTuitionEducationTextBookAmounts[i];
                    if (oType != null)
                    {

                        o.TD = oType.TaxYear;
                        o.DM = (double)oType.CarryForwardAvailableAmount;
                    }
                }

                // j is the row index for provincial entries. It rises together with i, so
                // provincial entry i goes to row i. With 2 federal and 3 provincial entries,
                // provincial 0 and 1 join rows 0 and 1, and provincial 2 gets a new row 2.
                int j = 0;
                for (int i = 0; i < oCarryOver.ProvincialTuitionEducationTextBookAmounts.Length; i++, j++)
                {
                    // A new row is added only when j is past the federal rows, which keeps the row
                    // count equal to j before SetMasterRow is called.
                    if (j >= oCarryOver.FederalTuitionEducationTextBookAmounts.Length)
                        this.SetMasterRow(oDataSet.TuitionEducationTextBook, j);

                    Schema.TDDDataRep.UV o = (Schema.TDDDataRep.UV)oDataSet.TuitionEducationTextBook.Rows[j];

                    TuitionEducationTextBookAmountType oType = oCarryOver.ProvincialTuitionEducationTextBookAmounts[i];

                    if (oType != null)
                    {
                        // When the row already has a ProvincialTuition value, a provincial entry
                        // whose tax year differs from the row's TD is skipped. When the value is
                        // null, TD is replaced by the provincial year.
                        if (!o.IsProvincialTuitionNull())
                        {
                            if (o.TD != oType.TaxYear)
                                continue;
                        }

                        // Overwrites TD, so on a merged row the provincial year wins over the
                        // federal year whenever the year check above lets the entry through.
                        o.TD = oType.TaxYear;
                        o.DO = (double)oType.CarryForwardAvailableAmount;
                    }

                }

            }
        }
        /// <summary>
        /// Passes each non-empty slip array to its writer. Each writer fills its own table, so
        /// their order affects only the order of LoadLogs rows that the writers add through
        /// privateUpdateInfoDataRep. RC210 and RC62 slips are written inline here.
        /// </summary>
        private void updateSlips(Slips oSlips, Schema.TDDDataRep oDataSet)
        {
            // Both null and zero-length arrays are skipped, so a writer is never called with an
            // empty array.
            if (oSlips.T4Slip != null && oSlips.T4Slip.Length > 0)
            {
                updateT4Slips(oSlips.T4Slip, oDataSet);
            }

            if (oSlips.T4ASlip != null && oSlips.T4ASlip.Length > 0)
            {
                updateT4ASlips(oSlips.T4ASlip, oDataSet);
            }

            if (oSlips.T4APSlip != null && oSlips.T4APSlip.Length > 0)
            {
                updateT4APSlips(oSlips.T4APSlip, oDataSet);
            }
            if (oSlips.T4AOASSlip != null && oSlips.T4AOASSlip.Length > 0)
            {
                updateT4ASOASlips(oSlips.T4AOASSlip, oDataSet);
            }
            if (oSlips.T4ESlip != null && oSlips.T4ESlip.Length > 0)
            {
                updateT4ESlips(oSlips.T4ESlip, oDataSet);
            }
            if (oSlips.T5Slip != null && oSlips.T5Slip.Length > 0)
            {
                updateT5Slips(oSlips.T5Slip, oDataSet);
            }

            if (oSlips.T4RSPSlip != null && oSlips.T4RSPSlip.Length > 0)
            {
                updateT4RSPSlips(oSlips.T4RSPSlip, oDataSet);
            }
            if (oSlips.T4RIFSlip != null && oSlips.T4RIFSlip.Length > 0)
            {
                updateT4RIFSlips(oSlips.T4RIFSlip, oDataSet);
            }
            if (oSlips.T3Slip != null && oSlips.T3Slip.Length > 0)
            {
                updateT3Slips(oSlips.T3Slip, oDataSet);
            }

            if (oSlips.T5007Slip != null && oSlips.T5007Slip.Length > 0)
            {
                updateT5007Slips(oSlips.T5007Slip, oDataSet);
            }

            if (oSlips.T5008Slip != null && oSlips.T5008Slip.Length > 0)
            {
                updateT5008Slips(oSlips.T5008Slip, oDataSet);
            }

            if (oSlips.RRSPContributionReceiptSlip != null && oSlips.RRSPContributionReceiptSlip.Length > 0)
            {
                updateRRSPContributionReceiptSlips(oSlips.RRSPContributionReceiptSlip, oDataSet);
            }

            if(oSlips.T2202Slip != null && oSlips.T2202Slip.Length>0) {
                updateT2202Slips(oSlips.T2202Slip, oDataSet);
            }

            if (oSlips.RC210Slip != null && oSlips.RC210Slip.Length > 0)
            {
                // One RC210 row per slip. DM and ASD are set only when the advance payment amount
                // is present, so a slip without one still takes a row but keeps its seeded ASD.
                int i = 0;
                foreach (RC210SlipType RC210 in oSlips.RC210Slip)
                {
                    // i is the count of rows used so far, which SetMasterRow needs so that the
                    // first slip reuses the seeded row.
                    SetMasterRow(oDataSet.RC210, i);
                    Schema.TDDDataRep.UC o = (Schema.TDDDataRep.UC)oDataSet.RC210.Rows[i];
                    if (RC210.TaxYear != null)
                        o.TD = RC210.TaxYear;

                    if (RC210.WorkingIncomeTaxBenefitAdvancePaymentAmount != null)
                    {
                        o.DM = (double)RC210.WorkingIncomeTaxBenefitAdvancePaymentAmount.Value;
                        o.ASD = 1;
                    }

                    i++;
                }

            }

            // One RC62 row per slip. The payment goes to DM and the repayment to DO, and either
            // one being present sets ASD to 1.
            if (oSlips.RC62Slip != null && oSlips.RC62Slip.Length > 0)
            {
                int i = 0;
                foreach (RC62SlipType RC62 in oSlips.RC62Slip)
                {
                    SetMasterRow(oDataSet.RC62, i);
                    Schema.TDDDataRep.RC o = (Schema.TDDDataRep.RC)oDataSet.RC62.Rows[i];
                    if (RC62.TaxYear != null)
                        o.TD = RC62.TaxYear;

                    if (RC62.UniversalChildCareBenefitPaymentAmount != null)
                    {
                        o.DM = (double)RC62.UniversalChildCareBenefitPaymentAmount.Value;
                        o.ASD = 1;
                    }

                    if (RC62.UniversalChildCareBenefitRepaymentAmount != null)
                    {
                        o.DO = (double)RC62.UniversalChildCareBenefitRepaymentAmount.Value;
                        o.ASD = 1;
                    }
                    i++;
                }

            }

            if (oSlips.T1204Slip != null && oSlips.T1204Slip.Length > 0)
            {
                updateT1204Slips(oSlips.T1204Slip, oDataSet);
            }

            if (oSlips.PRPPSlip != null && oSlips.PRPPSlip.Length > 0)
            {
                updatePRPPSlips(oSlips.PRPPSlip, oDataSet);
            }
            if (oSlips.ManitobaRentAssistSlip != null && oSlips.ManitobaRentAssistSlip.Length > 0)
            {
                updateManitobaRentAssistSlips(oSlips.ManitobaRentAssistSlip, oDataSet);
            }

        }

        /// <summary>
        /// Writes one T4 row per slip. Amounts that have a column of their own are copied as
        /// doubles. The rest go to LoadLogs through privateUpdateInfoDataRep with NumPrefix, a code
        /// and label/control names. Those LoadLogs additions use the same NumPrefix for every T4
        /// slip rather than a per-slip prefix.
        /// </summary>
        private void updateT4Slips(T4SlipType[] arT4, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;
            foreach (T4SlipType o in arT4)
            {
                // i starts at 0 and goes up after the row is fetched, so slip n writes row n, with
                // the first slip in the seeded row.
                this.SetMasterRow(oDataSet.T4, i);
                Schema.TDDDataRep.NC od = (Schema.TDDDataRep.NC)oDataSet.T4.Rows[i];
                i++;

                od.ASD = 1;

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                // DE is cleared here and no line below writes it, so T4 rows end with an empty DE.
                od.DE = "";

                if (o.EmployerName != null)
                    od.DG = o.EmployerName.Value;

                if (o.EmploymentProvinceCode != null)
                    od.DK = o.EmploymentProvinceCode.Value;

                if (o.EmploymentIncomeAmount != null)
                    od.DH = (double)o.EmploymentIncomeAmount.Value;

                if (o.EmploymentCPPContributionAmount != null)
                    od.DJ = (double)o.EmploymentCPPContributionAmount.Value;

                if (o.EmploymentQPPContributionAmount != null)
                    od.DP = (double)o.EmploymentQPPContributionAmount.Value;

                if (o.EmployeeEmploymentInsurancePremiumAmount != null)
                    od.DL = (double)o.EmployeeEmploymentInsurancePremiumAmount.Value;

                if (o.EmployeeRegisteredPensionPlanContributionAmount != null)
                    od.DC = (double)o.EmployeeRegisteredPensionPlanContributionAmount.Value;

                if (o.IncomeTaxDeductedAmount != null)
                    od.DB = (double)o.IncomeTaxDeductedAmount.Value;

                if (o.EmploymentInsuranceInsurableEarningsAmount != null)
                    od.DV = (double)o.EmploymentInsuranceInsurableEarningsAmount.Value;

                if (o.CPPQPPPensionableEarningsAmount != null)
                    od.DZ = (double)o.CPPQPPPensionableEarningsAmount.Value;

                // The exemption code enum is compared by its integer value: 0 becomes TEXT_FALSE
                // and any other value becomes TEXT_TRUE. The two exemption codes below follow the
                // same rule.
                if (o.CPPQPPExemptCode != null)
                    od.DIndicator = (int)o.CPPQPPExemptCode.Value == 0 ? BaseConstants.TEXT_FALSE : BaseConstants.TEXT_TRUE;

                if (o.EmploymentInsurancePremiumExemptCode != null)
                    od.DWIndicator = (int)o.EmploymentInsurancePremiumExemptCode.Value == 0 ? BaseConstants.TEXT_FALSE : BaseConstants.TEXT_TRUE;

                if (o.ProvincialParentalInsurancePlanExemptCode != null)
                    od.DXIndicator = (int)o.ProvincialParentalInsurancePlanExemptCode.Value == 0 ? BaseConstants.TEXT_FALSE : BaseConstants.TEXT_TRUE;

                if (o.UnionDueAmount != null)
                    od.DT = (double)o.UnionDueAmount.Value;

                if (o.CharitableDonationAmount != null)
                    od.DM = (double)o.CharitableDonationAmount.Value;

                if (o.EmployeePensionAdjustmentAmount != null)
                    od.D = (double)o.EmployeePensionAdjustmentAmount.Value;

                if (o.ProvincialParentalInsurancePlanPremiumAmount != null)
                    od.CI = (double)o.ProvincialParentalInsurancePlanPremiumAmount.Value;

                if (o.ProvincialParentalInsurancePlanInsurableEarningsAmount != null)
                    od.VI = (double)o.ProvincialParentalInsurancePlanInsurableEarningsAmount.Value;

                if (o.HousingBoardLodgingSubsidyAmount != null)
                    od.P = (double)o.HousingBoardLodgingSubsidyAmount.Value;

                // Has no column in the T4 row, so it becomes a LoadLogs addition. The true
                // argument sets the addition's Multiple field to INDICATOR_ON.
                if (o.SpecialWorkSiteBenefitAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "150", o.SpecialWorkSiteBenefitAmount.Value, null, true, "SpecWrkEQ", "SWSBInd" );

                if (o.PrescribedZoneTravelAssistanceAmount != null)
                    od.E = (double)o.PrescribedZoneTravelAssistanceAmount.Value;

                if (o.MedicalTravelAssistanceAmount != null)
                    od.FI = (double)o.MedicalTravelAssistanceAmount.Value;

                if (o.EmployerAutomobileMotorVehicleBenefitAmount != null)
                    od.II = (double)o.EmployerAutomobileMotorVehicleBenefitAmount.Value;

                if (o.LowerInterestLoanBenefitAmount != null)
                    od.UI = (double)o.LowerInterestLoanBenefitAmount.Value;

                if (o.SecurityOptionBenefitAmount != null)
                    od.RI = (double)o.SecurityOptionBenefitAmount.Value;

                if (o.FirstSecurityOptionDeductionAmount != null)
                    od.AI = (double)o.FirstSecurityOptionDeductionAmount.Value;

                if (o.OtherTaxableAllowanceBenefitAmount != null)
                    od.KI = (double)o.OtherTaxableAllowanceBenefitAmount.Value;

                if (o.SecondSecurityOptionDeductionAmount != null)
                    od.JI = (double)o.SecondSecurityOptionDeductionAmount.Value;

                if (o.EmploymentCommissionAmount != null)
                    od.HI = (double)o.EmploymentCommissionAmount.Value;

                if (o.CanadianForcesPersonnelPoliceDeductionAmount != null)
                    od.GI = (double)o.CanadianForcesPersonnelPoliceDeductionAmount.Value;

                if (o.EligibleRetiringAllowanceAmount != null)
                    od.ZI = (double)o.EligibleRetiringAllowanceAmount.Value;

                if (o.NonEligibleRetiringAllowanceAmount != null)
                    od.DI = (double)o.NonEligibleRetiringAllowanceAmount.Value;

                if (o.IndianExemptIncomeNonEligibleRetiringAllowanceAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "101", o.IndianExemptIncomeNonEligibleRetiringAllowanceAmount.Value, null, true, "INERALABL", "INERALInd");

                if (o.IndianExemptIncomeEmploymentAmount != null)
                    od.PI = (double)o.IndianExemptIncomeEmploymentAmount.Value;

                if (o.OverseaEmploymentTaxCreditAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "109", o.OverseaEmploymentTaxCreditAmount.Value, null, false, "OEEmLbl", "OETCInd");

                // A day count, not an amount, so it goes in as the string value with a zero
                // amount.
                if (o.OverseaEmploymentDayCount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "103", 0.00M, o.OverseaEmploymentDayCount.Value, false, "OEDLbl", "OEDInd");

                if (o.PriorPastServiceRegisteredPensionPlanContributorAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "50", o.PriorPastServiceRegisteredPensionPlanContributorAmount.Value, null, false, "PPSRCLbl", "PPSRCInd");

                if (o.PriorPastServiceRegisteredPensionPlanNonContributorAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "49", o.PriorPastServiceRegisteredPensionPlanNonContributorAmount.Value, null, false, "PPPSRNCLbl", "PPSRNCInd");

                if (o.WorkerCompensationBenefitRepaymentAmount != null)
                    od.EI = (double)o.WorkerCompensationBenefitRepaymentAmount.Value;

                if (o.FisherGrossIncomeAmount != null)
                    od.FS = (double)o.FisherGrossIncomeAmount.Value;

                if (o.FisherNetPartnershipAmount != null)
                    od.IS = (double)o.FisherNetPartnershipAmount.Value;

                if (o.FisherSharepersonAmount != null)
                    od.SS = (double)o.FisherSharepersonAmount.Value;

                if (o.PlacementEmploymentAgencyWorkerIncomeAmount != null)
                    od.RS = (double)o.PlacementEmploymentAgencyWorkerIncomeAmount.Value;

                if (o.TaxiDriverGrossIncomeAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "51", o.TaxiDriverGrossIncomeAmount.Value, null, false, "TDGrInLbl", "TDGIInd");

                if (o.BarberHairdresserGrossIncomeAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "110", o.BarberHairdresserGrossIncomeAmount.Value, null, false, "BHGInLbl", "BHGIInd");

                if (o.EmployeePaidHealthServicePlanAmount != null)
                    od.AS = (double)o.EmployeePaidHealthServicePlanAmount.Value;

                if (o.SecurityOptionCashOutAmount != null)
                    od.KS = (double)o.SecurityOptionCashOutAmount.Value;

                if (o.VolunteerFirefighterExemptAmount != null)
                    od.JS = (double)o.VolunteerFirefighterExemptAmount.Value;

                if (o.IndianTaxExemptSelfEmploymentIncomeAmount != null)
                    privateUpdateInfoDataRep(oDataSet, ClientLanguageConstants.Instance.NumPrefix, "114", o.IndianTaxExemptSelfEmploymentIncomeAmount.Value, null, false, "ITESELbl", "ITESEInd");

                if (o.CoronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9Amount != null)
                    od.HS = (double)o.CoronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9Amount.Value;

                if (o.CoronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4Amount != null)
                    od.GS = (double)o.CoronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4Amount.Value;

                if (o.CoronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29Amount != null)
                    od.TS = (double)o.CoronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29Amount.Value;

                if (o.CoronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26Amount != null)
                    od.MS = (double)o.CoronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26Amount.Value;

            }

        }

        /// <summary>
        /// Writes one T4A row per slip, with DE set from the payer name. Values without a column
        /// become LoadLogs additions under a per-slip prefix, so different slips' additions can be
        /// told apart.
        /// </summary>
        private void updateT4ASlips(T4ASlipType[] arT4A, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;
            foreach (T4ASlipType o in arT4A)
            {
                SetMasterRow(oDataSet.T4A, i);
                Schema.TDDDataRep.WC od = (Schema.TDDDataRep.WC)oDataSet.T4A.Rows[i];
                // Incremented before the prefix is built, so prefixes are numbered from 1. With
                // the T4A code C, the first slip uses C + "1." and the second C + "2.".
                i++;

                od.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT4ACode + i.ToString() + ".";

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                // Starts from FrPrefix, which is empty. When a payer name is present it is
                // replaced by " - Payeur " or " - Payer " plus the name, the same choice
                // PayerPrefix makes.
                od.DE = FrPrefix;
                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                        od.DE = (French ? " - Payeur " : " - Payer ") + o.PayerName.Value;
                }

                if (o.PensionSuperannuationPaymentAmount != null)
                    od.DM = (double)o.PensionSuperannuationPaymentAmount.Value;

                if (o.LumpSumPaymentAmount != null)
                    od.DO = (double)o.LumpSumPaymentAmount.Value;

                if (o.SelfEmploymentCommissionIncomeAmount != null)
                    od.DN = (double)o.SelfEmploymentCommissionIncomeAmount.Value;

                if (o.IncomeTaxDeductedAmount != null)
                    od.DQ = (double)o.IncomeTaxDeductedAmount.Value;

                if (o.AnnuityIncomeAmount != null)
                    od.DW = (double)o.AnnuityIncomeAmount.Value;

                if (o.ServiceFeeIncomeAmount != null)
                    od.DR = (double)o.ServiceFeeIncomeAmount.Value;

                // The recipient number is text, so it goes through the string argument with a zero
                // amount.
                if (o.EmployerSponsoredPensionRecipientNumber != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "180", 0.00M, o.EmployerSponsoredPensionRecipientNumber.Value, true, "ESPRNLbl", "ESPRN");

                if (o.OtherIncomeAmount != null)
                    od.C = (double)o.OtherIncomeAmount.Value;

                if (o.PatronageAllocationIncomeAmount != null)
                    od.Z = (double)o.PatronageAllocationIncomeAmount.Value;

                if (o.PastServicePensionPlanContributionAmount != null)
                    od.B = (double)o.PastServicePensionPlanContributionAmount.Value;

                if (o.PensionAdjustmentAmount != null)
                    od.P = (double)o.PensionAdjustmentAmount.Value;

                if (o.PensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmount != null)
                    od.E = (double)o.PensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmount.Value;

                if (o.EmployerSponsoredPlanRegistrationNumber != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "181", 0.00M, o.EmployerSponsoredPlanRegistrationNumber.Value, true, "EARNLbl", "ESPRLbl");

                if (o.RESPAccumulatedIncomePaymentAmount != null)
                    od.FI = (double)o.RESPAccumulatedIncomePaymentAmount.Value;

                if (o.RESPEducationalAssistancePaymentAmount != null)
                    od.II = (double)o.RESPEducationalAssistancePaymentAmount.Value;

                if (o.CharitableDonationAmount != null)
                    od.UI = (double)o.CharitableDonationAmount.Value;

                if (o.NonResidentLumpSumTransferredAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "182", o.NonResidentLumpSumTransferredAmount.Value, null, false, "NRLSTALbl", "NRLSTAInd");

                if (o.ResearchGrantAmount != null)
                    od.GI = (double)o.ResearchGrantAmount.Value;

                if (o.ScholarshipBursaryIncomeAmount != null)
                    od.VI = (double)o.ScholarshipBursaryIncomeAmount.Value;

                if (o.DeathBenefitAmount != null)
                    od.ZI = (double)o.DeathBenefitAmount.Value;

                if (o.WageLossReplacementPlanPaymentAmount != null)
                    od.TI = (double)o.WageLossReplacementPlanPaymentAmount.Value;

                if (o.EligibleRegisteredPensionPlanLumpSumPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "183", o.EligibleRegisteredPensionPlanLumpSumPaymentAmount.Value, null, true, "EPPLSPLbl", "EPPLSPInd");

                if (o.UnregisteredPensionPlanBenefitAmount != null)
                    od.DI = (double)o.UnregisteredPensionPlanBenefitAmount.Value;

                if (o.PriorAccruedPensionLumpSumPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "184", o.PriorAccruedPensionLumpSumPaymentAmount.Value, null, true, "PAPLSPLbl", "PAPLSPInd");

                if (o.IncomeAveragingAnnuityContractPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "185", o.IncomeAveragingAnnuityContractPaymentAmount.Value, null, true, "IAACPLbl", "IAACPInd");

                if (o.DeferredProfitSharingPlanInstalmentAnnuityAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "186", o.DeferredProfitSharingPlanInstalmentAnnuityAmount.Value, null, true, "DPSPIALbl", "DPSPIAInd");

                if (o.MedicalTravelAssistanceAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "187", o.MedicalTravelAssistanceAmount.Value, null, true, "MTALbl", "MTAInd");

                if (o.ShareholderLoanBenefitAmount != null)
                    od.PI = (double)o.ShareholderLoanBenefitAmount.Value;

                if (o.MedicalInsurancePremiumBenefitAmount != null)
                    od.MI = (double)o.MedicalInsurancePremiumBenefitAmount.Value;

                if (o.GroupTermLifeInsuranceBenefitAmount != null)
                    od.OI = (double)o.GroupTermLifeInsuranceBenefitAmount.Value;

                if (o.NonSubscriberRESPAccumulatedIncomePaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "36", o.NonSubscriberRESPAccumulatedIncomePaymentAmount.Value, null, false, "NSRAIPLbl", "NSRAIPInd");

                if (o.RevokedDeferredProfitSharingPlanPaymentAmount != null)
                    od.EI = (double)o.RevokedDeferredProfitSharingPlanPaymentAmount.Value;

                if (o.SpecialWorkSiteBoardLodgingBenefitAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "155", o.SpecialWorkSiteBoardLodgingBenefitAmount.Value, null, true, "SWSBLBenLbl", "SWSBLBenInd");

                if (o.PensionSuperannuationDisabilityBenefitAmount != null)
                    od.FS = (double)o.PensionSuperannuationDisabilityBenefitAmount.Value;

                if (o.PriorPastServiceRegisteredPensionPlanContributorAmount != null)
                    od.IS = (double)o.PriorPastServiceRegisteredPensionPlanContributorAmount.Value;

                if (o.VeteranBenefitAmount != null)
                    od.NI = (double)o.VeteranBenefitAmount.Value;

                if (o.AgriculturalTaxDeferredPatronageDividendAmount != null)
                    od.RS = (double)o.AgriculturalTaxDeferredPatronageDividendAmount.Value;

                if (o.ApprenticeshipIncentiveCompletionGrantAmount != null)
                    od.AS = (double)o.ApprenticeshipIncentiveCompletionGrantAmount.Value;

                if (o.RegisteredDisabilitySavingsPlanPaymentAmount != null)
                    od.CI = (double)o.RegisteredDisabilitySavingsPlanPaymentAmount.Value;

                if (o.WageEarnerProtectionProgramPaymentAmount != null)
                    od.WI = (double)o.WageEarnerProtectionProgramPaymentAmount.Value;

                if (o.VariablePensionBenefitAmount != null)
                    od.KI = (double)o.VariablePensionBenefitAmount.Value;

                if (o.TaxableTaxFreeSavingsAccountPaymentAmount != null)
                    od.KS = (double)o.TaxableTaxFreeSavingsAccountPaymentAmount.Value;

                if (o.RecipientPaidPrivateHealthServicePlanPremiumAmount != null)
                    od.HI = (double)o.RecipientPaidPrivateHealthServicePlanPremiumAmount.Value;

                if (o.ParentOfMurderedMissingChildIncomeSupportAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "52", o.ParentOfMurderedMissingChildIncomeSupportAmount.Value, null, false, "POMMCISALbl", "POMMCISAInd");

                if (o.IndianTaxExemptEligibleRetiringAllowanceAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "104", o.IndianTaxExemptEligibleRetiringAllowanceAmount.Value, null, true, "ITEERALLbl", "ITEERALInd");

                if (o.IndianTaxExemptNonEligibleRetiringAllowanceAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "106", o.IndianTaxExemptNonEligibleRetiringAllowanceAmount.Value, null, true, "ITENERALLbl", "ITENERALInd");

                if (o.IndianTaxExemptOtherIncomeAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "107", o.IndianTaxExemptOtherIncomeAmount.Value, null, true, "ITOILbl", "ITOIInd");

                if (o.IndianTaxExemptPensionSuperannuationPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "108", o.IndianTaxExemptPensionSuperannuationPaymentAmount.Value, null, true, "ITPSPALbl", "ITPSPAInd");

                if (o.IndianTaxExemptLumpSumIncomeAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "111", o.IndianTaxExemptLumpSumIncomeAmount.Value, null, true, "ITLSIALbl", "ITLSIAInd");

                if (o.LabourAdjustmentBenefitActAppropriationActPaymentAmount != null)
                    od.JS = (double)o.LabourAdjustmentBenefitActAppropriationActPaymentAmount.Value;

                if (o.SupplementaryUnemploymentBenefitPlanPaymentAmount != null)
                    od.XI = (double)o.SupplementaryUnemploymentBenefitPlanPaymentAmount.Value;

                if (o.EmploymentCashAwardPrizeAmount != null)
                    od.HS = (double)o.EmploymentCashAwardPrizeAmount.Value;

                if (o.BankruptcyWageSettlementPaymentAmount != null)
                    od.YI = (double)o.BankruptcyWageSettlementPaymentAmount.Value;

                if (o.NonEligibleLumpSumPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "112", o.NonEligibleLumpSumPaymentAmount.Value, null, true, "NELSPALbl", "NELSPAInd");

                if (o.PriorPastServiceRegisteredPensionPlanNonContributorAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "113", o.PriorPastServiceRegisteredPensionPlanNonContributorAmount.Value, null, false, "ITPPSRCLbl", "ITPPSRCInd");

                // Recorded under code 301 with the slip's prefix, like the other LoadLogs
                // additions in this method.
                if (o.NonEligibleDeferreProfitSharingPlanLumpSumPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "301", o.NonEligibleDeferreProfitSharingPlanLumpSumPaymentAmount.Value, null, true, "NEDPSPLbl", "ITPPSRCInd");

                if (o.UnregisteredPensionPlanLumpSumPaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "302", o.UnregisteredPensionPlanLumpSumPaymentAmount.Value, null, true, "UPPLSPLbl", "UPPLSPInd");

                if (o.PooledRegisteredPensionPlanTaxableIncomePaymentAmount != null)
                    od.GS = (double)o.PooledRegisteredPensionPlanTaxableIncomePaymentAmount.Value;

                if (o.PooledRegisteredPensionPlanTaxExemptIncomePaymentAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "304", o.PooledRegisteredPensionPlanTaxExemptIncomePaymentAmount.Value, null, true, "PRPPTEIPALbl", "PRPPTEIPAInd");

                if (o.VeteranBenefitEligibleForPensionSplittingAmount != null)
                    od.QI = (double)o.VeteranBenefitEligibleForPensionSplittingAmount.Value;

                if (o.CanadaEmergencyResponseBenefitAmount != null)
                    od.TS = (double)o.CanadaEmergencyResponseBenefitAmount.Value;

                if (o.CanadaEmergencyStudentBenefitAmount != null)
                    od.MS = (double)o.CanadaEmergencyStudentBenefitAmount.Value;

                if (o.CanadaEmergencyStudentDisabilityDependentBenefitAmount != null)
                    od.OS = (double)o.CanadaEmergencyStudentDisabilityDependentBenefitAmount.Value;

                if (o.ProvincialTerritorialEmergencyBenefitAmount != null)
                    od.QS = (double)o.ProvincialTerritorialEmergencyBenefitAmount.Value;

                if (o.CanadaRecoveryBenefitAmount != null)
                    od.WS = (double)o.CanadaRecoveryBenefitAmount.Value;

                if (o.CanadaRecoverySicknessBenefitAmount != null)
                    od.XS = (double)o.CanadaRecoverySicknessBenefitAmount.Value;

                if (o.CanadaRecoveryCaregivingBenefitAmount != null)
                    od.YS = (double)o.CanadaRecoveryCaregivingBenefitAmount.Value;

            }
        }

        /// <summary>
        /// Writes one T4AP row per slip into numbered D columns. DE is left empty through FrPrefix,
        /// and no payer name is used for this slip type.
        /// </summary>
        private void updateT4APSlips(T4APSlipType[] arT4AP, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T4APSlipType o in arT4AP)
            {
                SetMasterRow(oDataSet.T4AP, i);

                Schema.TDDDataRep.YC od = (Schema.TDDDataRep.YC)oDataSet.T4AP.Rows[i];
                i++;

                od.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT4APCode + i.ToString() + ".";

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                od.DE = FrPrefix;

                if (o.CanadaQuebecPensionPlanRetirementBenefitAmount != null)
                    od.D211 = (double)o.CanadaQuebecPensionPlanRetirementBenefitAmount.Value;

                if (o.CanadaQuebecPensionPlanSurvivorBenefitAmount != null)
                    od.D214 = (double)o.CanadaQuebecPensionPlanSurvivorBenefitAmount.Value;

                if (o.CanadaQuebecPensionPlanDisabilityBenefitAmount != null)
                    od.D212 = (double)o.CanadaQuebecPensionPlanDisabilityBenefitAmount.Value;

                if (o.CanadaQuebecPensionPlanChildBenefitAmount != null)
                    od.D213 = (double)o.CanadaQuebecPensionPlanChildBenefitAmount.Value;

                if (o.CanadaQuebecPensionPlanDeathBenefitAmount != null)
                    od.D27 = (double)o.CanadaQuebecPensionPlanDeathBenefitAmount.Value;

                if (o.CanadaQuebecPensionPlanPostRetirementBenefitAmount != null)
                    od.D14 = (double)o.CanadaQuebecPensionPlanPostRetirementBenefitAmount.Value;

                if (o.CanadaQuebecPensionPlanTaxableBenefitAmount != null)
                    od.D216 = (double)o.CanadaQuebecPensionPlanTaxableBenefitAmount.Value;

                // The month count arrives as text. TryParse sets count to 0 when parsing fails, so
                // unreadable text is stored as 0 months.
                if (o.CanadaQuebecPensionPlanDisabilityBenefitMonthCount != null)
                {
                    int count = 0;
                    Int32.TryParse(o.CanadaQuebecPensionPlanDisabilityBenefitMonthCount.Value, out count);
                    od.D212Count = count;
                }

                if (o.IncomeTaxDeductionAmount != null)
                    od.D22 = (double)o.IncomeTaxDeductionAmount.Value;

                // Handled like the disability month count: text that fails to parse becomes 0.
                if (o.CanadaQuebecPensionPlanRetirementBenefitMonthCount != null)
                {
                    int count = 0;
                    bool tryResult = Int32.TryParse(o.CanadaQuebecPensionPlanRetirementBenefitMonthCount.Value, out count);
                    od.D211Count = count;

                }

            }
        }

        /// <summary>
        /// Writes one T4AOAS row per slip, copying the gross, net, repayment and supplement amounts
        /// and both tax-deducted amounts into D columns. Absent amounts keep their seeded values.
        /// </summary>
        private void updateT4ASOASlips(T4AOASSlipType[] arT4AOAS, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T4AOASSlipType o in arT4AOAS)
            {
                SetMasterRow(oDataSet.T4AOAS, i);

                Schema.TDDDataRep.XC od = (Schema.TDDDataRep.XC)oDataSet.T4AOAS.Rows[i];
                i++;

                od.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT4AOASCode + i.ToString() + ".";

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                od.DE = FrPrefix;

                if (o.NetOldAgeSecurityPensionPaymentAmount != null)
                    od.D205 = (double)o.NetOldAgeSecurityPensionPaymentAmount.Value;

                if (o.GrossOldAgeSecurityPensionPaymentAmount != null)
                    od.D207 = (double)o.GrossOldAgeSecurityPensionPaymentAmount.Value;

                if (o.OldAgeSecurityOverpaymentRepaymentAmount != null)
                    od.D206 = (double)o.OldAgeSecurityOverpaymentRepaymentAmount.Value;

                if (o.OldAgeSecurityNetSupplementAmount != null)
                    od.D208 = (double)o.OldAgeSecurityNetSupplementAmount.Value;

                if (o.IncomeTaxDeductedAmount != null)
                    od.D22 = (double)o.IncomeTaxDeductedAmount.Value;

                if (o.QuebecIncomeTaxDeductedAmount != null)
                    od.D28 = (double)o.QuebecIncomeTaxDeductedAmount.Value;
            }
        }

        /// <summary>
        /// Writes one T4E row per slip, copying each present amount, including the repayment rate,
        /// into its numbered D column as a double.
        /// </summary>
        private void updateT4ESlips(T4ESlipType[] arT4E, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T4ESlipType o in arT4E)
            {
                SetMasterRow(oDataSet.T4E, i);

                Schema.TDDDataRep.VC od = (Schema.TDDDataRep.VC)oDataSet.T4E.Rows[i];
                i++;

                od.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.T4ECode + i.ToString() + ".";

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                od.DE = FrPrefix;

                // The repayment rate is stored the same way as the amounts, as a double with no
                // scaling.
                if (o.EmploymentInsuranceBenefitRepaymentRate != null)
                    od.D153 = (double)o.EmploymentInsuranceBenefitRepaymentRate.Value;

                if (o.EmploymentInsuranceBenefitPaymentAmount != null)
                    od.D154 = (double)o.EmploymentInsuranceBenefitPaymentAmount.Value;

                if (o.RegularEmploymentInsuranceBenefitPaymentAmount != null)
                    od.D155 = (double)o.RegularEmploymentInsuranceBenefitPaymentAmount.Value;

                if (o.EmploymentInsuranceSupportPaymentAmount != null)
                    od.D156 = (double)o.EmploymentInsuranceSupportPaymentAmount.Value;

                if (o.TaxableTuitionAssistanceAmount != null)
                    od.D150 = (double)o.TaxableTuitionAssistanceAmount.Value;

                if (o.NonTaxableTuitionAssistanceAmount != null)
                    od.D151 = (double)o.NonTaxableTuitionAssistanceAmount.Value;

                if (o.IncomeTaxDeductedAmount != null)
                    od.D22 = (double)o.IncomeTaxDeductedAmount.Value;

                if (o.QuebecIncomeTaxDeductedAmount != null)
                    od.D28 = (double)o.QuebecIncomeTaxDeductedAmount.Value;

                if (o.TaxExemptEmploymentInsuranceBenefitAmount != null)
                    od.D157 = (double)o.TaxExemptEmploymentInsuranceBenefitAmount.Value;

                if (o.NonResidentIncomeTaxDeductedAmount != null)
                    od.D161 = (double)o.NonResidentIncomeTaxDeductedAmount.Value;

                if (o.EmploymentInsuranceOverpaymentRepaymentAmount != null)
                    od.D162 = (double)o.EmploymentInsuranceOverpaymentRepaymentAmount.Value;

                if (o.IncomeTaxDeductedReversalAmount != null)
                    od.D166 = (double)o.IncomeTaxDeductedReversalAmount.Value;

                if (o.EmploymentInsuranceBenefitRepaymentAmount != null)
                    od.D163 = (double)o.EmploymentInsuranceBenefitRepaymentAmount.Value;

                if (o.ConsolidatedRevenueFundPaymentAmount != null)
                    od.D170 = (double)o.ConsolidatedRevenueFundPaymentAmount.Value;

                if (o.ProvincialParentalInsurancePlanBenefitAmount != null)
                    od.D167 = (double)o.ProvincialParentalInsurancePlanBenefitAmount.Value;

                if (o.EmploymentInsuranceMaternityAndParentalBenefitsPaymentsAmount != null)
                    od.D164 = (double)o.EmploymentInsuranceMaternityAndParentalBenefitsPaymentsAmount.Value;
            }

        }

        /// <summary>
        /// Writes one T5 row per slip. The payer name goes to DE with PayerPrefix, the currency
        /// code is copied as text into HI, and the recipient type code becomes a LoadLogs addition
        /// under code 202.
        /// </summary>
        private void updateT5Slips(T5SlipType[] arT5, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T5SlipType o in arT5)
            {

                SetMasterRow(oDataSet.T5, i);

                Schema.TDDDataRep.FV r = (Schema.TDDDataRep.FV)oDataSet.T5.Rows[i];
                i++;

                r.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.T5Code + i.ToString() + ".";

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DE = FrPrefix;
                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                        r.DE = PayerPrefix + o.PayerName.Value;
                }

                if (o.ActualNonEligibleDividendAmount != null)
                    r.DN = (double)o.ActualNonEligibleDividendAmount.Value;

                if (o.TaxableNonEligibleDividendAmount != null)
                    r.DQ = (double)o.TaxableNonEligibleDividendAmount.Value;

                if (o.NonEligibleDividendTaxCreditAmount != null)
                    r.DW = (double)o.NonEligibleDividendTaxCreditAmount.Value;

                if (o.CanadianInterestAmount != null)
                    r.DL = (double)o.CanadianInterestAmount.Value;

                if (o.CapitalGainDividendAmount != null)
                    r.FI = (double)o.CapitalGainDividendAmount.Value;

                if (o.ActualEligibleDividendAmount != null)
                    r.KI = (double)o.ActualEligibleDividendAmount.Value;

                if (o.TaxableEligibleDividendAmount != null)
                    r.AI = (double)o.TaxableEligibleDividendAmount.Value;

                if (o.EligibleDividentTaxCreditAmount != null)
                    r.JI = (double)o.EligibleDividentTaxCreditAmount.Value;

                if (o.ReportedSlipRecipientTypeCode != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "202", 0.00M, o.ReportedSlipRecipientTypeCode.Value, false, "T5RSRTCL", "T5RSRTLin");

                // Both the wrapper and its Value must be non-null before HI is written, so a
                // wrapper holding null leaves HI unchanged.
                if (o.CurrencyTypeCode != null)
                {
                    if (o.CurrencyTypeCode.Value != null)
                        r.HI = o.CurrencyTypeCode.Value;
                }

                if (o.CanadianSourceOtherIncomeAmount != null)
                    r.Z = (double)o.CanadianSourceOtherIncomeAmount.Value;

                if (o.ForeignIncomeTaxPaidAmount != null)
                    r.B = (double)o.ForeignIncomeTaxPaidAmount.Value;

                if (o.ForeignSourceIncomeAmount != null)
                    r.D = (double)o.ForeignSourceIncomeAmount.Value;

                if (o.CanadianSourceRoyaltyAmount != null)
                    r.P = (double)o.CanadianSourceRoyaltyAmount.Value;

                if (o.AnnuityAccruedIncomeAmount != null)
                    r.UI = (double)o.AnnuityAccruedIncomeAmount.Value;

            }
        }

        /// <summary>
        /// Writes one T4RSP row per slip, with the payer name in DE and the amounts in D columns.
        /// The spouse contribution indicator is stored as TEXT_TRUE or TEXT_FALSE in DL.
        /// </summary>
        private void updateT4RSPSlips(T4RSPSlipType[] arT4RSP, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T4RSPSlipType o in arT4RSP)
            {

                SetMasterRow(oDataSet.T4RSP, i);

                Schema.TDDDataRep.EC od = (Schema.TDDDataRep.EC)oDataSet.T4RSP.Rows[i];
                i++;

                od.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT4RSPCode + i.ToString() + ".";

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                od.DE = FrPrefix;
                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                        od.DE = PayerPrefix + o.PayerName.Value;
                }

                if (o.RRSPAnnuityIncomeAmount != null)
                    od.DM = (double)o.RRSPAnnuityIncomeAmount.Value;

                if (o.RRSPSpouseRefundAmount != null)
                    od.DN = (double)o.RRSPSpouseRefundAmount.Value;

                if (o.RRSPExcessContributionRefundAmount != null)
                    od.DQ = (double)o.RRSPExcessContributionRefundAmount.Value;

                if (o.RRSPWithdrawalCommutationAmount != null)
                    od.DW = (double)o.RRSPWithdrawalCommutationAmount.Value;

                if (o.LLPWithdrawalAmount != null)
                    od.DC = (double)o.LLPWithdrawalAmount.Value;

                if (o.RRSPDeregistrationAmount != null)
                    od.DV = (double)o.RRSPDeregistrationAmount.Value;

                if (o.HBPWithdrawalAmount != null)
                    od.DZ = (double)o.HBPWithdrawalAmount.Value;

                if (o.OtherIncomeDeductionAmount != null)
                    od.DD = (double)o.OtherIncomeDeductionAmount.Value;

                if (o.IncomeTaxDeductedAmount != null)
                    od.DB = (double)o.IncomeTaxDeductedAmount.Value;

                if (o.DeceasedAnnuitantRRSPAmount != null)
                    od.DP = (double)o.DeceasedAnnuitantRRSPAmount.Value;

                if (o.MarriageBreakdownTransferAmount != null)
                    od.E = (double)o.MarriageBreakdownTransferAmount.Value;

                // The enum's integer value 0 gives TEXT_FALSE and any other value gives TEXT_TRUE.
                if (o.RRSPSpouseContributionIndicator != null)
                    od.DL = (int)o.RRSPSpouseContributionIndicator.Value == 0 ? BaseConstants.TEXT_FALSE : BaseConstants.TEXT_TRUE;

                if (o.RRSPAdvancedLifeDeferredAnnuityAmount != null)
                    od.FI = (double)o.RRSPAdvancedLifeDeferredAnnuityAmount.Value;
            }
        }

        /// <summary>
        /// Writes one T4RIF row per slip. The spouse indicator, the deceased annuitant date, the
        /// marriage breakdown amount and the RIF tax paid go to LoadLogs additions rather than row
        /// columns.
        /// </summary>
        private void updateT4RIFSlips(T4RIFSlipType[] arT4RIF, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T4RIFSlipType o in arT4RIF)
            {

                SetMasterRow(oDataSet.T4RIF, i);

                Schema.TDDDataRep.DC od = (Schema.TDDDataRep.DC)oDataSet.T4RIF.Rows[i];
                i++;
                od.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT4RIFCode + i.ToString() + ".";

                if (o.TaxYear != null)
                    od.TD = o.TaxYear;

                od.DE = FrPrefix;
                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                        od.DE = PayerPrefix + o.PayerName.Value;
                }

                if (o.RIFTaxablePaymentAmount != null)
                    od.DM = (double)o.RIFTaxablePaymentAmount.Value;

                if (o.DeceasedAnnuitantRIFAmount != null)
                    od.DO = (double)o.DeceasedAnnuitantRIFAmount.Value;

                if (o.RIFDeregistrationAmount != null)
                    od.DN = (double)o.RIFDeregistrationAmount.Value;

                if (o.OtherIncomeDeductionAmount != null)
                    od.DW = (double)o.OtherIncomeDeductionAmount.Value;

                if (o.RIFExcessPaymentAmount != null)
                    od.DL = (double)o.RIFExcessPaymentAmount.Value;

                // The indicator goes into LoadLogs as the string TEXT_FALSE or TEXT_TRUE with a
                // zero amount.
                if (o.RIFSpouseContributionIndicator != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "150", 0.00M, (int)(o.RIFSpouseContributionIndicator.Value) == 0 ? BaseConstants.TEXT_FALSE : BaseConstants.TEXT_TRUE, false, "SpsCOIndLbl1", "SpsCOInd");

                if (o.IncomeTaxDeductedAmount != null)
                    od.DC = (double)o.IncomeTaxDeductedAmount.Value;

                if (o.RIFDeceasedAnnuitantDate != null)
                {
                    DateTime fromDate = o.RIFDeceasedAnnuitantDate.Value;
                    // The date is stored as a short date string in the current culture's format,
                    // under code 221.
                    privateUpdateInfoDataRep(oDataSet, prefix, "221", 0.00M, o.RIFDeceasedAnnuitantDate.Value.ToShortDateString(), false, "DADtLbl1", "DADtInd");
                }

                if (o.MarriageBreakdownTransferAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "225", o.MarriageBreakdownTransferAmount.Value, null, true, "DADtLbl1", "DADtInd");

                if (o.RIFTaxPaidAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "181", o.RIFTaxPaidAmount.Value, null, false, "SRIFETLbl1", "SRIFETLbl");

                if (o.RIFAdvancedLifeDeferredAnnuityAmount != null)
                    od.DV = (double)o.RIFAdvancedLifeDeferredAnnuityAmount.Value;
            }
        }

        /// <summary>
        /// Writes one T5007 row per slip, with the payer name in DE and the two benefit amounts in
        /// DM and DO. The Manitoba percentage goes to LoadLogs under code 180 as its amount.
        /// </summary>
        private void updateT5007Slips(T5007SlipType[] arT5007, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T5007SlipType o in arT5007)
            {

                SetMasterRow(oDataSet.T5007, i);

                Schema.TDDDataRep.IV r = (Schema.TDDDataRep.IV)oDataSet.T5007.Rows[i];
                i++;
                r.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT5007Code + i.ToString() + ".";

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DE = FrPrefix;
                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                        r.DE = PayerPrefix + o.PayerName.Value;
                }

                if (o.WorkerCompensationBenefitAmount != null)
                    r.DM = (double)o.WorkerCompensationBenefitAmount.Value;

                if (o.SocialAssistanceBenefitAmount != null)
                    r.DO = (double)o.SocialAssistanceBenefitAmount.Value;

                if (o.ManitobaSocialAssistanceBenefitPercent != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "180", o.ManitobaSocialAssistanceBenefitPercent.Value, null, false, "MSA%Lbl1", "MSA%Ind");
            }
        }

        /// <summary>
        /// Writes one T2202 row per slip. Numeric text fields are parsed with TryParse, which gives
        /// 0 on failure. Each tuition session period j is written to columns named with suffix j +
        /// 1, so the row's schema must have a numbered column set for every period index that
        /// occurs.
        /// </summary>
        private void updateT2202Slips(T2202SlipType[] arT2202, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T2202SlipType o in arT2202)
            {

                SetMasterRow(oDataSet.T2202, i);

                Schema.TDDDataRep.MC r = (Schema.TDDDataRep.MC)oDataSet.T2202.Rows[i];
                i++;
                r.ASD = 1;

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DE = FrPrefix;

                if (o.IssuerName != null)
                    r.DM = o.IssuerName.Value;

                // The school type arrives as text. Text that fails to parse is stored as 0 in
                // STIndCount.
                if (o.SchoolTypeIndicator != null)
                {
                    int count = 0;
                    bool tryResult = Int32.TryParse(o.SchoolTypeIndicator.Value, out count);
                    r.STIndCount = count;
                }

                if (o.FlyingSchoolOrClubNumber != null)
                {
                    int count = 0;
                    bool tryResult = Int32.TryParse(o.FlyingSchoolOrClubNumber.Value, out count);
                    r.FSClubCount = count;
                }

                if (o.ProgramOrCourseName != null)
                    r.CNAME = o.ProgramOrCourseName.Value;

                if (o.FilerAccountNumber != null)
                    r.DAS = o.FilerAccountNumber.Value;

                if (o.TuitionSessionPeriods != null)
                {
                    int count1, count2;
                    for (int j = 0; j < o.TuitionSessionPeriods.Length; j++)
                    {
                        if (o.TuitionSessionPeriods[j] != null)
                        {
                            if (o.TuitionSessionPeriods[j].FromPeriod != null)
                            {
                                // The first period writes STSFrmPrd1, STSToPrd1, PTMthCnt1,
                                // FTMthCnt1 and STElFeesAmt1, and the second uses suffix 2.
                                // Columns are addressed by name string, not by typed property.
                                r["STSFrmPrd" + (j + 1).ToString()] = o.TuitionSessionPeriods[j].FromPeriod.Value;
                            }
                            if (o.TuitionSessionPeriods[j].ToPeriod != null)
                            {
                                r["STSToPrd" + (j + 1).ToString()] = o.TuitionSessionPeriods[j].ToPeriod.Value;
                            }
                            if (o.TuitionSessionPeriods[j].PartTimeMonthCount != null)
                            {
                                // TryParse always assigns count1, setting it to 0 when parsing
                                // fails, so the value written below is defined even for bad text.
                                bool tryResult = Int32.TryParse(o.TuitionSessionPeriods[j].PartTimeMonthCount.Value, out count1);
                                r["PTMthCnt" + (j + 1).ToString()] = count1;
                            }
                            if (o.TuitionSessionPeriods[j].FullTimeMonthCount != null)
                            {
                                bool tryResult = Int32.TryParse(o.TuitionSessionPeriods[j].FullTimeMonthCount.Value, out count2);
                                r["FTMthCnt" + (j + 1).ToString()] = count2;
                            }
                            if (o.TuitionSessionPeriods[j].TuitionSessionEligibleFeesAmount != null)
                            {
                                r["STElFeesAmt" + (j + 1).ToString()] = o.TuitionSessionPeriods[j].TuitionSessionEligibleFeesAmount.Value;
                            }
                        }
                    }
                }
                // The totals follow the same parse rule as the per-period counts: unparsable text
                // is stored as 0.
                if (o.TotalNumberOfPartTimeMonthsCount != null)
                {
                    int count = 0;
                    bool tryResult = Int32.TryParse(o.TotalNumberOfPartTimeMonthsCount.Value, out count);
                    r.TotPrtMthCnt = count;
                }

                if (o.TotalNumberOfFullTimeMonthsCount != null)
                {
                    int count = 0;
                    bool tryResult = Int32.TryParse(o.TotalNumberOfFullTimeMonthsCount.Value, out count);
                    r.TotNFTMthsCnt = count;
                }
                if (o.TotalEligibleTuitionFeesAmount != null)
                {
                    r.TETuFEESAMT = (double)o.TotalEligibleTuitionFeesAmount.Value;
                }
            }
        }
        /// <summary>
        /// Writes one T3 row per slip, with the trust name in DE after PayerPrefix. Dividend,
        /// capital gain and income amounts go into letter columns. Codes, investment tax credit
        /// cost, other trust credits, transferable amounts and eligible donations go to LoadLogs
        /// additions.
        /// </summary>
        private void updateT3Slips(T3SlipType[] arT3, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T3SlipType o in arT3)
            {

                SetMasterRow(oDataSet.T3, i);

                Schema.TDDDataRep.OC r = (Schema.TDDDataRep.OC)oDataSet.T3.Rows[i];
                i++;

                r.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.T3Code + i.ToString() + ".";

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DE = FrPrefix;
                if (o.TrustName != null)
                {
                    if (o.TrustName.Value != null)
                        r.DE = PayerPrefix + o.TrustName.Value;
                }

                if (o.ActualEligibleDividendAmount != null)
                    r.GI = (double)o.ActualEligibleDividendAmount.Value;

                if (o.TaxableEligibleDividendAmount != null)
                    r.HI = (double)o.TaxableEligibleDividendAmount.Value;

                if (o.EligibleDividendTaxCreditAmount != null)
                    r.TI = (double)o.EligibleDividendTaxCreditAmount.Value;

                if (o.PostBudgetCapitalGainAmount != null)
                    r.O = (double)o.PostBudgetCapitalGainAmount.Value;

                if (o.DeductibleCapitalGainAmount != null)
                    r.D = (double)o.DeductibleCapitalGainAmount.Value;

                if (o.ActualNonEligibleDividendAmount != null)
                    r.Q = (double)o.ActualNonEligibleDividendAmount.Value;

                if (o.TaxableNonEligibleDividendAmount != null)
                    r.P = (double)o.TaxableNonEligibleDividendAmount.Value;

                if (o.NonEligibleDividendTaxCreditAmount != null)
                    r.AI = (double)o.NonEligibleDividendTaxCreditAmount.Value;

                if (o.OtherIncomeAmount != null)
                    r.V = (double)o.OtherIncomeAmount.Value;

                if (o.LumpSumPensionBenefitAmount != null)
                    r.N = (double)o.LumpSumPensionBenefitAmount.Value;

                if (o.ForeignBusinessIncomeAmount != null)
                    r.W = (double)o.ForeignBusinessIncomeAmount.Value;

                if (o.ForeignNonBusinessIncomeAmount != null)
                    r.L = (double)o.ForeignNonBusinessIncomeAmount.Value;

                if (o.EligiblePensionIncomeAmount != null)
                    r.Z = (double)o.EligiblePensionIncomeAmount.Value;

                if (o.ForeignBusinessIncomeTaxPaidAmount != null)
                    r.E = (double)o.ForeignBusinessIncomeTaxPaidAmount.Value;

                if (o.ForeignNonBusinessIncomeTaxPaidAmount != null)
                    r.FI = (double)o.ForeignNonBusinessIncomeTaxPaidAmount.Value;

                if (o.EligibleDeathBenefitAmount != null)
                    r.II = (double)o.EligibleDeathBenefitAmount.Value;

                if (o.InsuranceSegregatedFundCapitalLossAmount != null)
                    r.UI = (double)o.InsuranceSegregatedFundCapitalLossAmount.Value;

                if (o.InvestmentTaxCreditAmount != null)
                    r.KI = (double)o.InvestmentTaxCreditAmount.Value;

                // Uses the same label and control names as the T5 recipient type code but its own
                // code, 203.
                if (o.ReportedSlipRecipientTypeCode != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "203", 0.00M, o.ReportedSlipRecipientTypeCode.Value, false, "T5RSRTCL", "T5RSRTLin");

                if (o.InvestmentTaxCreditCostAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "39", o.InvestmentTaxCreditCostAmount.Value, null, false, "T5ITCCALbl1", "T5ITCCAInd");

                if (o.InvestmentTaxCreditTypeCode != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "204", 0.00M, o.InvestmentTaxCreditTypeCode.Value, false, "ITCTLbl", "ITCTInd");

                if (o.PartXII2TrustTaxCreditAmount != null)
                    r.RI = (double)o.PartXII2TrustTaxCreditAmount.Value;

                if (o.OtherTrustCreditAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "199", o.OtherTrustCreditAmount.Value, null, false, "T5OTCALbl", "T5OTCAInd");

                if (o.CostBaseAdjustmentAmount != null)
                    r.JI = (double)o.CostBaseAdjustmentAmount.Value;

                if (o.TransferrablePensionIncomeAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "219", o.TransferrablePensionIncomeAmount.Value, null, true, "T3TPIALbl", "T3TPIAInd");

                if (o.TransferrableRetirementAllowanceAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "220", o.TransferrableRetirementAllowanceAmount.Value, null, true, "TRAALbl", "TRAIndicator");
                if (o.EligibleCharitableDonationAmount != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "306", o.EligibleCharitableDonationAmount.Value, null, false, "T3ECDALbl", "T3ECDAInd");

            }
        }

        /// <summary>
        /// Writes one T5008 row per slip. Issuer, currency, settlement, face and book values,
        /// quantity and description go into the row. Recipient and security codes, identifiers and
        /// received-security details become LoadLogs additions.
        /// </summary>
        private void updateT5008Slips(T5008SlipType[] arT5008, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T5008SlipType o in arT5008)
            {

                SetMasterRow(oDataSet.T5008, i);

                Schema.TDDDataRep.SV r = (Schema.TDDDataRep.SV)oDataSet.T5008.Rows[i];
                i++;

                r.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormT5008Code + i.ToString() + ".";

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DE = FrPrefix;
                if (o.IssuerName != null)
                {
                    if (o.IssuerName.Value != null)
                        r.DE = PayerPrefix + o.IssuerName.Value;
                }

                if (o.CurrencyTypeCode != null)
                {
                    if (o.CurrencyTypeCode.Value != null)
                        r.DQ = o.CurrencyTypeCode.Value;
                }

                if (o.SecuritySettlementAmount != null)
                    r.DD = (double)o.SecuritySettlementAmount.Value;

                if (o.SecurityFaceValueAmount != null)
                    r.DV = (double)o.SecurityFaceValueAmount.Value;

                if (o.SecurityBookValueAmount != null)
                    r.DZ = (double)o.SecurityBookValueAmount.Value;

                if (o.DisposedSecurityQuantity != null)
                    r.DL = (double)o.DisposedSecurityQuantity.Value;

                if (o.DisposedSecurityDescription != null)
                    r.DC = o.DisposedSecurityDescription.Value;

                if (o.ReportedSlipRecipientTypeCode != null)
                {
                    if (o.ReportedSlipRecipientTypeCode.Value != null)
                    {
                        // A recipient type equal to the literal "1" is not recorded. Any other
                        // value is added under code 301.
                        if (!o.ReportedSlipRecipientTypeCode.Value.Equals("1"))
                            privateUpdateInfoDataRep(oDataSet, prefix, "301", 0.00M, o.ReportedSlipRecipientTypeCode.Value, true, "T5RSRTCL", "T5RSRTLin");
                    }

                }

                if (o.DisposedSecurityTypeCode != null)
                {
                    if (o.DisposedSecurityTypeCode.Value != null)
                    {
                        // A disposed security type equal to the literal "1006" is not recorded.
                        // Any other value is added under code 342.
                        if (!o.DisposedSecurityTypeCode.Value.Equals("1006"))
                            privateUpdateInfoDataRep(oDataSet, prefix, "342", 0.00M, o.DisposedSecurityTypeCode.Value, true, "ItemCodeLbl1", "ItemCodeInd");
                    }

                }

                if (o.DisposedSecurityIdentificationNumber != null)
                {
                    if (o.DisposedSecurityIdentificationNumber.Value != null)
                        privateUpdateInfoDataRep(oDataSet, prefix, "203", 0.00M, o.DisposedSecurityIdentificationNumber.Value, true, "T5DSINLbl1", "T5DSINInd");
                }

                if (o.ReceivedSecurityQuantity != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "202", o.ReceivedSecurityQuantity.Value, null, true, "T5RSQLbl1", "T5RSQInd");

                if (o.ReceivedSecurityTypeCode != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "302", 0.00M, o.ReceivedSecurityTypeCode.Value, true, "T5RSTCLbl", "T5RSTCInd");

                if (o.ReceivedSecurityIdentificationNumber != null)
                    privateUpdateInfoDataRep(oDataSet, prefix, "304", 0.00M, o.ReceivedSecurityIdentificationNumber.Value, true, "T5RSIINLbl", "T5RSIINInd");





            }
        }

        /// <summary>
        /// Writes one T1204 row per slip. DE is set only when the payer name is non-empty, with no
        /// prefix. An amended slip sets DN to INDICATOR_ON; otherwise DN keeps its seeded value.
        /// </summary>
        private void updateT1204Slips(T1204SlipType[] arT1204, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (T1204SlipType o in arT1204)
            {

                SetMasterRow(oDataSet.T1204, i);

                Schema.TDDDataRep.GC r = (Schema.TDDDataRep.GC)oDataSet.T1204.Rows[i];
                i++;

                r.ASD = 1;

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                string prefix = ClientLanguageConstants.Instance.TaxFormT1204Code + i.ToString() + ".";

                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                    {
                        if (o.PayerName.Value.Length > 0)
                            r.DE = o.PayerName.Value;
                    }

                }

                if (o.ServicePaymentAmount != null)
                    r.DM = (double)o.ServicePaymentAmount.Value;

                if (o.MixedServiceGoodsPaymentAmount != null)
                    r.DO = (double)o.MixedServiceGoodsPaymentAmount.Value;

                if (o.SlipVersionDescription == SlipVersionDescriptionType.Amended)
                    r.DN = BaseConstants.INDICATOR_ON;

            }
        }

        /// <summary>
        /// Writes one PRPP row per slip. The contract number goes to DE, each contribution amount
        /// is guarded by its Specified flag, and an amended slip sets DL to INDICATOR_ON.
        /// </summary>
        private void updatePRPPSlips(PRPPSlipType[] arPRPP, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (PRPPSlipType o in arPRPP)
            {

                SetMasterRow(oDataSet.PRPP, i);

                Schema.TDDDataRep.SC r = (Schema.TDDDataRep.SC)oDataSet.PRPP.Rows[i];
                i++;

                string prefix = ClientLanguageConstants.Instance.TaxFormPRPPCode + i.ToString() + ".";

                r.ASD = 1;

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                if (o.PooledRegisteredPensionPlanContractNumber != null)
                    r.DE = o.PooledRegisteredPensionPlanContractNumber;

                if (o.EmployeeCurrentYearPooledRegisteredPensionPlanContributionAmountSpecified)
                    r.DO = (double)o.EmployeeCurrentYearPooledRegisteredPensionPlanContributionAmount;

                if (o.EmployeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountSpecified)
                    r.DQ = (double)o.EmployeeCurrentYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmount;

                if (o.EmployeePriorYearPooledRegisteredPensionPlanContributionAmountSpecified)
                    r.DM = (double)o.EmployeePriorYearPooledRegisteredPensionPlanContributionAmount;

                if (o.EmployeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmountSpecified)
                    r.DN = (double)o.EmployeePriorYearTaxExemptIncomePooledRegisteredPensionPlanContributionAmount;

                if (o.EmployerPooledRegisteredPensionPlanContributionAmountSpecified)
                    r.DW = (double)o.EmployerPooledRegisteredPensionPlanContributionAmount;

                if (o.SlipVersionDescription == SlipVersionDescriptionType.Amended)
                    r.DL = BaseConstants.INDICATOR_ON;
            }
        }

        /// <summary>
        /// Writes one RentAssist row per slip. The payer name goes to DE and the shelter benefit
        /// amount to DG with no presence check. DN is set to ON for amended slips and to OFF for
        /// all others.
        /// </summary>
        private void updateManitobaRentAssistSlips(ManitobaRentAssistSlipType[] arMRA, Schema.TDDDataRep oDataSet)
        {
            int i = 0;

            foreach (ManitobaRentAssistSlipType o in arMRA)
            {

                SetMasterRow(oDataSet.RentAssist, i);

                Schema.TDDDataRep.KC r = (Schema.TDDDataRep.KC)oDataSet.RentAssist.Rows[i];
                i++;

                r.ASD = 1;

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                string prefix = ClientLanguageConstants.Instance.TaxFormMRACode + i.ToString() + ".";

                if (o.PayerName != null)
                {
                    if (o.PayerName.Value != null)
                        r.DE = o.PayerName.Value;
                }

                // The shelter benefit is a plain decimal here, not a nullable wrapper, so it is
                // copied for every slip.
                r.DG = (double)o.ManitobaShelterBenefitAmount;

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DN = o.SlipVersionDescription == SlipVersionDescriptionType.Amended ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;

            }
        }

        /// <summary>
        /// Writes one RRSP receipt row per slip. The issuer goes to DE, the plan and contract
        /// numbers to DG and DF, and the spouse flag to DH. The prior-year and current-year
        /// contributions go to DL and DC with no presence check.
        /// </summary>
        private void updateRRSPContributionReceiptSlips(RRSPContributionReceiptSlipType[] arRRSPContributionReceiptSlip, Schema.TDDDataRep oDataSet)
        {
            DataRow drInfo = oDataSet.LoadLogs.Rows[0];

            int i = 0;

            foreach (RRSPContributionReceiptSlipType o in arRRSPContributionReceiptSlip)
            {
                SetMasterRow(oDataSet.RRSP, i);

                Schema.TDDDataRep.JC r = (Schema.TDDDataRep.JC)oDataSet.RRSP.Rows[i];
                i++;

                r.ASD = 1;

                string prefix = ClientLanguageConstants.Instance.TaxFormRCPCode + i.ToString() + ".";

                if (o.TaxYear != null)
                    r.TD = o.TaxYear;

                r.DE = "";
                if (o.IssuerName != null)
                    r.DE = o.IssuerName.Value;

                if (o.RRSPNumber != null)
                    r.DG = o.RRSPNumber;

                if (o.RRSPContractNumber != null)
                    r.DF = o.RRSPContractNumber;

                // Only the exact string "1" gives INDICATOR_ON. Any other non-null value gives
                // INDICATOR_OFF.
                if (o.RRSPSpouseContributionIndicator != null)
                    r.DH = o.RRSPSpouseContributionIndicator.Equals("1") ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;

                r.DL = (double)o.PriorYearRRSPContributionAmount;
                r.DC = (double)o.CurrentYearRRSPContributionAmount;
            }
        }

        /// <summary>
        /// Records one value that has no column of its own as a LoadLogs (EY) row, storing the
        /// prefix, code, amount as a double, an optional string value, label and control names, and
        /// the Multiple flag as ON or OFF. The first call for a dataset fills the seeded row 0, and
        /// each later call adds a new row.
        /// </summary>
        private void privateUpdateInfoDataRep(Schema.TDDDataRep oDataSet, string prefix, string code, decimal amount, string strVal, bool multiple, string lblCtrl, string strCtrl)
        {
            DataRow dataRow = null;

            // The seeded row counts as unused only while it is the only row and its additions-code
            // column is still null. In that case it is reused; otherwise a new row is added. A
            // second call therefore finds the code filled in and adds row 1.
            if (oDataSet.LoadLogs.Rows.Count != 1 || !oDataSet.LoadLogs.Rows[0].IsNull(ClientLanguageConstants.Instance.AdditionsCodeTag))
            {
                // Rows created here are not zero-filled as SetLogsForRow rows are, so any column
                // this method does not set stays at its default.
                dataRow = oDataSet.LoadLogs.NewRow();
                oDataSet.LoadLogs.Rows.Add(dataRow);
            }
            else
            {
                dataRow = oDataSet.LoadLogs.Rows[0];
            }

            Schema.TDDDataRep.EY o = (Schema.TDDDataRep.EY)dataRow;
            o.ANumPrefix = prefix;
            o.AdditionsCode = code;
            o.AdditionsValue = (double)amount;
            // A null strVal leaves AdditionsStrValue unset, so amount-only additions carry no
            // string value.
            if (strVal != null) o.AdditionsStrValue = strVal;
            o.LabelCtrl = lblCtrl;
            o.StrCtrl = strCtrl;
            // The Boolean is stored as the indicator text INDICATOR_ON or INDICATOR_OFF.
            o.Multiple = multiple ? BaseConstants.INDICATOR_ON : BaseConstants.INDICATOR_OFF;
        }





        #endregion
        /// <summary>
        /// Gives callers the manifest-built entries, each with SIN, result code and filled dataset.
        /// It is null when no manifest lines were processed.
        /// </summary>
        public TDDInfoDataRep[] InfoDataRep
        {
            get { return _infoDataRep; }
        }
        /// <summary>
        /// Searches the manifest entries in order and returns the dataset of the first entry whose
        /// SIN is exactly equal (ordinal, case-sensitive) to sin. It returns null when no entry
        /// matches, so with duplicate SINs only the first entry's dataset is found.
        /// </summary>
        public Schema.TDDDataRep GetDataSet(string sin)
        {
            foreach (TDDInfoDataRep t in _infoDataRep)
            {
                if (t.SIN.Equals(sin))
                    return t.oDataSet;
            }

            return null;

        }
        /// <summary>
        /// Returns Full only when neither delivery reference is set. A constructor given a non-null
        /// delivery therefore leads to Standard.
        /// </summary>
        public AccessLevel AccessType
        {
            get
            {
                if (_eDelivery == null && _tDelivery == null)
                    return AccessLevel.Full;

                return AccessLevel.Standard;
            }
        }

        /// <summary>
        /// Saves the XML document into a memory stream, rewinds it and lets the given XmlSerializer
        /// read an object from it. The caller casts the result to the expected type.
        /// </summary>
        private static object Deserialize(XmlDocument oXmlDoc, XmlSerializer oSerializer)
        {

            try
            {
                System.IO.MemoryStream memStream = new System.IO.MemoryStream();

                oXmlDoc.Save(memStream);

                // XmlDocument.Save leaves the position at the end of the written data. Without
                // rewinding, the serializer would start reading at the end and find no document.
                memStream.Position = 0;

                System.Xml.XmlTextWriter myXmlTextWriter = new XmlTextWriter(memStream, Encoding.UTF8);


                // The serializer reads from the position-0 stream, so the result reflects the
                // document's full saved content.
                return oSerializer.Deserialize(memStream);

            }
            catch (Exception error)
            {
                // Rethrows with throw; rather than throw error;, so the original stack trace
                // reaches the caller unchanged.
                throw;
            }
        }
    }
}
