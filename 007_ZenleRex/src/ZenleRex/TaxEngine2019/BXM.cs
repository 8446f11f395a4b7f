/*
 * Builds fixed-layout text records for a tax return from the data rows held by EngineObj.XM. BXM
 * is an abstract base that subclasses derive from. Its constructor binds many row fields to row
 * UserNumber (0) of their tables. GetHeaderLine reads those rows and global settings on BMH to
 * assemble one header record. GetAttachmentLine picks the first or second qualifying attachment
 * source and wraps its record in the same shape. Both public builders end by putting a four-digit
 * length prefix in front, which counts the prefix itself. On any exception both set EngineObj.QM
 * to false and rethrow.
 */
using System;
using System.Data;

using ZenleRex.TaxEngine2019;

namespace A
{
    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// Engine passed to the constructor; it supplies the XM tables, FB schedule lookups and OM
        /// tables, and receives the QM flag on failure.
        /// </summary>
        protected VMH EngineObj;
        /// <summary>
        /// Index of the row read from every table; the constructor resets it to 0, so all bound
        /// rows are the first row of their tables.
        /// </summary>
        protected int UserNumber = 0;

        /// <summary>
        /// Typed rows cached by the constructor; the header and attachment builders read them
        /// directly instead of looking them up again.
        /// </summary>
        protected ZenleRex.TaxEngine2019.TaxDataRep.RKB UserNetIncomeRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.MKB UserFederalTaxRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.SKB UserNetFederalTaxRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.FXB UserTaxResultRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.RXB UserTaxableIncomeRow;

        protected ZenleRex.TaxEngine2019.TaxDataRep.UKB UserInfoTableRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.HKB UserIncomeTableRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.WKB UserSchedule11Row;
        protected ZenleRex.TaxEngine2019.TaxDataRep.IKB UserSchedule2Row;
        protected ZenleRex.TaxEngine2019.TaxDataRep.BKB UserFedWorkSheetRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.JCO UserPWSRow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.UCO UserP479Row;
        protected ZenleRex.TaxEngine2019.TaxDataRep.BCO UserP428Row;
        protected ZenleRex.TaxEngine2019.TaxDataRep.BCO UserP428Table;
        protected ZenleRex.TaxEngine2019.TaxDataRep.UCO UserP479Table;
        protected ZenleRex.TaxEngine2019.TaxDataRep.UKB UserInfoTable;
        protected ZenleRex.TaxEngine2019.TaxDataRep.VCO UserPS2Row;
        protected ZenleRex.TaxEngine2019.TaxDataRep.IKB UserSchedule2Table;
        protected ZenleRex.TaxEngine2019.TaxDataRep.GCO UserPS11Row;
        protected ZenleRex.TaxEngine2019.TaxDataRep.YNO UserNETFILERow;
        protected ZenleRex.TaxEngine2019.TaxDataRep.BKB UserFedWorkSheetTable;
        protected ZenleRex.TaxEngine2019.TaxDataRep.MKB UserFederalTaxTable;
        protected ZenleRex.TaxEngine2019.TaxDataRep.RXB UserTaxableIncomeTable;
        protected ZenleRex.TaxEngine2019.TaxDataRep.HKB UserIncomeTable;
        protected ZenleRex.TaxEngine2019.TaxDataRep.RKB UserNetIncomeTable;

        private int[] IRSAttNumber;
        private int[] IRSXMLItemsNumber;
        private int[] IRSOCItemsNumber;
        private bool[] IRSOtherForms;

        private bool firstFlag;
        private bool secondFlag;

        private static System.Data.DataSet sharedDataSet;

        protected string ExtraRecordData = "";

        /// <remarks>
        /// This is the constructor that should be called by all 
        /// children. It initialize the globals and also the data
        /// row variables
        /// </remarks>
        /// <param name="EngineObj"></param>
        public BXM(VMH EngineObj)
        {
            // first intialize global variables
            this.EngineObj = EngineObj;

            // Reset before any lookup so each Rows[UserNumber] below indexes row 0; an empty table
            // makes the indexer throw, and a row of the wrong type leaves the field null through
            // the as cast.
            UserNumber = 0;

            UserFederalTaxRow =
                EngineObj.XM.UserFederalTax.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.MKB;

            UserNetFederalTaxRow =
                EngineObj.XM.UserNetFederalTax.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.SKB;

            UserTaxResultRow =
                EngineObj.XM.UserTaxResult.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.FXB;

            UserTaxableIncomeRow =
                EngineObj.XM.UserTaxableIncome.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.RXB;


            UserInfoTableRow =
                EngineObj.XM.UserInfo.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.UKB;

            // UserInfoTableRow.NP is set from VMH.P before EngineObj.NM runs, so NM sees the
            // updated row.
            UserInfoTableRow.NP = VMH.P;

            EngineObj.NM(KBH.Z(5877), KBH.Z(12178), VMH.Z);


            UserIncomeTableRow =
                EngineObj.XM.UserIncome.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.HKB;


            UserNetIncomeRow =
                EngineObj.XM.UserNetIncome.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.RKB;


            UserSchedule2Row =
                EngineObj.XM.UserSchedule2.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.IKB;

            UserSchedule11Row =
                EngineObj.XM.UserSchedule11.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.WKB;


            UserFedWorkSheetRow =
                EngineObj.XM.UserFedWorkSheet.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.BKB;


            UserPWSRow =
                EngineObj.XM.PWS.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.JCO;

            UserP479Row =
                EngineObj.XM.P479.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.UCO;

            UserP428Row =
                EngineObj.XM.P428.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.BCO;

            UserPS2Row =
                EngineObj.XM.PS2.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.VCO;

            // UserSchedule2Table is bound to the same UserSchedule2 row object as
            // UserSchedule2Row, not to a table.
            UserSchedule2Table =
                EngineObj.XM.UserSchedule2.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.IKB;

            UserPS11Row =
                EngineObj.XM.PS11.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.GCO;

            UserNETFILERow =
                EngineObj.XM.NETFILE.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.YNO;

            // UserFedWorkSheetTable likewise receives the same row object as UserFedWorkSheetRow.
            UserFedWorkSheetTable =
                EngineObj.XM.UserFedWorkSheet.Rows[UserNumber] as ZenleRex.TaxEngine2019.TaxDataRep.BKB;
        }

