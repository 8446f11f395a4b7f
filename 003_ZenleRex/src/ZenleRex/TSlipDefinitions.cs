/*
 * Reads slip box definitions from an embedded XML resource into string matrices and checks them
 * against the tax engine's tables to find, list and register slip data. Each definition property
 * finds a named TSlip node through GetXmlNode and turns it into a matrix through GetTslipMatrix.
 * Row 0 of the matrix holds the titles and the engine table name, and each later row describes one
 * box. AddFilledList, AddTslipPrintInfo and AddTslipDisplayInfo walk those rows, read engine
 * values by column name and sequence, and either collect TslipFilledInfo objects or pass
 * TslipInfoCollection objects to the form manager. No matrix is cached, so every property read
 * reloads and reparses the resource.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Collections;
using System.Reflection;
using System.Xml;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;

namespace ZenleRex
{
	/// <summary>
	/// T4 File Definition
	/// </summary>
	public class TSlipDefinitions
	{
        public const string Newfoundland_And_Labrador = "1";
        public const string Prince_Edward_Island = "2";
        public const string Nova_Scotia = "3";
        public const string New_Brunswick = "4";
        public const string Quebec = "5";
        public const string Ontario = "6";
        public const string Manitoba = "7";
        public const string Saskatchewan = "8";
        public const string Alberta = "9";
        public const string British_Columbia = "10";
        public const string Yukon = "11";
        public const string Northwest_Territories = "12";
        public const string Nunavut = "14";
        public const string ZZ = "19";

        /// <summary>
        /// Prefix joined with ".Resources.TSlipDefinitions.xml" to form the manifest resource name
        /// that GetXmlNode opens, so changing it changes which embedded resource every definition
        /// property reads.
        /// </summary>
        public static string ResourceNameSpace = "ZenleRex";
        #region Definition loading

        /// <summary>
        /// Builds a (boxes + 1) x 7 matrix from one TSlip node, with the header in row 0 and one
        /// box per later row. idx_st is the first matrix row to fill and len caps the number of box
        /// rows; -1 means no limit. Rows below idx_st keep their slot but stay null, and callers
        /// skip them because a null entry type matches none of their cases.
        /// </summary>
        static string[,] GetTslipMatrix(XmlNode tslipDef, int idx_st = -1, int len = -1)
        {
            // Relies on the box list being the TSlip element's last child, while the title
            // elements are looked up by name.
            XmlNode boxes = tslipDef.LastChild;
            int boxCount = boxes.ChildNodes.Count;
            // The cap only shrinks the matrix, so a len at or above the real box count leaves
            // every box in place.
            if (len != -1 && len < boxCount)
                boxCount = len;
            string[,] result = new string[boxCount + 1, 7];

            //Title of T4
            result[0, 0] = tslipDef["EnglishTitle"].InnerText;
            result[0, 1] = tslipDef["FrenchTitle"].InnerText;
            result[0, 2] = tslipDef["ShortTitle"].InnerText;
            result[0, 3] = tslipDef["TableName"].InnerText;

            // Fixed markers fill the header row's remaining columns, so no cell of row 0 is null.
            result[0, 4] = "$";
            result[0, 5] = "N";
            result[0, 6] = "I";
            // count is both the matrix row and the 1-based box position. It still advances for
            // skipped boxes, so with idx_st 45 the boxes at positions 1 to 44 leave rows 1 to 44
            // null and box 45 lands in row 45.
            int count = 1;
            foreach (XmlNode child in boxes)
            {
                if (count < idx_st)
                {
                    count++;
                    continue;
                }
                // Reached only when a cap applies. With len 44 and 60 boxes, rows 1 to 44 are
                // filled and the loop stops at box 45, which has no row in the 45-row matrix.
                if (len != -1 && count > boxCount)
                    break;

                // Box row columns are English text, French text, box number, engine column name,
                // entry type, extra info and input/output. Column 4 selects the handling in the
                // methods below, and column 3 is the column they read from the engine.
                result[count, 0] = child["EnglishText"].InnerText;
                result[count, 1] = child["FrenchText"].InnerText;
                result[count, 2] = child["BoxNumber"].InnerText;
                result[count, 3] = child["ColumnName"].InnerText;
                result[count, 4] = child["EntryType"].InnerText;
                result[count, 5] = child["ExtraInfo"].InnerText;
                result[count, 6] = child["InputOutput"].InnerText;

                count++;
            }

            return result;
        }

        /// <summary>
        /// Returns the first TSlip element whose Name attribute equals attributeName, or null when
        /// none matches. The XML resource is opened and parsed again on every call.
        /// </summary>
        static XmlNode GetXmlNode(string attributeName)
        {

            // load the xml resource
            XmlDocument doc = new XmlDocument();
            // If opening or parsing the resource throws, the exception is caught, the document
            // stays empty and the search below finds nothing, so the method returns null.
            try
            {
                // must mark the TSlipDefinitions.xml as Embedded Resources.
                Stream strm = System.Reflection.Assembly.GetExecutingAssembly().
                     GetManifestResourceStream(ResourceNameSpace + ".Resources.TSlipDefinitions.xml");
                doc.Load(strm);
                strm.Dispose();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            // get title of T4
            foreach (XmlNode child in doc.SelectNodes("/TSlips/TSlip"))
            {
                // The comparison is exact and case-sensitive, and the first match wins, so a later
                // TSlip with the same name is never returned.
                if (child.Attributes["Name"].Value == attributeName)
                {
                    return child;
                }
            }

            return null;
        }

        #endregion


        /// <summary>
        /// Each definition property returns a new matrix built from the resource on every read, so
        /// a caller can change its copy without affecting any other caller.
        /// </summary>
        internal static string[,] T4Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4Def"));
            }
        }

        internal static string[,] RC62Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RC62Def"));
            }
        }

        internal static string[,] T4ADef
        {
            get
            {
                XmlNode node = GetXmlNode("T4ADef");
                // Passing the full box count as len trims nothing. idx_st 2 leaves matrix row 1
                // null, so the first box is left out of this definition.
                int boxCount = node.LastChild.ChildNodes.Count;
                return GetTslipMatrix(node, 2, boxCount);
            }
        }

        internal static string[,] T4EDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4EDef"));
            }
        }

        internal static string[,] T4RSPDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4RSPDef"));
            }
        }

        internal static string[,] T4RIFDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4RIFDef"));
            }
        }

        internal static string[,] T4PSDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4PSDef"));
            }
        }

        internal static string[,] T4AOASDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4AOASDef"));

            }
        }

        internal static string[,] T4APDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4APDef"));
            }
        }

        internal static string[,] T4ARCA
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T4ARCA"));
            }
        }

        internal static string[,] T5Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T5Def"));
            }
        }

        internal static string[,] T5007Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T5007Def"));
            }
        }

        internal static string[,] T5006Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T5006Def"));
            }
        }

        internal static string[,] T5008Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T5008Def"));
            }
        }

        internal static string[,] T3Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T3Def"));
            }
        }

        /// <summary>
        /// Page 1 of the existed info area of T5013 in setting up boxes info.
        /// </summary>
        internal static string[,] T5013Def
        {
            get
            {
                // First page of T5013: idx_st 0 skips nothing, and len 44 keeps at most the first
                // 44 boxes in rows 1 to 44.
                return GetTslipMatrix(GetXmlNode("T5013Def"), 0, 44);
            }
        }

        /// <summary>
        /// Page 2 of the existed info area of T5013 in setting up boxes info.
        /// </summary>
        internal static string[,] T5013Def1
        {
            get
            {
                // Second page: the matrix is full size, rows 1 to 44 stay null, and boxes from
                // position 45 on fill rows 45 and up, so the two pages share no box.
                return GetTslipMatrix(GetXmlNode("T5013Def"), 45);
            }
        }

        internal static string[,] T10Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T10Def"));
            }
        }

        internal static string[,] T1204Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T1204Def"));
            }
        }

        internal static string[,] RentAssitDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RentAssitDef"));
            }
        }

        internal static string[,] PRPPDef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("PRPPDef"));
            }
        }

        internal static string[,] T2202Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("T2202Def"));
            }
        }

        internal static string[,] Alimony
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("Alimony"));
            }
        }


        #region QC
        internal static string[,] RL1Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL1Def"));
            }
        }

        internal static string[,] _RL1ODef
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL1ODef"));
            }
        }

        internal static string[,] RL2Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL2Def"));
            }
        }

        internal static string[,] RL22Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL22Def"));
            }
        }

        internal static string[,] RL5Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL5Def"));
            }
        }

        internal static string[,] RL6Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL6Def"));
            }
        }

        internal static string[,] RL7Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL7Def"));
            }
        }

        internal static string[,] RL8Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL8Def"));
            }
        }

        internal static string[,] RL25Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL25Def"));
            }
        }
        internal static string[,] RL3Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL3Def"));
            }
        }
        internal static string[,] RL4Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL4Def"));
            }
        }

        internal static string[,] RL10Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL10Def"));
            }
        }

        internal static string[,] RL16Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL16Def"));
            }
        }

        internal static string[,] RL18Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL18Def"));
            }
        }

        internal static string[,] RL19Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL19Def"));
            }
        }

        internal static string[,] RL20Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL20Def"));
            }
        }

        internal static string[,] RL26Def
        {
            get
            {
                return GetTslipMatrix(GetXmlNode("RL26Def"));
            }
        }


        //column name of work space tables for COPIES (these cannot not defined in Engine)

        public static string[,] RL1ODEF
        {
            // Public route to the same matrix as the internal _RL1ODef, so each read also reloads
            // the resource.
            get
            {
                return _RL1ODef;
            }
        }

        #endregion QC

        /// <summary>
        /// Returns one TslipFilledInfo for each listed federal slip type that has at least one
        /// engine row with a non-zero amount box, in the order of the calls below. Types with no
        /// such row are left out, so the list can be empty.
        /// </summary>
        public static ArrayList TslipFilledInfoList()
        {
            TaxEngineManager engMgr = TaxApplication.CurrentEngineManager;

            // the data structure is arraylist<TslipFilledInfo>
            ArrayList tslipsList = new ArrayList();

            AddFilledList(tslipsList, engMgr, T4Def);
            AddFilledList(tslipsList, engMgr, T4ADef);
            AddFilledList(tslipsList, engMgr, T4EDef);
            AddFilledList(tslipsList, engMgr, T4RSPDef);
            AddFilledList(tslipsList, engMgr, T4RIFDef);
            AddFilledList(tslipsList, engMgr, T4PSDef);
            AddFilledList(tslipsList, engMgr, T4AOASDef);
            AddFilledList(tslipsList, engMgr, T4APDef);
            AddFilledList(tslipsList, engMgr, T4ARCA);
            AddFilledList(tslipsList, engMgr, T5Def);
            AddFilledList(tslipsList, engMgr, T5006Def);
            AddFilledList(tslipsList, engMgr, T5007Def);
            AddFilledList(tslipsList, engMgr, T5008Def);
            AddFilledList(tslipsList, engMgr, T3Def);
            AddFilledList(tslipsList, engMgr, T5013Def);
            AddFilledList(tslipsList, engMgr, T10Def);

            return tslipsList;
        }

        /// <summary>
        /// Treats values within 0.0001 of zero as zero. For example, 0.00005 counts as zero and
        /// -0.01 does not.
        /// </summary>
        private static bool Nzero(double val)
        {
            return (val < -0.0001 || val > 0.0001);
        }

        /// <summary>
        /// Records the engine sequence of every row in the slip's table that has at least one "$"
        /// box with a value Nzero accepts. Boxes of any other entry type are ignored here.
        /// </summary>
        private static void AddFilledList(ArrayList tslipsList, TaxEngineManager engMgr, string[,] TslipDef)
        {
            TslipFilledInfo tslip = new TslipFilledInfo();
            tslip.displayName = TslipDef[0, 0];
            tslip.tableName = TslipDef[0, 3];

            DataTable table = engMgr.FindTable(tslip.tableName);
            for (int row = 0; row < table.Rows.Count; row++)
            {
                // Values are read by the row's sequence number from GetSeq, not by the loop index,
                // so the recorded numbers are sequences.
                int seq = engMgr.GetSeq(table, row);
                for (int idx = 1; idx < TslipDef.GetLength(0); idx++)
                {
                    string colType = TslipDef[idx, 4];
                    string colName = TslipDef[idx, 3];
                    if ("$".Equals(colType) &&
                        Nzero(engMgr.GetValue(tslip.tableName, colName, seq)))
                    {
                        tslip.indexList.Add(seq);
                        // Stops at the first qualifying box, so each row adds its sequence at most
                        // once.
                        break;
                    }
                }
            }

            // A slip with no qualifying rows is not added, so every listed entry has a non-empty
            // indexList.
            if (tslip.indexList.Count != 0)
                tslipsList.Add(tslip);
        }

        /// <summary>
        /// Registers printable data for the same federal slip types that TslipFilledInfoList scans.
        /// </summary>
        public static void AddTslipPrintInfo(ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr)
       {
           AddTslipPrintInfo(frmMgr, engMgr, T4Def);
           AddTslipPrintInfo(frmMgr, engMgr, T4ADef);
           AddTslipPrintInfo(frmMgr, engMgr, T4EDef);
           AddTslipPrintInfo(frmMgr, engMgr, T4RSPDef);
           AddTslipPrintInfo(frmMgr, engMgr, T4RIFDef);
           AddTslipPrintInfo(frmMgr, engMgr, T4PSDef);
           AddTslipPrintInfo(frmMgr, engMgr, T4AOASDef);
           AddTslipPrintInfo(frmMgr, engMgr, T4APDef);
           AddTslipPrintInfo(frmMgr, engMgr, T4ARCA);
           AddTslipPrintInfo(frmMgr, engMgr, T5Def);
           AddTslipPrintInfo(frmMgr, engMgr, T5006Def);
           AddTslipPrintInfo(frmMgr, engMgr, T5007Def);
           AddTslipPrintInfo(frmMgr, engMgr, T5008Def);
           AddTslipPrintInfo(frmMgr, engMgr, T3Def);
           AddTslipPrintInfo(frmMgr, engMgr, T5013Def);
           AddTslipPrintInfo(frmMgr, engMgr, T10Def);
            // RL1 is added here only outside Quebec. For Quebec, AddTslipPrintInfo_QC already
            // includes RL1Def along with the other RL slips.
            if (!engMgr.ProvSymbol.Equals("QC"))
                AddTslipPrintInfo(frmMgr, engMgr, RL1Def);
       }

        #region Moved from version before
        /// <summary>
        /// Runs the same check as the list version for a single slip name. It returns null both for
        /// an unknown name and for a slip with no qualifying rows, because only then does the list
        /// stay empty.
        /// </summary>
        public static TslipFilledInfo TslipFilledInfoList(string tslip)
        {
            TaxEngineManager engMgr = TaxApplication.CurrentEngineManager;

            // the data structure is arraylist<TslipFilledInfo>
            ArrayList tslipsList = new ArrayList();

            switch (tslip)
            {
                case "T4":
                    AddFilledList(tslipsList, engMgr, T4Def);
                    break;
                case "T4A":
                    AddFilledList(tslipsList, engMgr, T4ADef);
                    break;
                case "T4E":
                    AddFilledList(tslipsList, engMgr, T4EDef);
                    break;
                case "T4RSP":
                    AddFilledList(tslipsList, engMgr, T4RSPDef);
                    break;
                case "T4RIF":
                    AddFilledList(tslipsList, engMgr, T4RIFDef);
                    break;
                case "T4PS":
                    AddFilledList(tslipsList, engMgr, T4PSDef);
                    break;
                case "T4AOAS":
                    AddFilledList(tslipsList, engMgr, T4AOASDef);
                    break;
                case "T4AP":
                    AddFilledList(tslipsList, engMgr, T4APDef);
                    break;
                case "T4ARCA":
                    AddFilledList(tslipsList, engMgr, T4ARCA);
                    break;
                case "T5":
                    AddFilledList(tslipsList, engMgr, T5Def);
                    break;
                case "T5006":
                    AddFilledList(tslipsList, engMgr, T5006Def);
                    break;
                case "T5007":
                    AddFilledList(tslipsList, engMgr, T5007Def);
                    break;
                case "T5008":
                    AddFilledList(tslipsList, engMgr, T5008Def);
                    break;
                case "T3":
                    AddFilledList(tslipsList, engMgr, T3Def);
                    break;
                case "T5013":
                    AddFilledList(tslipsList, engMgr, T5013Def);
                    break;
                case "T10":
                    AddFilledList(tslipsList, engMgr, T10Def);
                    break;
            }
            // AddFilledList adds at most one entry per call, so the list holds zero or one item.
            if (tslipsList.Count == 1 && tslipsList[0] is TslipFilledInfo)
                return (tslipsList[0] as TslipFilledInfo);
            else
                return null;
        }
        #endregion


        /// <summary>
        /// Registers printable data for the Quebec RL slip set, including RL1 and the RL1 copy
        /// definition.
        /// </summary>
        public static void AddTslipPrintInfo_QC(ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr)
        {
            AddTslipPrintInfo(frmMgr, engMgr, RL1Def);
            AddTslipPrintInfo(frmMgr, engMgr, _RL1ODef);
            AddTslipPrintInfo(frmMgr, engMgr, RL2Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL22Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL5Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL6Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL7Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL8Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL25Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL3Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL4Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL10Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL16Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL18Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL19Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL20Def);
            AddTslipPrintInfo(frmMgr, engMgr, RL26Def);
        }

        /// <summary>
        /// Registers every box of one slip instance for display, chosen by slip name. An unmatched
        /// name does nothing. Unlike the print methods, it accepts "T5013-1" for the second T5013
        /// page, and also RC62, T2202 and RL1.
        /// </summary>
        public static void AddTslipDisplayInfo(
          ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr, string name, int id)
        {
            switch (name)
            {
                case "T4":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4Def, id); break;
                case "T4A":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4ADef, id); break;
                case "T4E":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4EDef, id); break;
                case "T4RSP":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4RSPDef, id); break;
                case "T4RIF":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4RIFDef, id); break;
                case "T4PS":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4PSDef, id); break;
                case "T4AOAS":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4AOASDef, id); break;
                case "T4AP":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4APDef, id); break;
                case "T4ARCA":
                    AddTslipDisplayInfo(frmMgr, engMgr, T4ARCA, id); break;
                case "T5":
                    AddTslipDisplayInfo(frmMgr, engMgr, T5Def, id); break;
                case "T5006":
                    AddTslipDisplayInfo(frmMgr, engMgr, T5006Def, id); break;
                case "T5007":
                    AddTslipDisplayInfo(frmMgr, engMgr, T5007Def, id); break;
                case "T5008":
                    AddTslipDisplayInfo(frmMgr, engMgr, T5008Def, id); break;
                case "T3":
                    AddTslipDisplayInfo(frmMgr, engMgr, T3Def, id); break;
                case "T5013":
                    AddTslipDisplayInfo(frmMgr, engMgr, T5013Def, id); break;
                case "T5013-1":
                    AddTslipDisplayInfo(frmMgr, engMgr, T5013Def1, id); break;
                case "T10":
                    AddTslipDisplayInfo(frmMgr, engMgr, T10Def, id); break;
                case "RC62":
                    AddTslipDisplayInfo(frmMgr, engMgr, RC62Def, id); break;
                case "T2202":
                    AddTslipDisplayInfo(frmMgr, engMgr, T2202Def, id); break;
                case "RL1":
                    AddTslipDisplayInfo(frmMgr, engMgr, RL1Def, id); break;
            }
        }

        /// <summary>
        /// For each engine row of the slip's table, gathers the boxes that hold data into a new
        /// collection and registers that row with the form manager only if a text, amount or
        /// percent box qualified.
        /// </summary>
        static void AddTslipPrintInfo(ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr, string[,] TslipDef)
        {
            bool bHasData = false;
            string tableName = TslipDef[0, 3];
            string tslipName = TslipDef[0, 0];

            DataTable table = engMgr.FindTable(tableName);
            for (int row = 0; row < table.Rows.Count; row++)
            {
                int seq = engMgr.GetSeq(table, row);
                TslipInfoCollection col = new TslipInfoCollection();
                // Reset for each row, so one row's data never causes another row to be registered.
                bHasData = false;
                for (int idx = 1; idx < TslipDef.GetLength(0); idx++)
                {
                    string colType = TslipDef[idx, 4];
                    string colName = TslipDef[idx, 3];
                    switch (colType)
                    {
                        case "T":
                            // A text box counts only when it is non-empty and not the single
                            // character "0".
                            if (engMgr.GetString(tableName, colName, seq).Length > 0
                            && !engMgr.GetString(tableName, colName, seq).Equals("0"))
                            {
                                TslipInfo info = new TslipInfo(TslipDef[idx, 0], TslipDef[idx, 1],
                                                                TslipDef[idx, 2], tableName, TslipDef[idx, 3],
                                                                TslipDef[idx, 4], seq);
                                col.Add(info);
                                bHasData = true;
                            }
                            break;

                        case "$":
                        case "%":
                            // The comparison here is exact, unlike Nzero. An amount of 0.00005 is
                            // printed here even though AddFilledList treats it as zero.
                            if (engMgr.GetValue(tableName, colName, seq) != 0.0)
                            {
                                TslipInfo info = new TslipInfo(TslipDef[idx, 0], TslipDef[idx, 1],
                                                                TslipDef[idx, 2], tableName, TslipDef[idx, 3],
                                                                TslipDef[idx, 4], seq);
                                col.Add(info);
                                bHasData = true;
                            }
                            break;

                        // Flag ("b") and integer ("i") boxes are added to the collection but do
                        // not set bHasData, so a row with only such boxes set is not registered.
                        case "b":
                            if (engMgr.GetString(tableName, colName, seq).StartsWith("Y"))
                            {
                                TslipInfo info = new TslipInfo(TslipDef[idx, 0], TslipDef[idx, 1],
                                                                TslipDef[idx, 2], tableName, TslipDef[idx, 3],
                                                                TslipDef[idx, 4], seq);
                                col.Add(info);
                            }
                            break;
                        case "i":
                            if (engMgr.GetInt(tableName, colName, seq) != 0)
                            {
                                TslipInfo info = new TslipInfo(TslipDef[idx, 0], TslipDef[idx, 1],
                                                                TslipDef[idx, 2], tableName, TslipDef[idx, 3],
                                                                TslipDef[idx, 4], seq);
                                col.Add(info);
                            }
                            break;
                        default:
                            break;
                    }
                }

                if (bHasData)
                {
                    // The label is the short title followed by the 1-based sequence in brackets.
                    // For a short title "ST" and seq 0, it is "ST[1]".
                    frmMgr.AddTslipInfo(tslipName, TslipDef[0, 1], TslipDef[0, 2] + "[" + (seq + 1).ToString() + "]", col);
                    // Only the first registered row of a slip type carries the English title.
                    // Later rows pass an empty string, while the French title is passed every
                    // time.
                    tslipName = "";
                }
            }
        }

        // AddTslipDisplayInfo
        private static void AddTslipDisplayInfo(ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr, string[,] TslipDef, int id)
        {
            // Unlike AddTslipPrintInfo, this method reads no engine values. It adds every box
            // whose entry type is listed below and tags each one with the given id in place of a
            // row sequence.
            string tableName = TslipDef[0, 3];
            string tslipName = TslipDef[0, 0];
            TslipInfoCollection col = new TslipInfoCollection();
            for (int idx = 1; idx < TslipDef.GetLength(0); idx++)
            {
                string colType = TslipDef[idx, 4];
                // Null rows left by idx_st and entry types missing from both case lists fall to
                // default and are not shown.
                switch (colType)
                {
                    case "b":
                    case "$":
                        col.Add(new TslipInfo(TslipDef[idx, 0], TslipDef[idx, 1],
                                                TslipDef[idx, 2], tableName, TslipDef[idx, 3],
                                                TslipDef[idx, 4], id));
                        break;

                    case "DD":
                    case "%":
                    case "d":
                    case "T":
                    case "B$":
                    case "PV":
                    case "NM":
                    case "IC":
                    case "i":
                        col.Add(new TslipInfo(TslipDef[idx, 0], TslipDef[idx, 1],
                                                TslipDef[idx, 2], tableName, TslipDef[idx, 3],
                                                TslipDef[idx, 4], id));
                        break;
                    default:
                        break;
                }
            }

            // Registered even when the collection is empty. The label's number is id + 1, in the
            // same way as the print label.
            frmMgr.AddTslipInfoForDisplay(tslipName, TslipDef[0, 1], TslipDef[0, 2] + "[" + (id + 1).ToString() + "]", col);
            tslipName = "";
        }
   }

	/// <summary>
	/// Result item of TslipFilledInfoList: the slip's English title, its engine table name and the
	/// sequences of rows with non-zero amounts.
	/// </summary>
	public class TslipFilledInfo
	{
		public string			displayName;
		public string			tableName;
		/// <summary>
		/// Holds boxed int sequence numbers in table row order. It is created with the object, so
		/// it is never null.
		/// </summary>
		public ArrayList		indexList = new ArrayList();
	}

    /// <summary>
    /// Holds one child care expense record, with a general amount, a Quebec amount and a federal
    /// amount, plus the organisation text and the board value.
    /// </summary>
    public class ChildCareExp
    {

        static public int nextExpSeq;

        public double Exp;
        public double ExpQC;
        public double ExpFed;
        public string Org;
        public int Board;
        public int SEQ;
        public bool isDeleted;

        public ChildCareExp()
        {
            // A SEQ of -1 is what a default-constructed record carries until a sequence is set.
            SEQ = -1;
            Exp = 0;
            ExpQC = 0;
            ExpFed = 0;
            Org = "";
            Board = 0;
        }

        /// <summary>
        /// The sixth argument is stored in ExpFed, and isDeleted keeps its default of false.
        /// </summary>
        public ChildCareExp(int seq, string org, int brd, double exp, double expqc, double fedqc)
        {
            SEQ = seq;
            Exp = exp;
            ExpQC = expqc;
            ExpFed = fedqc;
            Org = org;
            Board = brd;
        }

        /// <summary>
        /// Sets the deleted flag and zeroes the content but keeps SEQ, so the record still carries
        /// its sequence after clearing.
        /// </summary>
        public void ClearContent()
        {
            isDeleted = true;
            Exp = 0;
            ExpQC = 0;
            ExpFed = 0;
            Org = "";
            Board = 0;
        }
    }

    /// <summary>
    /// Holds claim flag values and amounts as federal and provincial line values, each with an Over
    /// flag, plus Line6836.
    /// </summary>
    public class DependTrsfer
    {
        public bool canClaimIt;

        public double fedLine2;
        public bool fedLine2Over;
        public double fedLine4;
        public bool fedLine4Over;
        public double fedLine6;
        public double Line6836;

        public double provLine2;
        public bool provLine2Over;
        public double provLine4;
        public bool provLine4Over;
        public double provLine6;

        public DependTrsfer()
        {
            canClaimIt = false;

            fedLine2 = 0;
            fedLine2Over = false;
            fedLine4 = 0;
            fedLine4Over = false;
            fedLine6 = 0;
            Line6836 = 0;

            provLine2 = 0;
            provLine2Over = false;
            provLine4 = 0;
            provLine4Over = false;
            provLine6 = 0;
        }

        /// <summary>
        /// Copies every field into a new instance field by field. All fields are value types, so
        /// the copy shares no state with the original. A field added later must be added here and
        /// in the constructor.
        /// </summary>
        public DependTrsfer MakeCopy()
        {
            DependTrsfer other = new DependTrsfer();
            other.canClaimIt = this.canClaimIt;

            other.fedLine2 = this.fedLine2;
            other.fedLine2Over = this.fedLine2Over;
            other.fedLine4 = this.fedLine4;
            other.fedLine4Over = this.fedLine4Over;
            other.fedLine6 = this.fedLine6;
            other.Line6836 = this.Line6836;

            other.provLine2 = this.provLine2;
            other.provLine2Over = this.provLine2Over;
            other.provLine4 = this.provLine4;
            other.provLine4Over = this.provLine4Over;
            other.provLine6 = this.provLine6;

            return other;
        }
    }

    /// <summary>
    /// Typed wrapper over CollectionBase that stores ChildCareExp items in insertion order.
    /// </summary>
    public class ChildCareExpCollection : CollectionBase
    {
        public virtual void Add(ChildCareExp exp)
        {
            List.Add(exp);
        }

        public virtual ChildCareExp this[int Index]
        {
            get
            {
                // Read-only indexer that casts the stored item back. An index outside 0 to Count -
                // 1 makes CollectionBase throw ArgumentOutOfRangeException.
                return (ChildCareExp)List[Index];
            }
        }
    }

}
