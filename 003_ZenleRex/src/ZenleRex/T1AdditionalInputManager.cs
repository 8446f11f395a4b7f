/*
 * Looks up named definitions in an XML resource embedded in the executing assembly, turns the
 * chosen one into a string matrix and raises a static event so a subscriber can display it. The
 * XML document is loaded once, on the first lookup, and cached in a static field that every call
 * shares. The public Show methods and ShowAdditionalInfo only pick a definition name, some
 * choosing by province, linked-return state or checkbox state read from
 * TaxApplication.CurrentEngineManager. Each event is raised only when a handler is attached, and
 * the row variants pass the caller's row through unchanged.
 */
using ZenleRex.TaxEngine;
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ZenleRex
{
    public class T1AdditionalInputManager
    {
        /// <summary>
        /// Receives the matrix built by GetAddInfoMatrix: row 0 holds the titles, and each later
        /// row is one item of the definition.
        /// </summary>
        public delegate void ProcessShowInfoEventHandler(string[,] infoList);

        /// <summary>
        /// Same matrix as ProcessShowInfoEventHandler, plus the row index the caller passed to a
        /// Show method that takes a row.
        /// </summary>
        public delegate void ProcessShowInfo2EventHandler(string[,] infoList, int row);

        /// <summary>
        /// Null until the first GetXmlNode call. It is assigned before the load is attempted, so
        /// loading is tried at most once and whatever was loaded stays cached.
        /// </summary>
        private static XmlDocument AddInfoDefinitions = null;

        public static string ResourceNameSpace = "ZenleRex";

        public static event ProcessShowInfoEventHandler ProcessShowInfo;
        public static event ProcessShowInfo2EventHandler ProcessShowInfo2;
        /// <summary>
        /// Row 0 gets the English and French titles, with "$" in column 4. Rows 1..n copy five text
        /// fields from each child of the definition's last child node. Column 5 is "" when all five
        /// are empty and "-1" otherwise, and column 6 is never set. For example, a last child with
        /// 3 items gives a 4 by 7 matrix.
        /// </summary>
        private static string[,] GetAddInfoMatrix(XmlNode AddInfo)
        {
            // The last child is taken as the item container. Every item must have all five named
            // elements, because the indexer returns null for a missing element and reading
            // InnerText from it throws.
            XmlNode xmlNode = AddInfo.LastChild;
            // One extra row is added for the title row.
            string[,] result = new string[xmlNode.ChildNodes.Count + 1, 7];
            result[0, 0] = AddInfo["EnglishTitle"].InnerText;
            result[0, 1] = AddInfo["FrenchTitle"].InnerText;
            result[0, 2] = "";
            result[0, 3] = "";
            result[0, 4] = "$";
            result[0, 5] = "";
            int j = 1;
            foreach (XmlNode node in xmlNode)
            {
                result[j, 0] = node["EnglishText"].InnerText;
                result[j, 1] = node["FrenchText"].InnerText;
                result[j, 2] = node["TableName"].InnerText;
                result[j, 3] = node["ColumnName"].InnerText;
                result[j, 4] = node["EntryType"].InnerText;
                // An item whose five fields are all empty is marked with "" in column 5 instead of
                // "-1", so a consumer can tell blank rows apart.
                if (result[j, 0] == "" && result[j, 1] == "" && result[j, 2] == "" && result[j, 3] == "" && result[j, 4] == "") 
                {
                    result[j, 5] = "";
                }
                else
                {
                    result[j, 5] = "-1";
                }
                j++;
            }
            return result;
        }

        /// <summary>
        /// Searches the cached document with a linear scan and returns the first AddInfo whose Name
        /// attribute matches exactly, or null when none matches. Every AddInfo node must carry a
        /// Name attribute, since a missing one makes the indexer return null.
        /// </summary>
        private static XmlNode GetXmlNode(string attributeName)
        {
            if (AddInfoDefinitions == null)
            {
                AddInfoDefinitions = new XmlDocument();
                // With no resolver, no external URIs referenced by the XML are fetched while
                // loading.
                AddInfoDefinitions.XmlResolver = null;
                try
                {
                    Assembly mytax = Assembly.GetExecutingAssembly();
                    // The resource name is built from the assembly's simple name, not from
                    // ResourceNameSpace. An assembly named ZenleRex reads
                    // "ZenleRex.Resources.AdditionalInfo.xml".
                    Stream resource = mytax.GetManifestResourceStream(mytax.GetName().Name + ".Resources.AdditionalInfo.xml");
                    AddInfoDefinitions.Load(resource);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            // Any failure in the load above is caught, so this query can run against an empty
            // document and find no nodes.
            foreach (XmlNode node in AddInfoDefinitions.SelectNodes("/AdditionalInfos/AddInfo"))
            {
                if (node.Attributes["Name"].Value == attributeName)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Inlines the same null check and build as DoProcessShowInfo.
        /// </summary>
        public static void Show_T778EarnedIncome()
        {
            if (ProcessShowInfo != null)
            {
                ProcessShowInfo(GetAddInfoMatrix(GetXmlNode("T778EarnedIncome")));
            }
        }

        /// <summary>
        /// The handler check comes first, so no XML lookup or matrix is built when nobody is
        /// subscribed.
        /// </summary>
        private static void DoProcessShowInfo(string id)
        {
            if (ProcessShowInfo != null)
            {
                ProcessShowInfo(GetAddInfoMatrix(GetXmlNode(id)));
            }
        }

        /// <summary>
        /// Same as DoProcessShowInfo but raises ProcessShowInfo2 and forwards the row untouched.
        /// </summary>
        private static void DoProcessShowInfo2(string id, int row)
        {
            if (ProcessShowInfo2 != null)
            {
                ProcessShowInfo2(GetAddInfoMatrix(GetXmlNode(id)), row);
            }
        }

        public static void Show_Line232()
        {
            DoProcessShowInfo("Line232");
        }

        public static void Show_Line129()
        {
            DoProcessShowInfo("Line129");
        }

        public static void Show_Line251()
        {
            DoProcessShowInfo("Line251");
        }

        public static void Show_Line252()
        {
            DoProcessShowInfo("Line252");
        }

        /// <summary>
        /// Linked returns use the "S9Line1SP" definition, and all other returns use "S9Line1".
        /// </summary>
        public static void Show_S9Line1()
        {
            if (TaxApplication.CurrentEngineManager.IsLinkedReturns)
            {
                DoProcessShowInfo("S9Line1SP");
                return;
            }
            DoProcessShowInfo("S9Line1");
        }

        public static void Show_ForeignInc()
        {
            DoProcessShowInfo("ForeignInc");
        }

        public static void Show_ForeignBInc()
        {
            DoProcessShowInfo("ForeignBInc");
        }

        public static void Show_LoggingInc()
        {
            DoProcessShowInfo("LoggingInc");
        }

        /// <summary>
        /// Builds a new matrix on every read and, unlike the Show methods, does not depend on any
        /// subscriber. nameof gives the definition name "SpouseInc".
        /// </summary>
        public static string[,] SpouseInc => GetAddInfoMatrix(GetXmlNode(nameof(SpouseInc)));

        /// <summary>
        /// Uses the same "SpouseInc" definition as the property above.
        /// </summary>
        public static void Show_SpouceInc()
        {
            DoProcessShowInfo(nameof(SpouseInc));
        }

        public static void Show_Line212()
        {
            // Equals here is an ordinal, case-sensitive comparison, so only the exact symbol "QC"
            // selects "Line373QC".
            if (TaxApplication.CurrentEngineManager.ProvSymbol.Equals("QC"))
            {
                DoProcessShowInfo("Line373QC");
                return;
            }
            DoProcessShowInfo("Line212");
        }

        public static void Show_Line207()
        {
            DoProcessShowInfo("Line207");
        }

        public static void Show_Line256()
        {
            DoProcessShowInfo("Line256");
        }

        public static void Show_T936Line11()
        {
            DoProcessShowInfo("T936Line11");
        }

        public static void Show_T936Line12()
        {
            DoProcessShowInfo("T936Line12");
        }

        public static void Show_L8230(int row)
        {
            DoProcessShowInfo2("L8230", row);
        }

        /// <summary>
        /// Row 1 selects "CommInc", and any other row selects "BusInc". The row is not forwarded
        /// because the one-argument event is raised.
        /// </summary>
        public static void Show_BusInc(int row)
        {
            if (row == 1)
            {
                DoProcessShowInfo("CommInc");
            }
            else
            {
                DoProcessShowInfo("BusInc");
            }
        }

        public static void Show_CommInc(int row)
        {
            DoProcessShowInfo2("CommInc", row);
        }

        public static void Show_BusinessInc(int row)
        {
            DoProcessShowInfo2("BusinessInc", row);
        }

        public static void Show_ProfesionalInc(int row)
        {
            DoProcessShowInfo2("ProfesionalInc", row);
        }

        public static void Show_FishingInc(int row)
        {
            DoProcessShowInfo2("FishingInc", row);
        }
        public static void Show_T777Line37(int row)
        {
            DoProcessShowInfo2("T777Line37", row);
        }

        public static void Show_T777Line17(int row)
        {
            DoProcessShowInfo2("T777L17", row);
        }

        public static void Show_T777Line18(int row)
        {
            DoProcessShowInfo2("T777L18", row);
        }

        public static void Show_PiorCapitalGains()
        {
            DoProcessShowInfo("CapitalGains");
        }

        public static void Show_FS10Line1()
        {
            DoProcessShowInfo("FS10Line1");
        }

        public static void Show_T1163_L9896()
        {
            DoProcessShowInfo("T1163_L9896");
        }

        public static void Show_FS10Line3()
        {
            DoProcessShowInfo("FS10Line3");
        }

        public static void Show_FS10Line9()
        {
            DoProcessShowInfo("FS10Line9");
        }

        public static void Show_Line249()
        {
            DoProcessShowInfo("Line249");
        }

        public static void Show_FS10Line379()
        {
            DoProcessShowInfo("FS10Line379");
        }

        public static void Show_T777_Line25(int row)
        {
            DoProcessShowInfo2("T777_Line25", row);
        }

        public static void Show_Netfile5347()
        {
            DoProcessShowInfo("Netfile5347");
        }

        public static void Show_SK_SPP()
        {
            DoProcessShowInfo("SK_SPP");
        }

        public static void Show_L6835()
        {
            DoProcessShowInfo("L6835");
        }

        /// <summary>
        /// Does nothing unless LSplit is checked on T1032. After that, "T1032LineM2" is chosen when
        /// the returns are linked or LSp is unchecked. For example, LSplit checked, LSp checked and
        /// not linked gives "T1032LineM".
        /// </summary>
        public static void Show_T1032LineM()
        {
            if (!TaxApplication.CurrentEngineManager.IsChecked("T1032", "LSplit"))
            {
                return;
            }
            bool LSpNotSet = !TaxApplication.CurrentEngineManager.IsChecked("T1032", "LSp");
            string s = "T1032LineM";
            if (TaxApplication.CurrentEngineManager.IsLinkedReturns || LSpNotSet)
            {
                s = "T1032LineM2";
            }
            DoProcessShowInfo(s);
        }

        /// <summary>
        /// Shows "L5532" only when L9905 is checked on NETFILE, and returns true either way.
        /// </summary>
        public static bool Show_L5532()
        {
            if (TaxApplication.CurrentEngineManager.IsChecked("NETFILE", "L9905"))
            {
                DoProcessShowInfo("L5532");
            }
            return true;
        }

        public static void Show_TP128L246(int row)
        {
            DoProcessShowInfo2("TP128_L246", row);
        }

        public static void Show_TP128L346(int row)
        {
            DoProcessShowInfo2("TP128_L346", row);
        }

        /// <summary>
        /// The first switch maps alias keys to a different definition name, and the second passes
        /// listed keys through as their own name. For example, "L253" becomes "Line253", "Line437"
        /// stays "Line437", and an unlisted key returns false without raising anything.
        /// </summary>
        public static bool ShowAdditionalInfo(string key)
        {
            string info = "";
            switch (key)
            {
                case "TP80P":
                    info = "TPLLine15";
                    break;
                case "TPL22":
                    info = "TPLLine22";
                    break;
                case "FS13L1":
                    info = "S13Line1";
                    break;
                case "FS13L6":
                    info = "S13Line6";
                    break;
                case "TPD102":
                    info = "TP1Line102";
                    break;
                case "L253":
                    info = "Line253";
                    break;
                case "L5345":
                    info = "Netfile5345";
                    break;
                case "L9909":
                    info = "Netfile9909";
                    break;
                case "L13010":
                    info = "Line13010";
                    break;
                case "F1223":
                    info = "Line231";
                    break;
            }
            if (info.Length == 0)
            {
                // Reached only when the first switch left info empty. The position of the default
                // label has no effect, because C# switch labels are matched regardless of order.
                switch (key)
                {
                    default:
                        break;
                    case "TP1Line101":
                    case "TP1Line107":
                    case "TP1Line130":
                    case "TP1Line148":
                    case "TP1Line205":
                    case "TP1Line207":
                    case "TP1Line231":
                    case "TPBLine61":
                    case "TPBLine62":
                    case "TPBLine295":
                    case "TPDLine287":
                    case "TPDLine276":
                    case "TPLLine29":
                    case "TPLLine443":
                    case "TPBLine20":
                    case "TPBLine21":
                    case "QCMED":
                    case "Line373QC":
                    case "TP1Line393":
                    case "TPDLine290":
                    case "L5363":
                    case "Line437":
                    case "L5378":
                    case "TP1Line241":
                    case "TPLine390":
                    case "S11Def":
                    case "S11_32001Def":
                    case "L462_28":
                    case "TPQLine10":
                    case "TPQLine50":
                    case "L5532":
                    case "L11905":
                    case "L314F":
                    case "T777SL6":
                    case "T777SL7":
                    case "TP59SL6":
                    case "TP59SL7":
                    case "T777S12":
                    case "T777S14":
                    case "T183DtTm":
                        info = key;
                        break;
                }
            }
            // Returns true once a name was resolved, even when no handler is attached and nothing
            // is shown.
            if (info.Length != 0)
            {
                if (ProcessShowInfo != null)
                {
                    ProcessShowInfo(GetAddInfoMatrix(GetXmlNode(info)));
                }
                return true;
            }
            return false;
        }
    }
}