        /// <summary>
        /// Each concrete subclass returns its own form code here.
        /// </summary>
        public abstract string GetFormCode();

        /// <summary>
        /// Static fields are shared by every BXM instance of every subclass in the process, so a
        /// value set through one is seen by all.
        /// </summary>
        private static int instanceCount = 0;
        public static string DefaultTag = KBH.Z(8449);
        private static string BaseReturnTag = "";
        private static bool returnReplaced = false;
        public static bool ReplacesReturn = false;
        private static string InformationCode = KBH.Z(12183);
        public static string StateFolder = KBH.Z(12200);
        private static int MaxItems = 15;
        private static int MaxGroups = 6;
        private static int ItemWidth = 8;
        private static int GroupWidth = 7;
        private static int CodeWidth = 8;
        private static int StartIndex = 0;

        private static string[] StatusCodes = new string[]
        {
            KBH.Z(12245), KBH.Z(12256), KBH.Z(12267), KBH.Z(12278), KBH.Z(12289), KBH.Z(12300),
            KBH.Z(12311), KBH.Z(12322), KBH.Z(12333), KBH.Z(12344), KBH.Z(12355)
        };

        private static string[] FormCodes = new string[]
        {
            KBH.Z(12366), KBH.Z(12377), KBH.Z(12388), KBH.Z(12399), KBH.Z(5957), KBH.Z(4470),
            KBH.Z(6829), KBH.Z(12410), KBH.Z(12421), KBH.Z(12432), KBH.Z(12443), KBH.Z(12454),
            KBH.Z(12465), KBH.Z(12476), KBH.Z(6851), KBH.Z(12487), KBH.Z(12498), KBH.Z(12509),
            KBH.Z(12520), KBH.Z(12531), KBH.Z(12542), KBH.Z(12553), KBH.Z(12564), KBH.Z(12575),
            KBH.Z(12584), KBH.Z(12593), KBH.Z(12602), KBH.Z(12611), KBH.Z(12620)
        };

        private static ZenleRex.TaxEngine2019.TaxDataRep.FilingsTabDataTable FilingsTabTable = null;
        private static ZenleRex.TaxEngine2019.TaxDataRep.FilingsValuesDataTable FilingsValuesTable = null;
        private static ZenleRex.TaxEngine2019.TaxDataRep.RDO CachedRdoTable = null;
        private static int filingsTabIndex = 0;
        private static int filingsValuesIndex = 0;
        private static string lastFilingKey = "";
        private static long lastFilingId = -1L;
        private static int lastValueIndex = -1;

        /// <summary>
        /// Returns true only when the state check and the ND check both pass; an empty state code
        /// is not treated as a mismatch.
        /// </summary>
        public bool MatchesState()
        {
            // The state code is read from the user info row through QMX and HOX, then trimmed
            // before comparison with KE.
            string stateCode = HOX
                (QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(107)))
                .Trim();

            // A non-empty code that differs from KE fails at once; for example a code of two
            // spaces trims to empty and passes this test.
            if ((stateCode.Length != 0) &&
                (!stateCode.Equals(KE)))
            {
                return false;
            }

