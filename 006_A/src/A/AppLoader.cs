/*
 * Writes RegItem entries, each an NX type paired with a value, into the tables held by a VIR
 * handler and into values kept in JIR.QS. Callers use CanImport to ask whether a type is accepted,
 * IsStored to ask whether the same data is already present, and Store to write it. Store sends
 * form types to StoreForm, which fills an empty or new sheet row column by column from a KJ layout
 * table. Other types go to handlers that append tagged amount rows and adjust running totals on
 * the first row of calculation tables. Many steps catch and drop exceptions, so a failed write can
 * leave a partial result without notice.
 */
using System;
using System.Data;
using static ZenleRex.TDD.Schema.TDDDataRep;
using System.Xml;
using static ZenleRex.TaxEngine.TaxDataRep;

namespace A
{
    /// <summary>
    /// Both overrides pass their arguments straight to XmlUrlResolver, so resolution behaves
    /// exactly as in the base class.
    /// </summary>
    class DocumentUrlResolver : XmlUrlResolver
    {
        public DocumentUrlResolver()
        {
        }
        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            return base.GetEntity(absoluteUri, role, ofObjectToReturn);
        }
        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            return base.ResolveUri(baseUri, relativeUri);
        }
    }
    class SlipDataLoader
    {
        #region Data members

        /// <summary>
        /// Handler passed to the constructor; it supplies the sheet tables, the per-sheet version
        /// counters and the calculation rows that the Store methods change.
        /// </summary>
        private VIR m_TaxHandler;
        /// <summary>
        /// Starts false, so the timestamp at the end of Store is written only on this instance's
        /// first Store call.
        /// </summary>
        private bool m_ShowedTutorial;
        public CallType m_CallType;
        public enum CallType
        {
            USER,
            CALC,
            RESET
        };
        #endregion

        #region Constructor
        public SlipDataLoader(VIR VarsIn)
        {
            m_TaxHandler = VarsIn;
            m_ShowedTutorial = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns false with a localized reason for the five refused types and, depending on a
        /// stored setting, for MI; any other type is accepted with an empty reason.
        /// </summary>
        public bool CanImport(RegItem RegItemIn, out string ExcuseOut)
        {
            // True selects the first message resource in each pair below; any other value of JIR.O
            // selects the second.
            bool Eng = JIR.O == VFR.E;

            ExcuseOut = "";
            switch (RegItemIn.Type)
            {
                case NX.JI:
                    ExcuseOut = Eng ? OZ.R(559075) : OZ.R(559004);
                    return false;
                case NX.HI:
                    ExcuseOut = Eng ? OZ.R(559191) : OZ.R(559130);
                    return false;
                case NX.GI:
                    ExcuseOut = Eng ? OZ.R(559325) : OZ.R(559238);
                    return false;
                case NX.C:
                    ExcuseOut = Eng ? OZ.R(559495) : OZ.R(559370);
                    return false;
                case NX.QI:
                    ExcuseOut = Eng ? OZ.R(559673) : OZ.R(559592);
                    return false;
                // MI is accepted only when JIR.QS.HU equals this resource string, which is also
                // one of the inputs ToTaxCode recognizes.
                case NX.MI:
                    if (JIR.QS.HU.Equals(OZ.R(162324)))
                        return true;
                    else
                    {
                        ExcuseOut = Eng ? OZ.R(559878) : OZ.R(559732);
                        return false;
                    }
                // Types with no case here, including every type Store handles, are accepted.
                default:
                    return true;
            }
        }

        /// <summary>
        ///  This function is to store TaxForm Data into TaxEngine Recordset;
        /// </summary>
        public void Store(RegItem RegItemIn)
        {
            // Value must have the runtime type the case casts to: a DataRow for most types, or a
            // DataRowCollection for AI, JI, HI, GI and NI. A mismatch throws InvalidCastException
            // from here.
            switch (RegItemIn.Type)
            {
                case NX.S:
                    //Store T4
                    StoreForm((DataRow)RegItemIn.Value, KJ.T4Def);
                    break;
                case NX.U:
                    DataRow T4ADataRow = (DataRow)RegItemIn.Value;
                    StoreForm(T4ADataRow, KJ.T4ADef);
                    break;
                case NX.R:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T4EDef);
                    break;
                case NX.A:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T4AOASDef);
                    break;
                case NX.K:
                    DataRow dr3 = (DataRow)RegItemIn.Value;
                    StoreForm(dr3, KJ.T4APDef);
                    break;
                case NX.T:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T4RSPDef);
                    break;
                case NX.M:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T4RIFDef);
                    break;
                case NX.O:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T5007Def);
                    break;
                case NX.N:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T3Def);
                    break;
                case NX.Q:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T5Def);
                    break;
                case NX.W:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T5008Def);
                    break;
                case NX.L:
                    StoreForm((DataRow)RegItemIn.Value, KJ.T2202Def);
                    break;
                case NX.V:
                    StoreJCAmounts((DataRow)RegItemIn.Value);
                    break;
                case NX.TI:
                    StoreSCAmounts((DataRow)RegItemIn.Value);
                    break;
                case NX.Z:
                    //Store RC62
                    StoreForm((DataRow)RegItemIn.Value, KJ.RC62Def);
                    break;
                case NX.D:
                    StoreUC((DataRow)RegItemIn.Value);
                    break;
                case NX.B:
                    StoreDuesAmounts((DataRow)RegItemIn.Value);
                    break;
                case NX.P:
                    StoreFirstLimit((DataRow)RegItemIn.Value);
                    break;
                case NX.E:
                    StoreSecondLimit((DataRow)RegItemIn.Value);
                    break;
                case NX.FI:
                    StoreBasicTravel((DataRow)RegItemIn.Value);
                    break;
                case NX.AI:
                    StoreBalances((DataRowCollection)RegItemIn.Value);
                    break;
                case NX.KI:
                    SkipRow((DataRow)RegItemIn.Value);
                    break;
                case NX.JI:
                    SkipRowsFirst((DataRowCollection)RegItemIn.Value);
                    break;
                case NX.HI:
                    SkipRowsSecond((DataRowCollection)RegItemIn.Value);
                    break;
                case NX.GI:
                    SkipRowsThird((DataRowCollection)RegItemIn.Value);
                    break;
                case NX.NI:
                    SkipRowsFourth((DataRowCollection)RegItemIn.Value);
                    break;
                // Copies one column of the given row into JIR.QS rather than into a sheet table.
                case NX.MI:
                    DataRow dr1 = (DataRow)RegItemIn.Value;
                    JIR.QS.GA(OZ.R(46315), OZ.R(321718), dr1[OZ.R(559989)]);
                    break;
                // Writes a fixed value, then adds a marker to a status string held in JIR.QS.
                case NX.II:
                    JIR.QS.GA(OZ.R(45320), OZ.R(239588), OZ.R(10859));
                    string Status = JIR.QS.JK(OZ.R(36816), OZ.R(235759));
                    // The marker is appended only when absent, so repeated II items leave the
                    // status with one copy of it.
                    if (!Status.Contains(OZ.R(12637)))
                    {
                        Status += OZ.R(12637);
                        JIR.QS.GA(OZ.R(36816), OZ.R(235759), Status);
                    }
                    break;
                case NX.UI:

                    DataRow Row = ((DataTable)m_TaxHandler.OR.UserTaxResult).Rows[0];
                    JIR.QS.GA(OZ.R(45320), OZ.R(559996), OZ.R(10859));

                    break;
                case NX.WI:
                    JIR.QS.GA(OZ.R(45180), OZ.R(560007), OZ.R(10859));
                    break;
            }
            // Runs after any case, including types with no case, so the first Store call records
            // the current time in a resource-defined format.
            if (!m_ShowedTutorial)
            {
                m_ShowedTutorial = true;
                JIR.QS.GA(OZ.R(46331), OZ.R(560026), DateTime.Now.ToString(OZ.R(129166)));
            }
        }
        /// <summary>
        /// Mirrors Store for the form types and for V, TI and FI. All other types report false, so
        /// data they wrote is never reported as stored.
        /// </summary>
        public bool IsStored(RegItem RegItemIn)
        {
            switch (RegItemIn.Type)
            {
                case NX.S:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4Def);
                case NX.U:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4ADef);
                case NX.R:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4EDef);
                case NX.A:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4AOASDef);
                case NX.K:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4APDef);
                case NX.T:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4RSPDef);
                case NX.M:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T4RIFDef);
                case NX.O:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T5007Def);
                case NX.N:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T3Def);
                case NX.Q:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T5Def);
                case NX.W:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T5008Def);
                case NX.L:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.T2202Def);
                case NX.Z:
                    return IsFormStored((DataRow)RegItemIn.Value, KJ.RC62Def);

                case NX.V:
                    return IsJCStored((DataRow)RegItemIn.Value);
                case NX.TI:
                    return IsSCStored((DataRow)RegItemIn.Value);
                case NX.FI:
                    return IsBasicTravelStored((DataRow)RegItemIn.Value);

                default:
                    return false;
            }
        }
        /// <summary>
        /// Exceptions, including a row that is not a BY and so casts to null, give false.
        /// </summary>
        private bool IsBasicTravelStored(DataRow AmountsRow)
        {
            bool Ret = false;
            string Tag;
            try
            {
                BY Amounts = AmountsRow as BY;
                // Same language-dependent tag that StoreBasicTravel writes, so a row it added is
                // found here.
                Tag = JIR.O == VFR.E ? OZ.R(560118) : OZ.R(560037);
                if (IsAmountStored(OZ.R(136983), Tag,
                    Amounts.L))
                    Ret = true;
            }
            catch (Exception)
            {
            }
            return Ret;
        }
        /// <summary>
        /// Returns true when a row in the table has this tag and this value. The doubles
        /// are compared with ==, so a rounding difference counts as a mismatch. An exception gives
        /// false.
        /// </summary>
        private bool IsAmountStored(string DbTableName,
            string Tag,
            double Value)
        {
            bool bRet = false;
            try
            {
                DataTable BasicCredit = JIR.QS.WR(DbTableName);

                for (int i = 0; i < BasicCredit.Rows.Count; i++)
                {
                    // Reads the row's index column, then fetches the amount and the tag through
                    // JIR.QS by that index rather than from the row cells.
                    int Index = (int)BasicCredit.Rows[i][OZ.R(95606)];
                    double _Value = JIR.QS.UK(DbTableName, OZ.R(97809), Index);
                    string TagName = JIR.QS.JK(DbTableName, OZ.R(95613), Index);
                    // Both the tag and the amount must match; the scan stops at the first row
                    // where they do.
                    if (Tag == TagName && _Value == Value)
                    {
                        bRet = true;
                        break;
                    }
                    else { continue; }
                }

            }
            catch (Exception){bRet = false;}
            return bRet;
        }
        /// <summary>
        /// Reports true when either positive amount, M or O, is found under the same tag
        /// StoreSCAmounts would have written.
        /// </summary>
        private bool IsSCStored(DataRow AmountsRow)
        {
            bool Ret = false;
            try
            {
                SC Amounts = AmountsRow as SC;
                string Tag = JIR.O == VFR.E ? OZ.R(560178) : OZ.R(560167);
                // K is appended only when it is not null and longer than two characters; a K of
                // length 2 leaves just the language prefix.
                if (!Amounts.E())
                {
                    if (Amounts.K.Length > 2)
                        Tag = Tag + OZ.R(560189) + Amounts.K;
                }
                // A zero or negative amount is skipped, as StoreSCAmounts writes no row for it.
                if(Amounts.M > 0)
                {
                    if (IsAmountStored(OZ.R(498952), Tag,
                    Amounts.M))
                        Ret = true;
                }
                if (Amounts.O > 0)
                {
                    if (IsAmountStored(OZ.R(498973), Tag,
                    Amounts.O))
                        Ret = true;
                }
            }
            catch (Exception)
            {

            }
            return Ret;
        }
        /// <summary>
        /// Rebuilds the tag the same way StoreJCAmounts does and reports true if either positive
        /// amount, W or L, is found under it.
        /// </summary>
        private bool IsJCStored(DataRow AmountsRow)
        {
            bool Ret = false;
            JC Amounts = AmountsRow as JC;
            try
            {
                string Tag = "";
                // Each part counts only when not null and longer than two characters. With M
                // missing and N set, the tag becomes the separator followed by N.
                if (!Amounts.RI())
                {
                    if (Amounts.M.Length > 2)
                        Tag = Amounts.M;
                }
                if (!Amounts.HI())
                {
                    if (Amounts.N.Length > 2)
                        Tag = Tag + OZ.R(560212) + Amounts.N;
                }
                if (Amounts.W > 0)
                {
                    if (IsAmountStored(OZ.R(498952), Tag,
                    Amounts.W))
                        Ret = true;
                }
                if (Amounts.L > 0)
                {
                    if (IsAmountStored(OZ.R(498973), Tag,
                    Amounts.L))
                        Ret = true;
                }
            }
            catch (Exception)
            {

            }
            return Ret;
        }
        /// <summary>
        /// Checks if TaxForm data in DataRow AmountsRow is already stored in corresponding recordset
        /// </summary>
        /// <param name="AmountsRow"> DataRow  to contain single-forms's results</param>
        /// <param name="DataLayout">String[,] describes names of tables, rows and column names</param>
        /// <returns>If the data is already stored in table, returns TRUE, else returns FALSE</returns>
        private bool IsFormStored(DataRow AmountsRow, string[,] DataLayout)
        {
            bool bRet = true;
            try
            {
                string NTag = "";
                //Check the first row(data definition)
                DataTable TableNew = m_TaxHandler.WR(DataLayout[0, 3]);
                foreach (DataRow RowDest in TableNew.Rows)
                {
                    NTag = "";
                    bRet = true;
                    // A destination row matches only when every listed column equals the source
                    // value as text; the first difference moves on to the next row.
                    for (int j = 1; j < DataLayout.GetLength(0); j++)
                    {
                        string strDest = RowDest[DataLayout[j, 3]].ToString();
                        // A marker in column 4 means the source value is compared after ToTaxCode,
                        // the same conversion StoreForm applies when writing.
                        if (DataLayout[j, 4].Equals(OZ.R(129136)))
                        {
                            NTag = ToTaxCode(AmountsRow[DataLayout[j, 3]].ToString());
                        }
                        else
                        {
                            NTag = AmountsRow[DataLayout[j, 3]].ToString();
                        }
                        if (!strDest.Equals(NTag))
                        {
                            bRet = false;
                            break;
                        }
                    }
                    // Stops at the first fully matching row, leaving bRet true.
                    if (bRet)
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception, such as a column the row lacks, reports the form as not stored.
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Store TaxForm data in DataRow AmountsRow to TaxEngine recordset
        /// </summary>
        /// <param name="AmountsRow">
        ///         For example: T4Data AmountsRow
        /// </param>
        /// <param name="DataLayout">
        ///         DataLayout = KJ.T4Def[][]
        /// </param>
        private void StoreForm(DataRow AmountsRow, string[,] DataLayout)
        {
            try
            {
                // Reuses the first row whose data columns are all blank, or adds a new row when
                // none is, so writes fill existing empty rows before the table grows.
                DataRow WorkRow = GetEmptySheetRow(DataLayout[0, 3]);
                for (int j = 1; j < DataLayout.GetLength(0); j++)
                {
                    // Each column has its own try, so a failing column is skipped and the
                    // remaining columns are still written.
                    try
                    {
                        // Layout entries naming this column are never copied.
                        if (DataLayout[j, 3].Equals(OZ.R(129183)))
                        {
                            continue;
                        }
                        // Null source values are skipped, so the target keeps whatever default it
                        // already holds.
                        if (AmountsRow.IsNull(DataLayout[j, 3]))
                            continue;

                        // Values for columns marked in column 4 are stored as the code ToTaxCode
                        // returns, not as the raw text.
                        if (DataLayout[j, 4].Equals(OZ.R(129136)))
                        {
                            WorkRow[DataLayout[j, 3]] = ToTaxCode(AmountsRow[DataLayout[j, 3]].ToString());
                        }
                        else
                        {
                            WorkRow[DataLayout[j, 3]] = AmountsRow[DataLayout[j, 3]];
                        }

                    }
                    catch (Exception){ }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// This is to convert a string to tax code. 
        /// </summary>
        /// <param name="sValue">The string to be converted. </param>
        /// <returns></returns>
        private static string ToTaxCode(string sValue)
        {
            // Some inputs map to a different code when JIR.O equals VFR.S; the rest map the same
            // way either way.
            bool Spanish = JIR.O == VFR.S;
            if (sValue == OZ.R(72190))
                return Spanish ? OZ.R(68497) : OZ.R(68464);
            if (sValue == OZ.R(165199))
                return Spanish ? OZ.R(68743) : OZ.R(68720);
            if (sValue == OZ.R(162329))
                return OZ.R(68985);
            if (sValue == OZ.R(203992))
                return OZ.R(68996);
            if (sValue == OZ.R(165204))
                return Spanish ? OZ.R(68934) : OZ.R(68891);
            if (sValue == OZ.R(203982))
                return Spanish ? OZ.R(68677) : OZ.R(68636);
            if (sValue == OZ.R(203987))
                return OZ.R(68449);
            if (sValue == OZ.R(165189))
                return Spanish ? OZ.R(68801) : OZ.R(68774);
            if (sValue == OZ.R(165194))
                return Spanish ? OZ.R(68589) : OZ.R(68538);
            if (sValue == OZ.R(162324))
                return OZ.R(68849);
            if (sValue == OZ.R(162334))
                return OZ.R(68866);
            if (sValue == OZ.R(37921))
                return OZ.R(68434);
            if (sValue == OZ.R(55759))
                return OZ.R(68836);
            // Input that matches none of the known strings becomes this fallback code.
            return OZ.R(128727);
        }
        /// <summary>
        /// Adds a new Datarow to the sheet and raises its version count
        /// </summary>
        /// <param name="SheetId">
        /// DbTableName
        /// </param>
        /// <returns> </returns>
        private DataRow AddSheetRow(string SheetId)
        {
            DataTable Sheets = m_TaxHandler.WR(SheetId);
            // The counter stored for this sheet is raised by one, and the old value becomes the
            // new row's index. A counter of 2 is stored as 3 and gives a row with index 2; a
            // counter of 0 reuses the table's first row.
            int Version = m_TaxHandler.IK(OZ.R(453641), SheetId);
            m_TaxHandler.GA(OZ.R(453641), SheetId, Version + 1);
            return CreateSheetRow(Sheets, Version);
        }
        /// <summary>
        /// Returns Data Row to be written in
        /// </summary>
        /// <param name="SheetId"> Description  Amounts RecordSet</param>
        /// <returns></returns>
        private DataRow GetEmptySheetRow(string SheetId)
        {
            DataTable Sheets = m_TaxHandler.WR(SheetId);
            DataRow Ret = null; int Index = -1;

            foreach (DataRow SheetRow in Sheets.Rows)
            {
                bool bEmpty = true; 
                // Index keeps the index of the last row scanned, and a new row gets the next
                // number after it. With rows indexed 0, 1 and 2 all filled, the new row gets index
                // 3.
                Index = (int)SheetRow[OZ.R(95606)];

                for (int j = 0; j < Sheets.Columns.Count; j++)
                {

                    // The two bookkeeping columns, which CreateSheetRow always fills, are ignored
                    // when deciding whether a row is empty.
                    if (Sheets.Columns[j].ColumnName.Equals(OZ.R(27098)))
                        continue;
                    if (Sheets.Columns[j].ColumnName.Equals(OZ.R(95606)))
                        continue;
                    if (SheetRow.IsNull(j))
                        continue;
                    string Str = SheetRow[j].ToString();
                    if (Str.Length == 0)
                        continue;
                    // Values equal to either of these two strings count as blank, like null and
                    // empty text.
                    if (Str.Equals(OZ.R(9200)) || Str.Equals(OZ.R(6192)))
                        continue;
                    bEmpty = false;
                    break;
                }
                // The first empty row wins, even if later rows are also empty.
                if (bEmpty)
                {
                    Ret = SheetRow;
                    break;
                }
            }

            if (Ret == null)
                Ret = CreateSheetRow(Sheets, ++Index);
            return Ret;
        }
        /// <summary>
        /// This function accepts a RecordSet (Description-Amounts table) and an interger value which represents the new Sheet version.
        /// 
        /// This function is used to add a new record with default value into RecordSet(DescriptionAmounts Table)
        ///    if this Version >0
        /// OR  it will return the first-row-record ins the DataSet if  this Version ==0. 
        /// </summary>
        /// <param name="AMounts"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        private DataRow CreateSheetRow(DataTable AMounts, int Version)
        {
            // Version 0 does not add a row. It resets the index and the DI column on the existing
            // first row and returns it.
            if (Version == 0)
            {
                AMounts.Rows[0][OZ.R(95606)] = 0;
                AMounts.Rows[0][OZ.R(27098)] = m_TaxHandler.DI;
                return AMounts.Rows[0];
            }
            DataRow NewRow = AMounts.NewRow();
            foreach (DataColumn Col in AMounts.Columns)
            {
                // Columns whose type name matches either of two resource strings start at a
                // numeric zero; other columns keep the table defaults.
                if (Col.DataType.ToString().Equals(OZ.R(112679)))
                {
                    NewRow[Col.ColumnName] = 0.00;
                }
                else
                    if (Col.DataType.ToString().Equals(OZ.R(112706)))
                {
                    NewRow[Col.ColumnName] = 0;
                }
            }
            NewRow[OZ.R(95606)] = Version;
            NewRow[OZ.R(27098)] = m_TaxHandler.DI;
            AMounts.Rows.Add(NewRow);
            return NewRow;
        }

        private void StoreJCAmounts(DataRow RealDataRow)
        {
            // Read before the try, so a failure here reaches the caller; the first row is assumed
            // to be a QDS.
            QDS Schedule7Calc = ((DataTable)m_TaxHandler.OR.UserSchedule7).Rows[0] as QDS;
            JC Amounts = RealDataRow as JC;
            try
            {
                string Tag = "";
                if (!Amounts.RI())
                {
                    if (Amounts.M.Length > 2)
                        Tag = Amounts.M;
                }
                if (!Amounts.HI())
                {
                    if (Amounts.N.Length > 2)
                        Tag = Tag + OZ.R(560212) + Amounts.N;
                }
                // Each positive amount gets its own new row in its table, both rows carrying the
                // same tag.
                if (Amounts.W > 0)
                {
                    DataRow WorkRow = AddSheetRow(OZ.R(498952));
                    WorkRow[OZ.R(95613)] = Tag;
                    WorkRow[OZ.R(97809)] = Amounts.W;
                }
                if (Amounts.L > 0)
                {
                    DataRow WorkRow = AddSheetRow(OZ.R(498973));
                    WorkRow[OZ.R(95613)] = Tag;
                    WorkRow[OZ.R(97809)] = Amounts.L;
                }
                // Adds both amounts, including any that are not positive, to the running total Z,
                // then recomputes how Z splits between the two limits.
                Schedule7Calc.Z+=(Amounts.W + Amounts.L);
                UpdateSchedule7(Schedule7Calc);
            }
            catch (Exception)
            {

            }
        }
        private void StoreSCAmounts(DataRow RealDataRow)
        {
            QDS Schedule7Calc = ((DataTable)m_TaxHandler.OR.UserSchedule7).Rows[0] as QDS;
            JDS NetIncomCalc = ((DataTable)m_TaxHandler.OR.UserNetIncome).Rows[0] as JDS;
            DYS RSP_RCPDCalc = ((DataTable)m_TaxHandler.OR.RC383).Rows[0] as DYS;
            SC Amounts = RealDataRow as SC;
            bool Eng= JIR.O == VFR.E;
            try
            {
                // The tag prefix depends on language, and K is appended under the same rule
                // IsSCStored uses.
                string Tag = Eng ? OZ.R(560178) : OZ.R(560167);
                if(!Amounts.E())
                {
                    if (Amounts.K.Length > 2)
                        Tag = Tag + OZ.R(560189) + Amounts.K;
                }
                if(Amounts.M > 0)
                {
                    DataRow WorkRow = AddSheetRow(OZ.R(498952));
                    WorkRow[OZ.R(95613)] = Tag;
                    WorkRow[OZ.R(97809)] = Amounts.M;
                }
                if (Amounts.O > 0)
                {
                    DataRow WorkRow = AddSheetRow(OZ.R(498973));
                    WorkRow[OZ.R(95613)] = Tag;
                    WorkRow[OZ.R(97809)] = Amounts.O;
                }
                // Besides the Schedule 7 total, this adds W to the net income row and N and Q to
                // the RC383 row. Repeated calls keep adding, so storing one item twice counts it
                // twice.
                Schedule7Calc.Z += (Amounts.M + Amounts.O);
                NetIncomCalc.R += Amounts.W;
                RSP_RCPDCalc.N += Amounts.N;
                RSP_RCPDCalc.Q += Amounts.Q;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes the row's M amount to one value on the handler, replacing any earlier value.
        /// </summary>
        private void StoreUC(DataRow RealDataRow)
        {
            UC Amounts = RealDataRow as UC;
            m_TaxHandler.GA(OZ.R(45395), OZ.R(560241), Amounts.M);
        }
        /// <summary>
        /// A positive C, when not null, replaces JI outright. A positive V, when not null, replaces
        /// R, and only the change from the old R is added to Z.
        /// </summary>
        private void StoreDuesAmounts(DataRow RealDataRow)
        {
            QDS Schedule7Calc = ((DataTable)m_TaxHandler.OR.UserSchedule7).Rows[0] as QDS;
            BY AmountsRealData = RealDataRow as BY;

            // The old R is read before it is overwritten. With R at 100 and V at 150, Z grows by
            // 50 and R becomes 150, so storing the same V again adds nothing.
            double PastPaidAmount = Schedule7Calc.R;
            if (!AmountsRealData.SS())
            {
                if (AmountsRealData.C > 0)
                    Schedule7Calc.JI = AmountsRealData.C;
            }
            if (!AmountsRealData.AS())
            {
                if (AmountsRealData.V > 0)
                {
                    double addedAmount = AmountsRealData.V - PastPaidAmount;
                    Schedule7Calc.R = AmountsRealData.V;
                    Schedule7Calc.Z += addedAmount;
                }
            }
        }

        /// <summary>
        /// Sets W to the smaller of Z and OI, then L to the smaller of what remains and NI.
        /// </summary>
        private void UpdateSchedule7(QDS Sched7Amounts)
        {
            if (Sched7Amounts.Z >= (double)0)
            {
                // With Z 500, OI 300 and NI 150, W becomes 300, the remainder is 200 and L becomes
                // 150. A negative Z leaves W unchanged.
                Sched7Amounts.W = Sched7Amounts.Z > Sched7Amounts.OI ? Sched7Amounts.OI : Sched7Amounts.Z;
            }
            // Uses the current W, which is the old value when Z was negative.
            double StandardPart = Sched7Amounts.Z - Sched7Amounts.W;
            if (StandardPart >= (double)0)
            {
                Sched7Amounts.L = StandardPart > Sched7Amounts.NI ? Sched7Amounts.NI : StandardPart;
            }
        }


        /// <summary>
        /// Replaces the OI cap with A and recomputes the split, so W is capped anew without waiting
        /// for the next amount.
        /// </summary>
        private void StoreFirstLimit(DataRow RealDataRow)
        {
            QDS Schedule7Calc = ((DataTable)m_TaxHandler.OR.UserSchedule7).Rows[0] as QDS;
            BY AmountsRealData = RealDataRow as BY;
            Schedule7Calc.OI = AmountsRealData.A;
            UpdateSchedule7(Schedule7Calc);
        }

        /// <summary>
        /// Replaces the NI cap with O and recomputes the split in the same way.
        /// </summary>
        private void StoreSecondLimit(DataRow RealDataRow)
        {
            QDS Schedule7Calc = ((DataTable)m_TaxHandler.OR.UserSchedule7).Rows[0] as QDS;
            BY AmountsRealData = RealDataRow as BY;
            Schedule7Calc.NI = AmountsRealData.O;
            UpdateSchedule7(Schedule7Calc);
        }
        /// <summary>
        /// Always appends a new row, even when an equal one exists, so callers check IsStored first
        /// to avoid duplicates.
        /// </summary>
        private void StoreBasicTravel(DataRow RealDataRow)
        {
            bool Eng = JIR.O == VFR.E;
            BY AmountsRealData = RealDataRow as BY;
            DataRow WorkRow = AddSheetRow(OZ.R(136983));
            WorkRow[OZ.R(95613)] = Eng ? OZ.R(560118) : OZ.R(560037);
            WorkRow[OZ.R(97809)] = AmountsRealData.L;
        }

        private void StoreBalances(DataRowCollection NumericAmountsList)
        {

            foreach (DataRow Row_Number in NumericAmountsList)
            {
                UV Row = Row_Number as UV;
                string Flag = Row.K;
                // A null T or M counts as 0, so it is never written.
                double BalanceAmount = !Row.D() ? Row.T : 0;
                double PaidedAmounts = !Row.P() ? Row.M : 0;
                // Only rows whose K equals the text form of this literal are used, and later
                // matching rows overwrite values written by earlier ones.
                if (Flag.Equals(System.Convert.ToString(2019)))
                {
                    if (BalanceAmount > 0)
                        m_TaxHandler.GA(OZ.R(45850), OZ.R(231382), BalanceAmount);
                    if (PaidedAmounts > 0)
                        m_TaxHandler.GA(OZ.R(46037), OZ.R(231382), PaidedAmounts);
                }
            }
        }
        private void SkipRow(DataRow RealDataRow)
        {
        }
        private void SkipRowsFirst(DataRowCollection AmountsCollection)
        {
        }
        private void SkipRowsSecond(DataRowCollection AmountsCollection)
        {
        }
        private void SkipRowsThird(DataRowCollection AmountsCollection)
        {
        }
        private void SkipRowsFourth(DataRowCollection AmountsCollection)
        {
        }
        #endregion
    }
}
