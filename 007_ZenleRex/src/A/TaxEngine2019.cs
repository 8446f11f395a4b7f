/*
 * Builds the lines of an XML filing while copying each value into in-memory filing tables, saves
 * those tables as a numbered history snapshot, and converts objects to and from XML. OHX loads the
 * id counters UP and RP and the tab table OP, and creates an empty value table BP. The line
 * builders pass values to RecordFilingValue, which adds rows to OP and BP and advances the
 * counters. AE writes the BP rows to the database and stores the advanced counters, and GE deletes
 * stored rows and sets the counters back to zero. XBH handles runtime assembly and resource
 * resolve events by loading an assembly from an embedded resource.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;
using System.IO;

using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;


using System.Data;
using System.Data.SqlTypes;

using ZenleRex;
using ZenleRex.TaxEngine2019;


namespace A
{
    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// Records a modification timestamp in FedRetStatus, but only when a creation date is
        /// present and the nine stored fields of the status row do not all pass VMX against the
        /// current values.
        /// </summary>
        public void MHX()
        {
            // Rows[0] throws on an empty FedRetStatus table, and this method does not catch it.
            ZenleRex.TaxEngine2019.TaxDataRep.OJO fRow = (ZenleRex.TaxEngine2019.TaxDataRep.OJO)(A.XM.FedRetStatus.Rows[0]);

            // The key used to read the creation date depends on whether BMH.WX equals DMH.Y.
            string strCreationDate = BMH.RP.GO(KBH.Z(927), KBH.Z(6308));
            if (BMH.WX == DMH.Y)
            {
                strCreationDate = BMH.RP.GO(KBH.Z(3860), KBH.Z(6308));
            }

            // A date shorter than four characters counts as absent, so the method stops without
            // changing anything.
            if (strCreationDate.Length < 4)
                return;

            bool isBlank = false;

            // If every one of the nine fields passes VMX against 0.0, isBlank keeps its false
            // value and no timestamp is written.
            if (!VMX(fRow.Z, 0.0) || !VMX(fRow.M, 0.0) || !VMX(fRow.O, 0.0) || !VMX(fRow.B, 0.0) ||
                 !VMX(fRow.U, 0.0) || !VMX(fRow.S, 0.0) || !VMX(fRow.R, 0.0) || !VMX(fRow.Q, 0.0) ||
                 !VMX(fRow.W, 0.0))
            {
                // When at least one field is non-zero, a timestamp is written only if some field
                // fails its VMX check against the matching current value.
                if (VMX(fRow.Z, XX.UP) && VMX(fRow.M, T.FX) && VMX(fRow.O, N.PP) && VMX(fRow.B, C.UM)
                    && VMX(fRow.U, WE) && VMX(fRow.S, E.R) && VMX(fRow.R, E.Q) && VMX(fRow.Q, E.AX)
                    && VMX(fRow.W, E.YX))
                {
                    isBlank = false;
                }
                else
                    isBlank = true;
            }

            if (isBlank)
            {
                ZHX();

                DateTime dt = DateTime.Now;
                // The timestamp is the short date, a separator and the time in the KBH.Z(9186)
                // format, all taken from one DateTime.Now reading so date and time agree.
                string modDate = dt.ToShortDateString() + KBH.Z(224) + (dt.ToString(KBH.Z(9186)));

                A.NM(A.XM.FedRetStatus, KBH.Z(9552), modDate);
            }
        }

        /// <summary>
        /// Deletes the stored rows keyed by A.YX, sets the four sequence counters to zero and
        /// clears the FedRetStatus timestamp, then calls A.AZ.
        /// </summary>
        public void GE()
        {
            try
            {
                // One command object is reused for three statements. Each statement has its own
                // try block, so a failed delete does not stop the remaining ones.
                IDbCommand s = PHX.CreateCommand();

                try
                {
                    s.CommandText = KBH.Z(9567) + A.YX.ToString();
                    int count = s.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                try
                {
                    s.CommandText = KBH.Z(9644) + A.YX.ToString();
                    s.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                try
                {
                    s.CommandText = KBH.Z(9717) + A.YX.ToString();
                    int count = s.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }

                // The counters are reset even if the deletes failed. The outer catch also swallows
                // any failure in these calls or in A.AZ.
                A.NM(A.XM.SequenceNumb, KBH.Z(9792), 0);
                A.NM(A.XM.SequenceNumb, KBH.Z(9809), 0);
                A.NM(A.XM.SequenceNumb, KBH.Z(9832), 0);
                A.NM(A.XM.SequenceNumb, KBH.Z(9390), 0);
                A.NM(A.XM.FedRetStatus, KBH.Z(9552), "");

                A.AZ();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves a new history snapshot. It writes the label and date under the next history id,
        /// adds tab rows created since OHX, inserts every BP value row, and stores the advanced
        /// counters so the next OHX continues from them.
        /// </summary>
        public void AE(string creationDate, string label)
        {
            try
            {
                IDbConnection s = PHX;

                // The new history id is one more than the id last stored in HP. Example: HP.Z = 4
                // gives snapshot 5.
                int newHID = HP.Z + 1;

                ZHX();

                // The label and creation date are written under the new id before any value rows
                // are inserted.
                A.NM(A.XM.History, KBH.Z(9855), newHID, label);
                A.NM(A.XM.History, KBH.Z(6308), newHID, creationDate);

                A.JX.XX(A.XM.HistoryValues);

                // OP also holds tabs loaded from HistoryTabs. Only rows with an id at or above
                // HP.M, the value UP had when OHX ran, are the ones RecordFilingValue created, so
                // existing tabs are not written again.
                foreach (ZenleRex.TaxEngine2019.TaxDataRep.UJO dr in OP.Rows)
                {
                    if (dr.Z >= HP.M)
                    {
                        A.NM(A.XM.HistoryTabs, KBH.Z(9872), dr.Z, dr.M);
                        A.NM(A.XM.HistoryTabs, KBH.Z(9879), dr.Z, dr.O);
                    }
                }

                string s_sql = KBH.Z(9890);
                IDbCommand dbc = s.CreateCommand();
                dbc.CommandText = s_sql;

                // The command is prepared once with six parameters. The A.YX and newHID parameters
                // stay fixed, and the other four are set again for each value row.
                IDbDataParameter parame = dbc.CreateParameter();
                parame.DbType = DbType.Int32;
                parame.ParameterName = KBH.Z(7441);
                parame.Size = 0;
                parame.Value = A.YX;
                int count = dbc.Parameters.Add(parame);

                IDbDataParameter param1 = dbc.CreateParameter();
                param1.DbType = DbType.Int32;
                param1.ParameterName = KBH.Z(5572);
                param1.Size = 0;
                count = dbc.Parameters.Add(param1);

                IDbDataParameter param5 = dbc.CreateParameter();
                param5.DbType = DbType.Int32;
                param5.ParameterName = KBH.Z(10058);
                param5.Size = 0;
                param5.Value = newHID;
                count = dbc.Parameters.Add(param5);

                IDbDataParameter param7 = dbc.CreateParameter();
                param7.DbType = DbType.Int32;
                param7.ParameterName = KBH.Z(10067);
                param7.Size = 0;
                count = dbc.Parameters.Add(param7);

                IDbDataParameter param8 = dbc.CreateParameter();
                param8.DbType = DbType.Int32;
                param8.ParameterName = KBH.Z(10074);
                param8.Size = 0;
                count = dbc.Parameters.Add(param8);

                IDbDataParameter param9 = dbc.CreateParameter();
                param9.DbType = DbType.Double;
                param9.ParameterName = KBH.Z(10079);
                param9.Size = 0;
                count = dbc.Parameters.Add(param9);

                // Each BP row fills the row id, tab id, field code and amount parameters, in that
                // order, before the insert runs.
                foreach (ZenleRex.TaxEngine2019.TaxDataRep.SJO dr in BP.Rows)
                {
                    param1.Value = dr.Z;
                    param7.Value = dr.O;
                    param8.Value = dr.B;
                    param9.Value = dr.U;

                    // A failed insert skips only that row. The loop continues and the counters are
                    // still saved afterward.
                    try
                    {
                        count = dbc.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        string s1 = e.Message;
                    }
                }

                // Stores the new history id together with the current UP and RP, so the ids handed
                // out during this session are not reused.
                A.NM(A.XM.SequenceNumb, KBH.Z(9792), newHID);
                A.NM(A.XM.SequenceNumb, KBH.Z(9809), UP);
                A.NM(A.XM.SequenceNumb, KBH.Z(9832), RP);

                A.AZ();

            }
            catch (Exception e)
            {
                string s = e.Message;
                throw;
            }
        }

        /// <summary>
        /// Clears the last-tab cache that RecordFilingValue uses. An empty FP never matches,
        /// because RecordFilingValue returns early on an empty tab name.
        /// </summary>
        public void YE()
        {
            FP = "";
            QP = -1;
            WP = -1;
        }

        /// <summary>
        /// Must run before any line builder. It sets HP, UP, RP, OP and BP, which RecordFilingValue
        /// and AE read.
        /// </summary>
        protected void OHX()
        {
            try
            {
                IDbConnection s = PHX;

                // If SequenceNumb has no rows, this throws and the catch leaves HP, UP, RP, OP and
                // BP unchanged from before.
                HP = (ZenleRex.TaxEngine2019.TaxDataRep.RDO)(A.XM.SequenceNumb.Rows[0]);

                UP = HP.M;
                RP = HP.O;
                OP = new ZenleRex.TaxEngine2019.TaxDataRep.FilingsTabDataTable();
                BP = new ZenleRex.TaxEngine2019.TaxDataRep.FilingsValuesDataTable();

                // Copies HistoryTabs rows into OP, skipping rows where L() returns true and rows
                // with an empty tab name.
                foreach (ZenleRex.TaxEngine2019.TaxDataRep.EJO dr1 in A.XM.HistoryTabs.Rows)
                {
                    ZenleRex.TaxEngine2019.TaxDataRep.UJO kDr = OP.S();

                    if (!dr1.L())
                    {
                        if (dr1.O.Length > 0)
                        {
                            kDr.Z = dr1.Z;
                            kDr.M = dr1.M;
                            kDr.O = dr1.O;
                            OP.Rows.Add(kDr);
                        }
                    }
                }

                OP.AcceptChanges();

                // A zero HP.Z skips the database read, so FilingsValues keeps whatever it already
                // held.
                if (HP.Z != 0)
                {
                    string s_sql = KBH.Z(10084) + Convert.ToString(A.YX);

                    IDbCommand dbc = s.CreateCommand();
                    dbc.CommandText = s_sql;
                    IDataReader idr = dbc.ExecuteReader();

                    try
                    {
                        A.XM.FilingsValues.Rows.Clear();

                        // Columns are read by position 0 to 4 into Z, M, O, B and U. A NULL in any
                        // column throws, which leaves FilingsValues partly filled.
                        while (idr.Read())
                        {
                            ZenleRex.TaxEngine2019.TaxDataRep.SJO sDr = A.XM.FilingsValues.S();

                            sDr.Z = idr.GetInt32(0);
                            sDr.M = idr.GetInt32(1);
                            sDr.O = idr.GetInt32(2);
                            sDr.B = idr.GetInt32(3);
                            sDr.U = idr.GetDouble(4);

                            A.XM.FilingsValues.Rows.Add(sDr);
                        }
                    }
                    finally
                    {
                        idr.Close();
                        dbc.Dispose();
                    }

                    A.XM.FilingsValues.AcceptChanges();
                }

            }
            catch (Exception e)
            {
                // Every failure in this method is swallowed.
                string s = e.Message;
            }
        }

        /// <summary>
        /// Adds one value row to BP, and adds a tab row to OP the first time a tab name and index
        /// pair is seen. Ids come from RP and UP.
        /// </summary>
        private void RecordFilingValue(string fieldCode, double fieldValue, string tabName, long tabIndex)
        {
            try
            {
                // A value with no tab name is not recorded, but the caller still gets its line.
                if (string.IsNullOrEmpty(tabName))
                    return;

                int kValue = 0;

                // Field codes that are not integers are skipped silently, because the code is
                // stored as an int.
                if (!int.TryParse(fieldCode, out kValue))
                    return;

                int tabId = -1;

                // A cache hit needs both the same name and the same index as the previous call.
                // Consecutive values on one tab then skip the scan of OP.
                if (FP.Equals(tabName))
                {
                    if (QP == tabIndex)
                        tabId = WP;
                }

                // OP is searched in row order, and the first row matching both name and index
                // wins.
                if (tabId == -1)
                {
                    foreach (ZenleRex.TaxEngine2019.TaxDataRep.UJO dr in OP.Rows)
                    {
                        if (dr.O.Equals(tabName))
                        {
                            if (dr.M == tabIndex)
                            {
                                tabId = dr.Z;
                                break;
                            }
                        }
                    }

                    // Creates a new tab row. Post-increment gives it the current UP. Example: with
                    // UP = 10 and RP = 200, a new tab gets id 10 and UP becomes 11, and its value
                    // row gets id 200 and RP becomes 201.
                    if (tabId == -1)
                    {
                        ZenleRex.TaxEngine2019.TaxDataRep.UJO dr = OP.S();

                        dr.M = (int)tabIndex;
                        // tabIndex is cast from long to int when stored.
                        dr.Z = UP++;

                        dr.O = tabName;
                        OP.Rows.Add(dr);
                        OP.AcceptChanges();

                        tabId = dr.Z;
                    }
                }

                ZenleRex.TaxEngine2019.TaxDataRep.SJO drfv = BP.S();

                drfv.Z = RP++;
                drfv.O = tabId;
                drfv.B = kValue;
                drfv.U = fieldValue;

                BP.Rows.Add(drfv);

                BP.AcceptChanges();

                // The cache is updated only after a row was added. Any exception is swallowed and
                // leaves the cache as it was.
                WP = tabId;
                FP = tabName;
                QP = tabIndex;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a line from an integer without recording it.
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType HHX(string fieldCode, int fieldValue)
        {
            ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType grl = new ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType();

            grl.FieldCode = fieldCode;
            grl.FieldValue = Convert.ToString(fieldValue);

            return grl;
        }

        #region Generic Return Line Methods
        /// <summary>
        /// Records the full double value, but the line holds the value cast to int, which truncates
        /// toward zero. Example: 12.99 gives "12" and -3.7 gives "-3".
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType UHX(string fieldCode, double fieldValue, string tabName, long tabIndex)
        {
            RecordFilingValue(fieldCode, fieldValue, tabName, tabIndex);

            return HHX(fieldCode, (int)fieldValue);
        }

        /// <summary>
        /// Ignores tabName and tabIndex and records nothing, unlike the double overload.
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType SHX(string fieldCode, int fieldValue, string tabName, long tabIndex)
        {
            ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType grl = new ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType();

            grl.FieldCode = fieldCode;
            grl.FieldValue = Convert.ToString(fieldValue);

            return grl;
        }

        /// <summary>
        /// Records one hundredth of the value while the line keeps the unscaled amount. Example:
        /// 12345 is recorded as 123.45, and the line holds "12345".
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType RHX(string fieldCode, double fieldValue, string tabName, long tabIndex)
        {
            RecordFilingValue(fieldCode, fieldValue / 100, tabName, tabIndex);

            return CreateRoundedLine(fieldCode, fieldValue);
        }

        /// <summary>
        /// A value of exactly 1.0 is left out of the filing tables but still produces a line.
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType FHX(string fieldCode, double fieldValue, string tabName, long tabIndex)
        {
            if (fieldValue != 1.0)
                RecordFilingValue(fieldCode, fieldValue, tabName, tabIndex);

            return CreateRoundedLine(fieldCode, fieldValue);
        }

        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType SHX(string fieldCode, double fieldValue, string tabName, long tabIndex)
        {
            RecordFilingValue(fieldCode, fieldValue, tabName, tabIndex);

            return CreateRoundedLine(fieldCode, fieldValue);
        }

        /// <summary>
        /// Rounds to two decimals, then truncates to int. Example: 4.996 rounds to 5.0 and gives
        /// "5", while 4.7 gives "4".
        /// </summary>
        private ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType CreateRoundedLine(string fieldCode, double fieldValue)
        {
            ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType grl = new ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType();

            grl.FieldCode = fieldCode;
            // Math.Round with two digits uses its default midpoint-to-even rule before the cast.
            grl.FieldValue = Convert.ToString((int)System.Math.Round(fieldValue, 2));

            return grl;
        }

        /// <summary>
        /// Strips two separator strings from a number and keeps the stripped text as the line
        /// value, so leading zeros survive. Text that cannot be parsed as a long throws an
        /// exception naming the field code and the original number.
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType SHX(string fieldCode, string number)
        {
            ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType grl = new ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType();

            long numValue;
            // A null number throws here, before any check.
            string fixedBN = number.Replace(KBH.Z(327), "");

            fixedBN = fixedBN.Replace(KBH.Z(224), "");

            // long.TryParse accepts a leading sign and surrounding whitespace, so those can pass
            // through into the line value.
            if (long.TryParse(fixedBN, out numValue)) {
                grl.FieldCode = fieldCode;
                grl.FieldValue = fixedBN;
            }
            else {
                throw new Exception(KBH.Z(10207) + fieldCode + KBH.Z(10252) + number);
            }

            return grl;
        }
        #endregion

        /// <summary>
        /// Maps an upper-cased province string to one of 13 AddressProvinceCode members by exact
        /// string comparison.
        /// </summary>
        protected ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode QHX(string province)
        {
            string strK = province.ToUpperInvariant();
            if (strK == KBH.Z(7431))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.AB;
            if (strK == KBH.Z(922))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.BC;
            if (strK == KBH.Z(692))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.MB;
            if (strK == KBH.Z(5287))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.NB;
            if (strK == KBH.Z(984))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.NL;
            if (strK == KBH.Z(6715))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.NS;
            if (strK == KBH.Z(989))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.NT;
            if (strK == KBH.Z(7436))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.NU;
            if (strK == KBH.Z(5292))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.ON;
            if (strK == KBH.Z(5282))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.PE;
            if (strK == KBH.Z(1256))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.QC;
            if (strK == KBH.Z(5170))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.SK;
            if (strK == KBH.Z(917))
                return ZenleRex.TaxEngine2019.CRAXML.AddressProvinceCode.YT;
            // Any unmatched value throws, so callers must pass a recognised code.
            throw new Exception(KBH.Z(10277));
        }

        /// <summary>
        /// Maps the same 13 strings to codeProvince. Unlike QHX, it never throws for an unmatched
        /// value.
        /// </summary>
        protected ZenleRex.TaxEngine2019.MRQXML.codeProvince WHX(string province)
        {
            string strK = province.ToUpperInvariant();

            if (strK == KBH.Z(5292))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.ON;
            if (strK == KBH.Z(1256))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.QC;
            if (strK == KBH.Z(7431))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.AB;
            if (strK == KBH.Z(922))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.BC;
            if (strK == KBH.Z(692))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.MB;
            if (strK == KBH.Z(5287))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.NB;
            if (strK == KBH.Z(984))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.NL;
            if (strK == KBH.Z(6715))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.NS;
            if (strK == KBH.Z(989))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.NT;
            if (strK == KBH.Z(7436))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.NU;
            if (strK == KBH.Z(5282))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.PE;
            if (strK == KBH.Z(5170))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.SK;
            if (strK == KBH.Z(917))
                return ZenleRex.TaxEngine2019.MRQXML.codeProvince.YT;
            // Unmatched input falls back to QC, the same result as an explicit QC match.
            return ZenleRex.TaxEngine2019.MRQXML.codeProvince.QC;
        }

        /// <summary>
        /// Turns a name into a key. Two names are mapped directly, then entries of QOH.C in
        /// "key:text" form are searched.
        /// </summary>
        protected string IHX(string name)
        {
            string kk = name.ToUpper();

            if ((kk.Equals(KBH.Z(10368))) || (kk.Equals(KBH.Z(1806))))
                return KBH.Z(1806);
            if (kk.Equals(KBH.Z(10381)))
                return KBH.Z(10392);

            // Entries that do not split into exactly two parts on ':' are skipped.
            char[] charArray = new char[] { ':' };
            foreach (string s in QOH.C)
            {
                string[] tokens = s.Split(charArray);

                if (tokens.Length == 2)
                {
                    // Uses a substring match, so a short name can match a longer entry. Example:
                    // name "bc" matches an entry whose text is "ABCD". An empty name that gets
                    // this far matches the first two-part entry.
                    if (tokens[1].Trim().ToUpper().Contains(kk))
                        return tokens[0];
                }
            }

            // With no match, the original name is returned without the upper-casing.
            return name;
        }

        /// <summary>
        /// Inserts a separator after the sixth character first and then after the fourth, so both
        /// positions refer to the original text. Example: "12345678" becomes "1234", sep, "56",
        /// sep, "78". Text shorter than six characters throws.
        /// </summary>
        protected string GHX(string text)
        {
            StringBuilder sX = new StringBuilder(text);

            sX.Insert(6, KBH.Z(327));
            sX.Insert(4, KBH.Z(327));

            return sX.ToString();
        }

        /// <summary>
        /// Same body as GHX, including the ordering of the two inserts and the six-character
        /// minimum.
        /// </summary>
        protected string LHX(string text)
        {
            StringBuilder sX = new StringBuilder(text);

            sX.Insert(6, KBH.Z(327));
            sX.Insert(4, KBH.Z(327));

            return sX.ToString();
        }

        /// <summary>
        /// Adds a prefix when the name begins with a numeric character, because XML element names
        /// cannot start with a digit. An empty string throws in Char.IsNumber.
        /// </summary>
        protected string AHX(object name)
        {
            string s = (string)name;

            if (Char.IsNumber(s, 0))
            {
                s = KBH.Z(10399) + s;
            }

            return s;
        }

        /// <summary>
        /// Sets the text of a direct child of the root element, creating and appending the child
        /// when it is missing.
        /// </summary>
        protected void YHX(XmlDocument document, string elementName, string value)
        {
            XmlElement docElement = document.DocumentElement;

            // The lookup path uses the same AHX-adjusted name as CreateElement, so a second call
            // finds the element the first call created.
            XmlNode node1 = docElement.SelectSingleNode(KBH.Z(10404) + docElement.Name + KBH.Z(10404) + AHX(elementName));

            if (node1 != null)
                node1.InnerText = value;
            else
            {
                XmlNode newElem = document.CreateElement(AHX(elementName));
                newElem.InnerText = value;
                XmlNode parentNode = docElement.AppendChild(newElem);
            }
        }

        /// <summary>
        /// Changes one element through a round trip: serialize, edit the XML, deserialize. It
        /// returns a new object of the same runtime type and does not change the passed object.
        /// </summary>
        protected object YHX(object data, string elementName, double value)
        {
            // If NHX returns null after a serialization failure, JHX throws when it encodes the
            // null string.
            XmlDocument kDoc = JHX(NHX(data));
            YHX(kDoc, elementName, string.Format(KBH.Z(3209), value));

            XmlSerializer Serializer = new XmlSerializer(data.GetType());
            
            return VHX(kDoc, Serializer);
        }

        /// <summary>
        /// Deserializes UTF-8 bytes of the string. The KOH writer is only created and disposed, and
        /// the serializer reads the stream directly.
        /// </summary>
        protected object VHX(string xml, XmlSerializer serializer)
        {
            MemoryStream ms = new MemoryStream(this.THX(xml));
            KOH sw = new KOH(ms, System.Text.Encoding.UTF8);

            try
            {
                ms.Position = 0;

                object result = serializer.Deserialize(ms);	
                
                return result;
            }
            finally
            {
                if (sw != null)
                {
                    ((IDisposable)sw).Dispose();
                }
            }
        }

        /// <summary>
        /// Parses a string into an XmlDocument from its UTF-8 bytes.
        /// </summary>
        protected static XmlDocument JHX(string xml)
        {
            MemoryStream mms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));
            mms.Flush();
            mms.Position = 0;

            XmlDocument document = new XmlDocument();
            // With a null resolver, external resources referenced by the XML are not resolved
            // during Load.
            document.XmlResolver = null;
            document.Load(mms);

            return document;
        }

        /// <summary>
        /// Saves the document to memory and deserializes it with the given serializer. Exceptions
        /// are rethrown unchanged.
        /// </summary>
        protected object VHX(XmlDocument document, XmlSerializer serializer)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                document.Save(ms);
                // Save leaves the position at the end of the stream. Rewinding it lets Deserialize
                // read from the first byte.
                ms.Position = 0;
                KOH sw = new KOH(ms, System.Text.Encoding.UTF8);

                try
                {
                    object result = serializer.Deserialize(ms);									   
                    return result;
                }
                finally
                {
                    if (sw != null)
                    {
                        ((IDisposable)sw).Dispose();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Serializes with UTF-8 as the default encoding.
        /// </summary>
        public string NHX(object data)
        {
            return NHX(data, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Serializes an object to XML text with one namespace prefix. Any failure returns null
        /// instead of throwing.
        /// </summary>
        public string NHX(object data, Encoding encoding)
        {
            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(KBH.Z(10407), KBH.Z(10414));

                MemoryStream ms = new MemoryStream();

                XmlSerializer Serializer = new XmlSerializer(data.GetType());

                KOH sw = new KOH(ms, encoding);
                // Indented formatting with zero indentation puts each element on its own line with
                // no leading spaces.
                sw.Formatting = Formatting.Indented;
                sw.Indentation = 0;

                Serializer.Serialize(sw, data, ns);

                ms = (MemoryStream)sw.BaseStream;

                // The bytes are always decoded as UTF-8, whatever encoding the writer used, and
                // then one fixed substring is replaced.
                return EHX(ms.ToArray()).Replace(KBH.Z(10473), KBH.Z(10556));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Always false, so DHX never adds the optional namespace.
        /// </summary>
        private static bool UseExtraNamespace { get { return false; } }

        /// <summary>
        /// Serializes a filing object with a fixed set of namespace prefixes and eight-space
        /// indentation. Unlike NHX, it rethrows failures.
        /// </summary>
        public static string DHX(object data, Encoding encoding)
        {
            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                ns.Add(KBH.Z(10912), KBH.Z(10919));
                ns.Add(KBH.Z(2047), KBH.Z(2056));

                if (UseExtraNamespace) 
                {
                    ns.Add(KBH.Z(11010), KBH.Z(11019));
                }

                // The namespace prefixes and the final text replacement both depend on whether
                // BMH.WX equals DMH.Y.
                if (BMH.WX == DMH.Y)
                {
                    ns.Add(KBH.Z(11102), KBH.Z(11107));
                    ns.Add(KBH.Z(11196), KBH.Z(11207));
                }
                else
                {
                    ns.Add(KBH.Z(11302), KBH.Z(11309));
                }

                ns.Add(KBH.Z(11408), KBH.Z(11413));
                ns.Add(KBH.Z(11502), KBH.Z(11507));
                ns.Add(KBH.Z(11596), KBH.Z(11605));
                ns.Add(KBH.Z(2423), KBH.Z(2430));
                ns.Add(KBH.Z(1955), KBH.Z(1964));

                string returnData = null;

                MemoryStream ms = new MemoryStream();

                XmlSerializer Serializer = new XmlSerializer(data.GetType());

                KOH sw = new KOH(ms, encoding);
                sw.Formatting = Formatting.Indented;
                sw.Indentation = 8;

                Serializer.Serialize(sw, data, ns);

                ms = (MemoryStream)sw.BaseStream;
                // Decodes with the same encoding used for writing and strips a leading
                // byte-order-mark character from the text.
                returnData = encoding.GetString(ms.ToArray()).TrimStart('\uFEFF');

                if (BMH.WX == DMH.Y)
                {
                    returnData = returnData.Replace(KBH.Z(11704), KBH.Z(11741));
                }
                else
                {
                    returnData = returnData.Replace(KBH.Z(11937), KBH.Z(11974));
                }

                return returnData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected string EHX(byte[] bytes)
        {
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        protected byte[] THX(string text)
        {
            UTF8Encoding u = new UTF8Encoding();
            return u.GetBytes(text);
        }
    }


    /// <summary>
    /// On first use, hooks the assembly and resource resolve events and loads a companion assembly
    /// through those hooks.
    /// </summary>
    internal class XBH
    {
        /// <summary>
        /// The handlers are registered before Assembly.Load. The load can then be satisfied by
        /// OnResolveAssembly, which runs while resourceAssembly is still unassigned.
        /// </summary>
        static XBH()
        {
            // register an event that will be called when the runtime
            // cannot find the assembly containing the resources.
            AppDomain.CurrentDomain.ResourceResolve += OnResolveResource;
            AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;

            Assembly uc1 = Assembly.GetExecutingAssembly();
            string s1 = FullNameReplacement(uc1);
            // Loads the assembly by the name built in FullNameReplacement.
            resourceAssembly = Assembly.Load(s1);
        }

        /// <summary>
        /// Calling this empty method forces the static constructor to run, which installs the
        /// handlers.
        /// </summary>
        internal static void P() 
        {
        }

        /// <summary>
        /// Returns the assembly built from the manifest resource whose name matches the requested
        /// name's prefix. It returns null for other requests so normal resolution continues.
        /// </summary>
        private static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            Assembly the_uc1 = Assembly.GetExecutingAssembly();
            string s1 = FullNameReplacement(the_uc1);
            // Matches any requested name that begins with the simple name plus "&&", whatever
            // follows.
            if (args.Name.StartsWith(s1))
            {
                Stream s = the_uc1.GetManifestResourceStream(s1);
                // The resource stream and the value 97 are passed to TOH.Q, and the returned bytes
                // are loaded as the assembly.
                Byte[] b = TOH.Q((Int64) 97, s);
                return Assembly.Load(b);
            }

            return null;
        }

        /// <summary>
        /// Keeps the text before the first comma of the full name and appends "&amp;&amp;".
        /// Example: "Foo, Version=…" becomes "Foo&amp;&amp;".
        /// </summary>
        private static string FullNameReplacement(Assembly uc1)
        {
            string s1 = uc1.FullName;
            int n = s1.IndexOf(',');
            if (n >= 0)
                s1 = s1.Substring(0, n);
            return s1 + "&&";
        }

        /// <summary>
        /// Returns the companion assembly for a resource request only if that assembly has a
        /// manifest resource with exactly the requested name.
        /// </summary>
        private static Assembly OnResolveResource(object sender, ResolveEventArgs args)
        {
            if (XBH.resourceAssembly != null)
            {
                foreach (string rn in XBH.resourceAssembly.GetManifestResourceNames())
                {
                    if (rn == args.Name)
                    {
                        return XBH.resourceAssembly;
                    }
                }
                return null;
            }
            // Reached only when resourceAssembly is null, so the result is null.
            return XBH.resourceAssembly;
        }

        /// <summary>
        /// Assigned once in the static constructor and read by OnResolveResource.
        /// </summary>
        private static readonly Assembly resourceAssembly;
    }

}