            // Even with a matching state, any entries returned by ND(false, true) make the method
            // return false.
            if ((ND(false, true).Count > 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Yields 0, 1 or 2 and nothing else; any other adjusted count becomes 0.
        /// </summary>
        public int DependentCount
        {
            get
            {
                // Starting count comes from ZBX; zero returns at once without looking up the
                // schedule.
                int count = ZBX;
                if (count == 0)
                {
                    return 0;
                }

                // When the schedule fetched by EngineObj.FB at index 0 exists and its GD is true,
                // one is taken off the count.
                BXM schedule = EngineObj.FB(KBH.Z(120), 0);
                if (schedule != null)
                {
                    if (schedule.GD)
                    {
                        count--;
                    }
                }

                // Worked cases: ZBX 3 with GD true gives 2; ZBX 1 with GD true gives 0; ZBX 4 with
                // no schedule gives 0 because 4 is outside 1..2.
                if (count == 1 || count == 2)
                {
                    return count;
                }
                return 0;
            }
        }

        /// <summary>
        /// Default attachment body is empty; BuildAttachmentRecord calls this on schedules found
        /// for kinds 2 to 5, so subclasses override it to contribute a record.
        /// </summary>
        public virtual string GetAttachmentRecord()
        {
            return "";
        }

        /// <summary>
        /// Scans seven kinds of sources in a fixed order, counting every match but remembering only
        /// the first two; first=true returns slot 0, first=false returns slot 1 only when exactly
        /// two matches exist.
        /// </summary>
        private string BuildAttachmentRecord(bool first)
        {
            BXM schedule;
            BXM[] schedules = new BXM[2];
            int[] kinds = new int[2];
            int[] itemIndexes = new int[2];
            int[] lineIndexes = new int[2];
            int[] rowIndexes = new int[2];
            // count keeps rising past 2 so the final selection can tell exactly two matches from
            // more; the arrays hold only two slots.
            int count = 0;

            // Kind 1 sources are the rows of the table EngineObj.OM returns, each tested by AD
            // with its row index.
            System.Data.DataTable items = EngineObj.OM(KBH.Z(135));

            int i;
            for (i = 0; i < items.Rows.Count; i++)
            {
                if (AD(i))
                {
                    // The count < 2 guard keeps writes inside the two-slot arrays while later
                    // matches are still counted.
                    if (count < 2)
                    {
                        kinds[count] = 1;
                        itemIndexes[count] = i;
                    }
                    count++;
                }
            }

            // Kinds 2 to 5 probe EngineObj.FB under four keys over 24, 6, ROH.TC and 3 indexes,
            // keeping schedules whose GD is true.
            for (i = 0; i < 24; i++)
            {
                schedule = EngineObj.FB(KBH.Z(146), i);

                if ((schedule != null) &&
                    (schedule.GD))
                {
                    if (count < 2)
                    {
                        kinds[count] = 2;
                        schedules[count] = schedule;
                    }
                    count++;
                }
            }

            for (i = 0; i < 6; i++)
            {
                schedule = EngineObj.FB(KBH.Z(161), i);

                if ((schedule != null) &&
                    (schedule.GD))
                {
                    if (count < 2)
                    {
                        kinds[count] = 3;
                        schedules[count] = schedule;
                    }
                    count++;
                }
            }

            for (i = 0; i < ROH.TC; i++)
            {
                schedule = EngineObj.FB(KBH.Z(176), i);

                if ((schedule != null) &&
                    (schedule.GD))
                {
                    if (count < 2)
                    {
                        kinds[count] = 4;
                        schedules[count] = schedule;
                    }
                    count++;
                }
            }

            for (i = 0; i < 3; i++)
            {
                schedule = EngineObj.FB(KBH.Z(189), i);

                if ((schedule != null) &&
                    (schedule.GD))
                {
                    if (count < 2)
                    {
                        kinds[count] = 5;
                        schedules[count] = schedule;
                    }
                    count++;
                }
            }

            ZenleRex.TaxEngine2019.TaxDataRep.KKB tl2Row;

            // Kind 6 checks at most the first three TL2 rows; a row counts when IMX holds for any
            // of ZM, OM or FM.
            for (i = 0; i < 3 && i < EngineObj.XM.TL2.Rows.Count; i++)
            {
                // Any exception while reading a TL2 row is swallowed, so that row is simply not
                // counted and the scan goes on.
                try
                {
                    tl2Row = EngineObj.XM.TL2.Rows[i] as ZenleRex.TaxEngine2019.TaxDataRep.KKB;
                    if ((IMX(tl2Row.ZM)) ||
                        (IMX(tl2Row.OM)) ||
                        (IMX(tl2Row.FM)))
                    {
                        if (count < 2)
                        {
                            kinds[count] = 6;
                            lineIndexes[count] = i;
                        }
                        count++;
                    }
                }
                catch (System.Exception)
                {
                }
            }

            // Kind 7 covers every T2091 row whose W satisfies IMX; rows that are not TEO are
            // skipped.
            for (i = 0; i < EngineObj.XM.T2091.Rows.Count; i++)
            {
                ZenleRex.TaxEngine2019.TaxDataRep.TEO t2091Row = 
                    EngineObj.XM.T2091.Rows[i] 
                    as ZenleRex.TaxEngine2019.TaxDataRep.TEO;
                if (t2091Row == null) continue;

                if (IMX(t2091Row.W))
                {
                    if (count < 2)
                    {
                        kinds[count] = 7;
                        rowIndexes[count] = i;
                    }
                    count++;
                }
            }

            // -1 means nothing to emit; the method then returns an empty string.
            int selected = -1;

            if ((count != 0) &
                (first == true))
            {
                selected = 0;
            }

            // With three or more matches a second-line request leaves selected at -1, so only
            // exactly two matches yield a second record; e.g. counts 1, 2, 3 give second records
            // "", slot 1, "".
            if (count == 2 &&
                first == false)
            {
                selected = 1;
            }

            // Kind 1 is rendered by ME from the saved item index, kinds 6 and 7 by the builders
            // below, and the rest by the saved schedule.
            if (selected != -1)
            {
                if (kinds[selected] == 1)
                {
                    return ME(itemIndexes[selected]);
                }
                else if (kinds[selected] == 6)
                {
                    return BuildTl2Record(lineIndexes[selected]);
                }
                else if (kinds[selected] == 7)
                {
                    return BuildT2091Record(rowIndexes[selected]);
                }
                else
                {
                    // Reached for kinds 2 to 5, whose schedules were stored in the same slot.
                    return schedules[selected].GetAttachmentRecord();
                }
            }
            return "";
        }

        /// <summary>
        /// Builds the attachment body for one TL2 row: a run of constant and blank fields, the
        /// return year, three blank line blocks, then tagged amounts and a closing tag.
        /// </summary>
        private string BuildTl2Record(int rowIndex)
        {
            ZenleRex.TaxEngine2019.TaxDataRep.KKB row =
               EngineObj.XM.TL2.Rows[rowIndex]
               as ZenleRex.TaxEngine2019.TaxDataRep.KKB;

            // Fields are appended in a fixed order; the blank fields use LBX on KBH.Z(224) with
            // widths 30, 15 and 96.
            string record = KBH.Z(198);

            record += (KBH.Z(203));
            record += (KBH.Z(208));
            record += (KBH.Z(211));
            record += (UserInfoTableRow.P.ToString());
            record += (LBX(KBH.Z(224), 30));
            record += (LBX(KBH.Z(224), 30));

            record += (KBH.Z(227));
            record += (KBH.Z(240));
            record += (KBH.Z(240));
            record += (KBH.Z(257));
            record += (KBH.Z(276));
            record += (KBH.Z(285));

            record += (KBH.Z(208));
            record += (LBX(KBH.Z(224), 15));
            record += (KBH.Z(302));
            record += (LBX(KBH.Z(224), 96));
            record += (LBX(KBH.Z(224), 96));
            record += (KBH.Z(311));

            string amount;

            // Three identical blank blocks are written regardless of the row's data.
            for (int line = 0; line < 3; line++)
            {
                record += (LBX(KBH.Z(224), 30));
                record += (LBX(KBH.Z(224), 30));
                record += (KBH.Z(240));
                record += (KBH.Z(211));
            }

            // isFirst controls the KBH.Z(327) separator: it goes before the second and later
            // amount tags, never before the first.
            bool isFirst = true;
            if (IMX(row.ZM))
            {
                // Amounts are rounded to two decimals and then cast to int, which drops the
                // fraction: 1234.567 rounds to 1234.57 and is written as 1234.
                amount = System.Convert.ToString
                    ((int)System.Math.Round(row.ZM, 2));
                record += (KBH.Z(318) + amount);
                isFirst = false;
            }

            // Tags are emitted in the order ZM, FM, OM, while the selection test checks ZM, OM,
            // FM; only amounts passing IMX appear.
            if (IMX(row.FM))
            {
                amount = System.Convert.ToString
                    ((int)System.Math.Round(row.FM, 2));
                if (isFirst == false)
                {
                    record += (KBH.Z(327));
                }
                record += (KBH.Z(330) + amount);
                isFirst = false;
            }

            // OM is the last tag, so isFirst is not updated after it.
            if (IMX(row.OM))
            {
                amount = System.Convert.ToString
                    ((int)System.Math.Round(row.OM, 2));
                if (isFirst == false)
                {
                    record += (KBH.Z(327));
                }
                record += (KBH.Z(339) + amount);
            }


            // Closing tag ends the body; the caller adds the prefix and length.
            record += (KBH.Z(348));

            return
                record;
        }


        /// <summary>
        /// Builds the attachment body for one T2091 row with the same layout as the TL2 body, plus
        /// a description, a code and up to three tagged values.
        /// </summary>
        private string BuildT2091Record(int rowIndex)
        {
            ZenleRex.TaxEngine2019.TaxDataRep.TEO row = 
                EngineObj.XM.T2091.Rows[rowIndex]
                as ZenleRex.TaxEngine2019.TaxDataRep.TEO;

            string record = KBH.Z(357);

            // Description joins O, then KBH.Z(362) plus S, then KBH.Z(224) plus B; each part is
            // added only when its row check returns false and its text is non-empty.
            string description = "";
            if (!row.SZ()) {
                if (row.O.Length > 0)
                {
                    description = row.O;
                }
            }
            if (!row.GZ())
            {
                if (row.S.Length > 0)
                {
                    description += KBH.Z(362) + row.S;
                }
            }

            if (!row.FZ())
            {
                if (row.B.Length > 0)
                {
                    description += KBH.Z(224) + row.B;
                }
            }

            // Code stays at KBH.Z(227) unless U is present and exactly six characters long.
            string code = KBH.Z(227);
            if (!row.WZ())
            {
                if (row.U.Length == 6)
                {
                    code = row.U;
                }
            }

            record += (KBH.Z(203));
            record += (KBH.Z(208));
            record += (KBH.Z(211));

            record += (UserInfoTableRow.P.ToString());

            record += (LBX(KBH.Z(224), 30));
            // The description goes through VBX and LBX with width 30 in the second name-sized
            // field.
            record += (LBX(VBX(description), 30));

            record += (code);
            record += (KBH.Z(240));
            record += (KBH.Z(240));
            record += (KBH.Z(257));
            record += (KBH.Z(276));
            record += (KBH.Z(285));

            record += (KBH.Z(208));
            record += (LBX(KBH.Z(224), 15));
            record += (KBH.Z(302));
            record += (LBX(KBH.Z(224), 96));
            record += (LBX(KBH.Z(224), 96));
            record += (KBH.Z(311));

            for (int line = 0; line < 3; line++)
            {
                record += (LBX(KBH.Z(224), 30));
                record += (LBX(KBH.Z(224), 30));
                record += (KBH.Z(240));
                record += (KBH.Z(211));
            }

            // Value tags follow the same separator rule as the TL2 body, using isFirst.
            string amount;
            bool isFirst = true;
            if (IMX(row.W))
            {
                amount = System.Convert.ToString((int)System.Math.Round(row.W, 2));
                record += (KBH.Z(367) + amount);
                isFirst = false;
            }

            // Q is written only when present and exactly four characters long.
            if (!row.VZ())
            {
                if (row.Q.Length == 4)
                {
                    if (isFirst == false)
                    {
                        record += (KBH.Z(327));
                    }
                    record += (KBH.Z(376) + row.Q);
                    isFirst = false;
                }
            }
            
            // A nonzero N is written; a single-digit value has KBH.Z(208) put in front, so 7
            // becomes KBH.Z(208) followed by "7".
            if (row.N != 0)
            {
                amount = System.Convert.ToString(row.N);
                if (amount.Length == 1)
                {
                    amount = KBH.Z(208) + amount;
                }

                if (isFirst == false)
                {
                    record += (KBH.Z(327));
                }
                record += (KBH.Z(385) + amount);
                isFirst = false;
            }

            record += (KBH.Z(348));

            return record;
        }

        /// <summary>
        /// Returns one attachment line for the first or second attachment, or an envelope with an
        /// empty body when no source qualifies for that position.
        /// </summary>
        public string GetAttachmentLine(bool first)
        {
            try
            {
                // The line starts with KBH.Z(394) followed by a marker that differs between first
                // and second lines.
                string record = KBH.Z(394);

                if (first)
                {
                    record += (KBH.Z(399));
                }
                else
                {
                    record += (KBH.Z(404));
                }
               
                record += (BuildAttachmentRecord(first));

                string lengthPrefix = System.Convert.ToString(record.Length + 4);

                lengthPrefix = lengthPrefix.PadLeft(4, '0');

                record = record.Insert(0, lengthPrefix);

                return record;
            }
            
            catch (System.Exception op)
            {
                // On any failure EngineObj.QM is set to false before the exception is rethrown.
                EngineObj.QM = false;
                throw op;
            }
        }

        /// <summary>
        /// Assembles the header record field by field from UserInfoTableRow, UserNETFILERow,
        /// UserIncomeTableRow, engine flags and BMH settings, then adds the same length prefix as
        /// the attachment lines.
        /// </summary>
        public string GetHeaderLine()
        {
            try
            {
                string record = "";

                // formName and formTemplate start with defaults and are overridden by the BMH
                // checks below; both are written later and also feed the default identifier.
                string formName = KBH.Z(409);
                string formTemplate = KBH.Z(416);

                string folder = VMH.Z;

                string yearText = UserInfoTableRow.P.ToString();

                string stateCode = HOX(QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(107))).Trim();

                string agentCode = KBH.Z(240);

                // BMH.IX is compared with UMH.Z, UMH.M and UMH.O in turn; any other value keeps
                // the default form name.
                if (BMH.IX == UMH.Z)
                {
                    formName = KBH.Z(445);
                }
                else if (BMH.IX == UMH.M)
                {
                    formName = KBH.Z(452);
                }
                else if (BMH.IX == UMH.O)
                {
                    formName = KBH.Z(459);
                }

                // When BMH.WX is nonzero the template changes, and the agent code is replaced by
                // BMH.B.V through LBX width 8 only if the FMX value passes IMX.
                if (BMH.WX != 0)
                {
                    formTemplate = KBH.Z(466);
                    if (IMX(FMX(KBH.Z(469), KBH.Z(478))))
                    {
                        agentCode = LBX(BMH.B.V, 8);
                    }
                }

                // From here fields are appended in the fixed order of the record layout, so
                // reordering any append shifts every later field.
                record += (KBH.Z(399));
                record += (folder);
                record += (agentCode);
                record += (yearText);
                record += (UserInfoTableRow.OX);
                record += (KE);
                record += (LBX(stateCode, 2));
                record += (UserInfoTableRow.WX);

                string idNumber = KBH.Z(257);
                string idSuffix = KBH.Z(302);

                // Because && binds tighter than ||, the UserNETFILERow check applies only to the
                // third WX comparison; the first two WX values qualify on their own.
                if (UserInfoTableRow.WX.Equals(KBH.Z(489)) ||
                    UserInfoTableRow.WX.Equals(KBH.Z(492)) ||
                    UserInfoTableRow.WX.Equals(KBH.Z(495)) &&
                        QMX((System.Data.DataRow)UserNETFILERow, KBH.Z(498)).Equals(KBH.Z(513)))
                {
                    // AX text must be exactly nine characters; any other length falls back to the
                    // KBH.Z(257) default.
                    idNumber = System.Convert.ToString(UserInfoTableRow.AX);
                    if (idNumber.Length != 9)
                    {
                        idNumber = KBH.Z(257);
                    }

                    // An empty suffix column keeps the KBH.Z(302) default; otherwise the value
                    // goes through LBX with width 4.
                    idSuffix = QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(520));
                    if (idSuffix.Length == 0)
                    {
                        idSuffix = KBH.Z(302);
                    }
                    else
                    {
                        idSuffix = LBX(idSuffix, 4);
                    }
                }

                record += (idNumber);
                record += (idSuffix);

                // First name and middle name are joined by KBH.Z(224) in one width-30 field; a
                // missing middle name still leaves the separator.
                string middleName = "";
                if (!UserInfoTableRow.WZ())
                {
                    middleName = UserInfoTableRow.U;
                }

                record += (LBX(UserInfoTableRow.Z + KBH.Z(224) + middleName, 30));
                record += (LBX(UserInfoTableRow.M, 30));

                // secondName is taken from N only when ZM() is false and N is non-empty, then
                // written in a width-26 field.
                string secondName = "";
                if (!UserInfoTableRow.ZM())
                {
                    if (UserInfoTableRow.N.Length != 0)
                    {
                        secondName = UserInfoTableRow.N;
                    }
                }

                record += (LBX(secondName, 26));

                // disclosure gathers up to three parts, E, the spouse name and the dependant
                // names, joined by KBH.Z(224) and trimmed before output.
                string disclosure = "";

                if (!UserInfoTableRow.RM())
                {
                    if (UserInfoTableRow.E.Length != 0)
                    {
                        // The KBH.Z(551) prefix is added only when the upper-cased E does not
                        // already contain it.
                        if (!UserInfoTableRow.E.ToUpper().Contains(KBH.Z(551)))
                        {
                            disclosure = KBH.Z(551) + UserInfoTableRow.E;
                        }
                        else
                        {
                            disclosure = UserInfoTableRow.E;
                        }
                    }
                }

                string spouseName = "";

                if (!UserInfoTableRow.UM())
                {
                    if (UserInfoTableRow.D.Length != 0)
                    {
                        spouseName = VBX(UserInfoTableRow.D);
                        // The spouse name gets one of two prefixes chosen by BMH.U, unless its
                        // upper-cased text already contains KBH.Z(556) or KBH.Z(563).
                        if (!spouseName.ToUpper().Contains(KBH.Z(556)))
                        {
                            if (!spouseName.ToUpper().Contains(KBH.Z(563)))
                            {
                                if (BMH.U == VZH.P)
                                {
                                    spouseName = KBH.Z(568) + spouseName;
                                }
                                else
                                {
                                    spouseName = KBH.Z(575) + spouseName;
                                }
                            }
                        }

                        disclosure = disclosure + KBH.Z(224) + spouseName;
                    }
                }

                // Dependant names W, Q and L are appended in that order, each only when present
                // and non-empty, with a KBH.Z(224) after W and Q.
                string dependentName = "";
                if (!UserInfoTableRow.NZ())
                {
                    if (UserInfoTableRow.W.Length > 0)
                    {
                        dependentName = dependentName + UserInfoTableRow.W + KBH.Z(224);
                    }
                }

                if (!UserInfoTableRow.VZ())
                {
                    if (UserInfoTableRow.Q.Length > 0)
                    {
                        dependentName = dependentName + UserInfoTableRow.Q + KBH.Z(224);
                    }
                }

                if (!UserInfoTableRow.DZ())
                {
                    if (UserInfoTableRow.L.Length > 0)
                    {
                        dependentName += UserInfoTableRow.L;
                    }
                }

                if (dependentName.Length != 0)
                {
                    disclosure = disclosure + KBH.Z(224) + dependentName;
                }

                // The combined disclosure goes through VBX and LBX width 60; T follows in a
                // width-50 field.
                record += (LBX(VBX(disclosure.Trim()), 60));

                record += (LBX(VBX(UserInfoTableRow.T), 50));

                record += (UserInfoTableRow.KX);

                record += (UserInfoTableRow.XX);

                record += (LBX(!UserInfoTableRow.VU() ? UserInfoTableRow.XZ : KBH.Z(224), 75));
                
                // EP replaces the KBH.Z(240) default only when present and exactly eight
                // characters.
                string flagValue = KBH.Z(240);
                if (!UserInfoTableRow.WU())
                {
                    if (UserInfoTableRow.EP.Length == 8)
                    {
                        flagValue = UserInfoTableRow.EP;
                    }
                }
                record += (flagValue);

                // DP maps KBH.Z(513) to KBH.Z(489) and KBH.Z(590) to KBH.Z(492); anything else, or
                // a missing value, writes KBH.Z(208).
                flagValue = KBH.Z(208);
                if (!UserInfoTableRow.RU())
                {
                    if (UserInfoTableRow.DP.Equals(KBH.Z(513)))
                    {
                        flagValue = KBH.Z(489);
                    }
                    else if (UserInfoTableRow.DP.Equals(KBH.Z(590)))
                    {
                        flagValue = KBH.Z(492);
                    }
                }
                record += (flagValue);

                // Two phone columns are tried in turn; the first exactly ten characters long is
                // used, otherwise KBH.Z(633) is written.
                string phone = QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(595));

                if (phone.Length != 10)
                {
                    phone = QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(614));
                }

                if (phone.Length != 10)
                {
                    phone = KBH.Z(633);
                }
                record += (phone);

                // QX equal to KBH.Z(654) writes KBH.Z(489); any other value writes KBH.Z(492).
                record += (UserInfoTableRow.QX.Equals
                    (KBH.Z(654)) ? KBH.Z(489) : KBH.Z(492));

                // EZX runs first, then the two item tables are fetched and each passed to TZX;
                // primaryItems is written after the flag tags and secondaryItems near the end.
                EZX();

                System.Data.DataTable primaryItems = SBX();
                System.Data.DataTable secondaryItems = RBX();

                TZX(primaryItems);
                TZX(secondaryItems);

                // The three amount fields stay empty unless QBX is true; the first is also skipped
                // when the KBH.Z(669) column equals KBH.Z(513), and any failing LMX check keeps
                // that one empty.
                string firstAmount = "";
                string secondAmount = "";
                string thirdAmount = "";

                if (QBX)
                {
                    if (!QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(669)).Equals(KBH.Z(513)))
                    {
                        if (!LMX(UserInfoTableRow.CX))
                        {
                            firstAmount = System.Convert.ToString((int)UserInfoTableRow.CX);
                        }
                    }

                    if (!LMX(UserInfoTableRow.DX))
                    {
                        secondAmount = System.Convert.ToString((int)UserInfoTableRow.DX);
                    }

                    if (!LMX(UserInfoTableRow.EX))
                    {
                        thirdAmount = System.Convert.ToString((int)UserInfoTableRow.EX);
                    }
                }

                // Each amount is cut to its first nine characters, then left-padded with zeros to
                // nine: 5400 becomes 000005400, an empty amount becomes 000000000, and 1234567890
                // becomes 123456789.
                if (firstAmount.Length > 9)
                {
                    firstAmount = firstAmount.Substring(0, 9);
                }
                firstAmount = firstAmount.PadLeft(9, '0');
                record += (firstAmount);

                if (secondAmount.Length > 9)
                {
                    secondAmount = secondAmount.Substring(0, 9);
                }
                secondAmount = secondAmount.PadLeft(9, '0');
                record += (secondAmount);

                if (thirdAmount.Length > 9)
                {
                    thirdAmount = thirdAmount.Substring(0, 9);
                }
                thirdAmount = thirdAmount.PadLeft(9, '0');
                record += (thirdAmount);

                // EngineObj.WP selects between KBH.Z(489) plus SX and two constant defaults.
                if (EngineObj.WP)
                {
                    record += (KBH.Z(489));
                    record += (UserInfoTableRow.SX);
                }
                else
                {
                    record += (KBH.Z(208));
                    record += (KBH.Z(240));
                }

                // This block needs both EngineObj.GP and a nonzero BMH.WX; FX is used only when
                // nonzero and is padded to nine digits.
                if (EngineObj.GP && BMH.WX != 0)
                {
                    record += (KBH.Z(489));
                    string spouseNumber = KBH.Z(257);
                    if (UserInfoTableRow.FX != 0)
                    {
                        spouseNumber = System.Convert.ToString((int)UserInfoTableRow.FX);
                    }
                    record += (spouseNumber.PadLeft(9, '0'));
                    // The padded number is repeated only when KE equals KBH.Z(692); otherwise a
                    // KBH.Z(257) default fills the second slot.
                    if (KE.Equals(KBH.Z(692)))
                    {
                        record += (spouseNumber.PadLeft(9, '0'));
                    }
                    else
                    {
                        record += (KBH.Z(257));
                    }
                }
                else
                {
                    record += (KBH.Z(208));
                    record += (KBH.Z(257));
                    record += (KBH.Z(257));
                }

                int dependentCount = DependentCount;
                // The dependant field holds DependentCount padded to two digits (1 becomes "01")
                // when EngineObj.GP is false, and the KBH.Z(697) default otherwise.
                string dependentText = KBH.Z(697);

                if (dependentCount <= 2)
                {
                    if (!EngineObj.GP)
                    {
                        dependentText = System.Convert.ToString(dependentCount);
                        dependentText = dependentText.PadLeft(2, '0');
                    }
                }
                record += (dependentText);

                record += (formName);
                record += (formTemplate);

                // With BMH.WX nonzero the identifier comes from ApplicationStorage, with
                // KBH.Z(715) when it returns null or empty; otherwise it is built from VMH.Z, the
                // form name, the template and GBX of BMH.GX with width 10.
                if (BMH.WX != 0)
                {
                    string storedName = ZenleRex.TaxEngine2019.ApplicationStorage
                        .E(KBH.Z(702));

                    string nameValue;
                    if (storedName == null ||
                        storedName.Equals(string.Empty))
                    {
                        nameValue = KBH.Z(715);
                    }
                    else
                        nameValue = storedName;

                    record += (LBX(nameValue, 37));
                }
                else
                {
                    string defaultId = VMH.Z +
                        formName +
                        formTemplate +
                        GBX(BMH.GX, 10, '0');

                    record += (LBX(defaultId, 37));
                }

                record += (InformationCode);

                // Column KBH.Z(738) is checked for DBNull first, so PP is compared only when the
                // column holds a value.
                if (!UserInfoTableRow.IsNull(
                    UserInfoTableRow.Table.Columns[KBH.Z(738)]))
                {
                    record += (UserInfoTableRow.PP.Equals(KBH.Z(775)) ? KBH.Z(489) : KBH.Z(208));
                }
                else
                {
                    record += (KBH.Z(208));
                }

                // Column KBH.Z(804) maps KBH.Z(819) to KBH.Z(492) and KBH.Z(830) to KBH.Z(489);
                // any other value writes KBH.Z(208).
                string choice = KBH.Z(208);
                if (QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(804)).Equals(KBH.Z(819)))
                {
                    choice = KBH.Z(492);
                }
                else if (QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(804)).Equals(KBH.Z(830)))
                {
                    choice = KBH.Z(489);
                }
                record += (choice);

                // Column KBH.Z(843) maps to KBH.Z(404) or KBH.Z(399), with KBH.Z(697) for any
                // other value.
                choice = KBH.Z(697);
                if (QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(843)).Equals(KBH.Z(874)))
                {
                    choice = KBH.Z(404);
                }
                else if (QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(843)).Equals(KBH.Z(889)))
                {
                    choice = KBH.Z(399);
                }
                record += (choice);

                // These five fields are written for every state; only the branches below change
                // them from their defaults.
                string postalCode = KBH.Z(906);
                choice = KBH.Z(208);
                flagValue = KBH.Z(208);
                string firstOption = KBH.Z(208);
                string secondOption = KBH.Z(208);

                // For these two KE values the answer, a five-character postal code and the AP flag
                // are filled in; a postal code of any other length keeps the default.
                if (KE.Equals(KBH.Z(917)) || KE.Equals(KBH.Z(922)))
                {
                    string answer = QMX(KBH.Z(927), KBH.Z(944));
                    postalCode = QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(957));
                    if (postalCode.Length != 5)
                    {
                        postalCode = KBH.Z(906);
                    }

                    if (answer.Equals(KBH.Z(513)))
                    {
                        choice = KBH.Z(489);
                    }
                    else if (answer.Equals(KBH.Z(590)))
                    {
                        choice = KBH.Z(492);
                    }

                    if (!UserInfoTableRow.KU())
                    {
                        if (UserInfoTableRow.AP.Equals(KBH.Z(513)))
                        {
                            flagValue = KBH.Z(489);
                        }
                        else if (UserInfoTableRow.AP.Equals(KBH.Z(590)))
                        {
                            flagValue = KBH.Z(492);
                        }
                    }
                }
                else if (KE.Equals(KBH.Z(984)))
                {
                    // This KE value sets only the choice field from the same answer column.
                    string answer = QMX(KBH.Z(927), KBH.Z(944));
                    if (answer.Equals(KBH.Z(513)))
                    {
                        choice = KBH.Z(489);
                    }
                    else if (answer.Equals(KBH.Z(590)))
                    {
                        choice = KBH.Z(492);
                    }
                }
                else if (KE.Equals(KBH.Z(989)))
                {
                    // Here the choice answer comes from column KBH.Z(957), while KBH.Z(944) is
                    // read as a level instead.
                    string answer = QMX(KBH.Z(927), KBH.Z(957));
                    if (answer.Equals(KBH.Z(513)))
                    {
                        choice = KBH.Z(489);
                    }
                    else if (answer.Equals(KBH.Z(590)))
                    {
                        choice = KBH.Z(492);
                    }

                    string levelText = QMX(KBH.Z(927), KBH.Z(944)).Trim();
                    int level = 0;
                    // The level is written only when it parses as an integer from 1 to 5; for
                    // example "3" is written and "7" or "x" keeps KBH.Z(208).
                    if (int.TryParse(levelText, out level) && level >= 1 && level <= 5)
                    {
                        firstOption = levelText;
                    }

                    // secondOption is KBH.Z(489) when the text starts with KBH.Z(1009), KBH.Z(492)
                    // when it equals KBH.Z(590), else the default.
                    string optionText = QMX(KBH.Z(927), KBH.Z(994)).Trim();
                    if (optionText.StartsWith(KBH.Z(1009)))
                    {
                        secondOption = KBH.Z(489);
                    }
                    else if (optionText.Equals(KBH.Z(590)))
                    {
                        secondOption = KBH.Z(492);
                    }
                }

                record += (choice);
                record += (firstOption);
                record += (secondOption);
                record += (postalCode);
                record += (flagValue);

                // The state code is written only when it is exactly two characters and differs
                // from KX; otherwise KBH.Z(203) fills the field.
                if (stateCode.Length == 2 && !stateCode.Equals(UserInfoTableRow.KX))
                {
                    record += (stateCode);
                }
                else
                {
                    record += (KBH.Z(203));
                }

                // The NETFILE flag is set only when JQ() is false and BM starts with KBH.Z(1009).
                string netfileFlag = KBH.Z(208);
                if (!UserNETFILERow.JQ() && UserNETFILERow.BM.StartsWith(KBH.Z(1009)))
                {
                    netfileFlag = KBH.Z(489);
                }
                record += (netfileFlag);

                // KBH.Z(1012) is followed by KBH.Z(489) or KBH.Z(492) depending on the income
                // row's Z.
                record += (KBH.Z(1012));
                if (UserIncomeTableRow.Z.Equals(KBH.Z(1023)))
                {
                    record += (KBH.Z(489));
                }
                else
                {
                    record += (KBH.Z(492));
                }

                // When BMH.QX is false, one of three tags is added, checked in order: the FMX
                // value passing IMX, then MQ() or DZ equal to KBH.Z(489), then the fallback.
                if (!BMH.QX)
                {
                    if (IMX(FMX(KBH.Z(469), KBH.Z(478))))
                    {
                        record += (KBH.Z(1052));
                    }
                    else if (UserNETFILERow.MQ() || UserNETFILERow.DZ.Equals(KBH.Z(489)))
                    {
                        record += (KBH.Z(1067));
                    }
                    else
                    {
                        record += (KBH.Z(1082));
                    }

                    // The access code tag is added only for a five-character code whose first
                    // character is a letter and whose remaining four parse as an integer, such as
                    // A1234; any exception here is swallowed.
                    string accessCode = BMH.BX;
                    if (accessCode.Length == 5)
                    {
                        try
                        {
                            int accessNumber;
                            if (char.IsLetter(accessCode.Substring(0, 1).ToCharArray()[0]))
                            {
                                if (int.TryParse(accessCode.Substring(1), out accessNumber))
                                {
                                    record += (KBH.Z(1097) + accessCode);
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }

                // Each of three NETFILE columns equal to KBH.Z(513) appends its own fixed tag.
                if (QMX((System.Data.DataRow)UserNETFILERow, KBH.Z(1110)).Equals(KBH.Z(513)))
                {
                    record += (KBH.Z(1119));
                }

                if (QMX((System.Data.DataRow)UserNETFILERow, KBH.Z(1134)).Equals(KBH.Z(513)))
                {
                    record += (KBH.Z(1145));
                }

                if (QMX((System.Data.DataRow)UserNETFILERow, KBH.Z(1158)).Equals(KBH.Z(513)))
                {
                    record += (KBH.Z(1169));
                }

                // BBX true appends a further fixed tag.
                if (BBX)
                {
                    record += (KBH.Z(1182));
                }

                // With VOX true, column KBH.Z(669) equal to KBH.Z(513), and an LMX check on CX
                // passing, KBH.Z(1210) is added when the return qualifies.
                if (VOX)
                {
                    choice = QMX((System.Data.DataRow)UserInfoTableRow, KBH.Z(669));
                    if (choice.Equals(KBH.Z(513)))
                    {
                        if (LMX(UserInfoTableRow.CX))
                        {
                            // qualifies starts true and takes XMX(5522)'s result only when the
                            // KBH.Z(1195) column equals KBH.Z(513); WX equal to KBH.Z(489) or
                            // KBH.Z(492) then forces it back to true.
                            bool qualifies = true;
                            if (QMX((System.Data.DataRow)UserNETFILERow, KBH.Z(1195)).Equals(KBH.Z(513)))
                            {
                                qualifies = XMX(5522);
                            }

                            if (UserInfoTableRow.WX.Equals(KBH.Z(489)) || UserInfoTableRow.WX.Equals(KBH.Z(492)))
                            {
                                qualifies = true;
                            }

                            if (qualifies)
                            {
                                record += (KBH.Z(1210));
                            }
                        }
                    }
                }

                // Separator before the tagged item section built from primaryItems by KHX.
                record += (KBH.Z(327));

                record += (KHX(primaryItems));

                // If the exemption passes IMX and the LMX check on XP passes, one tag is written;
                // otherwise, for the one KE value, XP is written only when the LMX check on KP
                // passes and XP passes IMX.
                double exemption = SOX(KBH.Z(1223), KBH.Z(1228));
                if (IMX(exemption) && LMX(UserNETFILERow.XP))
                {
                    record += (KBH.Z(1241));
                }
                else if (KE.Equals(KBH.Z(1256)))
                {
                    if (LMX(UserNETFILERow.KP))
                    {
                        if (IMX(UserNETFILERow.XP))
                        {
                            record += (KBH.Z(1261) + System.Convert.ToString((int)UserNETFILERow.XP));
                        }
                    }
                }

                // Each total adds the same column from two sources; a total is written, cast to
                // int, only when GMX accepts it.
                double firstTotal = SOX(KBH.Z(1274), KBH.Z(1289)) +
                    SOX(KBH.Z(1300), KBH.Z(1289));

                double secondTotal = SOX(KBH.Z(1274), KBH.Z(1315)) +
                    SOX(KBH.Z(1300), KBH.Z(1315));

                if (GMX(firstTotal))
                {
                    record += (KBH.Z(1326) + System.Convert.ToString((int)firstTotal));
                }

                if (GMX(secondTotal))
                {
                    record += (KBH.Z(1337) + System.Convert.ToString((int)secondTotal));
                }

                // The comments row is taken from T1170 at UserNumber; its O and U each add a tag
                // only when paired with an FMX value failing LMX.
                ZenleRex.TaxEngine2019.TaxDataRep.XEO commentsRow =
                    EngineObj.XM.T1170.Rows[UserNumber]
                    as ZenleRex.TaxEngine2019.TaxDataRep.XEO;

                if (IMX(commentsRow.O))
                {
                    if (LMX(FMX(KBH.Z(1348), KBH.Z(1379))))
                    {
                        record += (KBH.Z(1394));
                    }
                }

                if (IMX(commentsRow.U))
                {
                    if (LMX(FMX(KBH.Z(1423), KBH.Z(1450))))
                    {
                        record += (KBH.Z(1465));
                    }
                }

                // Three extra tags follow only when BMH.WX is nonzero and the FMX value passes
                // IMX; the last joins three QMX values with no separator.
                if (BMH.WX != 0)
                {
                    if (IMX(FMX(KBH.Z(469), KBH.Z(478))))
                    {
                        record += (KBH.Z(1494) + TBX(UserTaxResultRow.YX));
                        record += (KBH.Z(1507) + TBX(FMX(KBH.Z(469), KBH.Z(478))));
                        record += (KBH.Z(1520) +
                            QMX(KBH.Z(469), KBH.Z(1533)) +
                            QMX(KBH.Z(469), KBH.Z(1546)) +
                            QMX(KBH.Z(469), KBH.Z(1559)));
                    }
                }

                // secondaryItems is rendered last, and its separator is written only when KHX
                // returns non-empty text.
                string extraItems = KHX(secondaryItems);
                if (extraItems.Length != 0)
                {
                    record += (KBH.Z(327));
                    record += (extraItems);
                }

                // Closing tag, then the same self-including length prefix as the attachment line.
                record += (KBH.Z(348));

                string lengthPrefix = System.Convert.ToString(record.Length + 4);
                lengthPrefix = lengthPrefix.PadLeft(4, '0');
                record = record.Insert(0, lengthPrefix);

                return record;
            }
            catch (System.Exception op)
            {
                // Any failure while building the header sets EngineObj.QM to false before
                // rethrowing.
                EngineObj.QM = false;
                throw op;
            }
        }
    }
}
