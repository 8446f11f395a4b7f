/*
 * Loads a set of XML definitions from an embedded manifest resource on first use, finds one by its
 * name attribute, turns it into a seven-column string table, and passes that table to subscribers
 * of one of two static events. Most public methods only choose a definition name, some of them
 * based on JIR.QS state or an argument, and then go through ShowInfo, or through ShowInfoForRow
 * when a row number is passed along. The parsed document is cached in one static field shared by
 * all callers. Except for K and SpouseInc, no lookup or table is built while the relevant event
 * has no subscriber.
 */
namespace A
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Xml;

    public class YH
    {
        /// <summary>
        /// Handler signature for event S. XH below takes the same table plus a row index, which
        /// ShowInfoForRow forwards unchanged.
        /// </summary>
        public delegate void WH(string[,] infoList);

        public delegate void XH(string[,] infoList, int row);

        /// <summary>
        /// Backing fields for events S and U. Callers copy them to a local before testing for null,
        /// so an unsubscribe on another thread cannot clear the field between the test and the
        /// call.
        /// </summary>
        private static YH.WH ProcessShowInfo;
        private static YH.XH ProcessShowInfo2;
        /// <summary>
        /// Null until the first FindDefinition call. It is assigned before loading, so if the load
        /// throws, the empty document stays cached and is never reloaded; lookups then find no
        /// nodes and return null.
        /// </summary>
        private static XmlDocument AddInfoDefinitions = null;
        public static string ResourceNameSpace = OZ.R(64083);

        /// <summary>
        /// Lock-free subscribe: combine with a snapshot, then publish only if the field still holds
        /// that snapshot, otherwise retry with the newer value. This way, concurrent subscribers do
        /// not overwrite each other.
        /// </summary>
        public static event YH.WH S
        {
            add
            {
                YH.WH previous;
                YH.WH current = ProcessShowInfo;
                do
                {
                    previous = current;
                    YH.WH combined = (YH.WH)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<YH.WH>(ref ProcessShowInfo, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Mirrors add using Delegate.Remove. Removing a handler that is not subscribed leaves
            // the invocation list as it was.
            remove
            {
                YH.WH previous;
                YH.WH current = ProcessShowInfo;
                do
                {
                    previous = current;
                    YH.WH combined = (YH.WH)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<YH.WH>(ref ProcessShowInfo, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern as S, applied to the row-aware handler field.
        /// </summary>
        public static event YH.XH U
        {
            add
            {
                YH.XH previous;
                YH.XH current = ProcessShowInfo2;
                do
                {
                    previous = current;
                    YH.XH combined = (YH.XH)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<YH.XH>(ref ProcessShowInfo2, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                YH.XH previous;
                YH.XH current = ProcessShowInfo2;
                do
                {
                    previous = current;
                    YH.XH combined = (YH.XH)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<YH.XH>(ref ProcessShowInfo2, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Row 0 is a header taken from two child elements of the definition, with a fixed marker
        /// in column 4. Each child of the definition's last child becomes one further row, so a
        /// last child holding 3 elements gives a 4 x 7 array. Column 6 is never assigned and stays
        /// null. A null definition, or a missing named element, throws NullReferenceException.
        /// </summary>
        private static string[,] BuildInfoList(XmlNode definition)
        {
            XmlNode lastChild = definition.LastChild;
            string[,] strArray = new string[lastChild.ChildNodes.Count + 1, 7];
            strArray[0, 0] = definition[OZ.R(130646)].InnerText;
            strArray[0, 1] = definition[OZ.R(130671)].InnerText;
            strArray[0, 2] = "";
            strArray[0, 3] = "";
            strArray[0, 4] = OZ.R(81111);
            strArray[0, 5] = "";
            int num = 1;
            foreach (XmlNode node2 in lastChild)
            {
                strArray[num, 0] = node2[OZ.R(130737)].InnerText;
                strArray[num, 1] = node2[OZ.R(130760)].InnerText;
                strArray[num, 2] = node2[OZ.R(130715)].InnerText;
                strArray[num, 3] = node2[OZ.R(130800)].InnerText;
                strArray[num, 4] = node2[OZ.R(130821)].InnerText;
                // Column 5 flags whether the row has content: it is left empty only when all five
                // copied fields are empty strings, otherwise it gets a fixed marker.
                if ((strArray[num, 0] == "") && (strArray[num, 1] == "") && ((strArray[num, 2] == "") && (strArray[num, 3] == "")) && (strArray[num, 4] == ""))
                {
                    strArray[num, 5] = "";
                }
                else
                {
                    strArray[num, 5] = OZ.R(157187);
                }
                num++;
            }
            return strArray;
        }

        /// <summary>
        /// The first node in document order whose attribute equals name (case-sensitive) wins, so
        /// duplicates after it are ignored. It returns null when nothing matches, and a selected
        /// node lacking the attribute throws.
        /// </summary>
        private static XmlNode FindDefinition(string name)
        {
            if (AddInfoDefinitions == null)
            {
                AddInfoDefinitions = new XmlDocument();
                try
                {
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    // The resource name is the assembly's simple name followed by a fixed suffix.
                    // A missing resource yields a null stream, which makes Load throw into the
                    // catch below.
                    Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + OZ.R(157192));
                    AddInfoDefinitions.Load(manifestResourceStream);
                }
                catch (Exception exception)
                {
                    // The exception is discarded, so a failed load surfaces only as later lookups
                    // returning null.
                    exception.ToString();
                }
            }
            foreach (XmlNode node in AddInfoDefinitions.SelectNodes(OZ.R(157251)))
            {
                if (node.Attributes[OZ.R(130972)].Value == name)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns before any lookup when nobody listens to S, the same gating ShowInfo applies.
        /// </summary>
        public static void K()
        {
            YH.WH wh = ProcessShowInfo;
            if (wh == null)
            {
                return;
            }
            wh(BuildInfoList(FindDefinition(OZ.R(157300))));
        }

        /// <summary>
        /// Resolves the name and builds the table only when S has a subscriber. A name with no
        /// definition then throws inside BuildInfoList.
        /// </summary>
        private static void ShowInfo(string name)
        {
            YH.WH wh = ProcessShowInfo;
            if (wh != null)
            {
                wh(BuildInfoList(FindDefinition(name)));
            }
        }

        /// <summary>
        /// Same as ShowInfo but raises U, so handlers of S are not notified.
        /// </summary>
        private static void ShowInfoForRow(string name, int row)
        {
            YH.XH wh = ProcessShowInfo2;
            if (wh != null)
            {
                wh(BuildInfoList(FindDefinition(name)), row);
            }
        }

        public static void O()
        {
            ShowInfo(OZ.R(157333));
        }

        public static void N()
        {
            ShowInfo(OZ.R(157348));
        }

        public static void Q()
        {
            ShowInfo(OZ.R(157363));
        }

        public static void W()
        {
            ShowInfo(OZ.R(157378));
        }

        /// <summary>
        /// Picks one of two definitions from the boolean JIR.QS.IU.
        /// </summary>
        public static void L()
        {
            if (JIR.QS.IU)
            {
                ShowInfo(OZ.R(157393));
            }
            else
            {
                ShowInfo(OZ.R(136197));
            }
        }

        public static void C()
        {
            ShowInfo(OZ.R(157412));
        }

        public static void V()
        {
            ShowInfo(OZ.R(157433));
        }

        public static void Z()
        {
            ShowInfo(OZ.R(157456));
        }

        /// <summary>
        /// Builds the same table D sends, but returns it directly without any subscriber check.
        /// Each read loads through the cache and allocates a new array.
        /// </summary>
        public static string[,] SpouseInc
        {
            get
            {
                return BuildInfoList(FindDefinition(OZ.R(157477)));
            }
        }

        public static void D()
        {
            ShowInfo(OZ.R(157477));
        }

        /// <summary>
        /// The first definition is used only when JIR.QS.HU equals the given string; any other
        /// value selects the second.
        /// </summary>
        public static void B()
        {
            if (JIR.QS.HU.Equals(OZ.R(55759)))
            {
                ShowInfo(OZ.R(157496));
            }
            else
            {
                ShowInfo(OZ.R(157515));
            }
        }

        public static void P()
        {
            ShowInfo(OZ.R(157530));
        }

        public static void E()
        {
            ShowInfo(OZ.R(157545));
        }

        public static void FI()
        {
            ShowInfo(OZ.R(136492));
        }

        public static void II()
        {
            ShowInfo(OZ.R(136513));
        }

        public static void UI(int row)
        {
            ShowInfoForRow(OZ.R(136425), row);
        }

        /// <summary>
        /// Only option 1 selects the definition that AI also uses; every other value, including 0
        /// or negatives, selects the other one.
        /// </summary>
        public static void RI(int option)
        {
            if (option == 1)
            {
                ShowInfo(OZ.R(157560));
            }
            else
            {
                ShowInfo(OZ.R(136284));
            }
        }

        /// <summary>
        /// Shares its definition name with RI(1) but is raised through U with the row, so only
        /// row-aware handlers receive it.
        /// </summary>
        public static void AI(int row)
        {
            ShowInfoForRow(OZ.R(157560), row);
        }

        public static void KI(int row)
        {
            ShowInfoForRow(OZ.R(157575), row);
        }

        public static void JI(int row)
        {
            ShowInfoForRow(OZ.R(157598), row);
        }

        public static void HI(int row)
        {
            ShowInfoForRow(OZ.R(157627), row);
        }

        public static void GI(int row)
        {
            ShowInfoForRow(OZ.R(136323), row);
        }

        public static void TI(int row)
        {
            ShowInfoForRow(OZ.R(136359), row);
        }

        public static void MI(int row)
        {
            ShowInfoForRow(OZ.R(136344), row);
        }

        public static void OI()
        {
            ShowInfo(OZ.R(157648));
        }

        public static void NI()
        {
            ShowInfo(OZ.R(136650));
        }

        public static void QI()
        {
            ShowInfo(OZ.R(157673));
        }

        public static void WI()
        {
            ShowInfo(OZ.R(136669));
        }

        public static void XI()
        {
            ShowInfo(OZ.R(136688));
        }

        public static void YI()
        {
            ShowInfo(OZ.R(157696));
        }

        public static void CI()
        {
            ShowInfo(OZ.R(157711));
        }

        public static void VI(int row)
        {
            ShowInfoForRow(OZ.R(157734), row);
        }

        public static void ZI()
        {
            ShowInfo(OZ.R(136611));
        }

        public static void DI()
        {
            ShowInfo(OZ.R(136724));
        }

        public static void BI()
        {
            ShowInfo(OZ.R(157757));
        }

        /// <summary>
        /// Nothing is shown unless the first FU check is true. The default name is then replaced
        /// when IU is true or the second FU check is false. For example, both FU checks true and IU
        /// false keeps the default.
        /// </summary>
        public static void PI()
        {
            if (JIR.QS.FU(OZ.R(137213), OZ.R(137229)))
            {
                bool notMatched = !JIR.QS.FU(OZ.R(137213), OZ.R(5902));
                string definitionName = OZ.R(157768);
                if (JIR.QS.IU | notMatched)
                {
                    definitionName = OZ.R(157789);
                }
                ShowInfo(definitionName);
            }
        }

        /// <summary>
        /// Always returns true, whether or not the FU check caused a definition to be shown.
        /// </summary>
        public static bool EI()
        {
            if (JIR.QS.FU(OZ.R(46331), OZ.R(157812)))
            {
                ShowInfo(OZ.R(157823));
            }
            return true;
        }

        public static void FS(int row)
        {
            ShowInfoForRow(OZ.R(157834), row);
        }

        public static void IS(int row)
        {
            ShowInfoForRow(OZ.R(157855), row);
        }

        /// <summary>
        /// Resolves name in two stages: ten exact matches that map to a different definition name,
        /// then a list of names accepted as-is. It returns true whenever either stage resolves a
        /// name, and false otherwise.
        /// </summary>
        public static bool SS(string name)
        {
            string str = "";
            if (name == OZ.R(157876))
            {
                str = OZ.R(157992);
            }
            else if (name == OZ.R(157887))
            {
                str = OZ.R(158011);
            }
            else if (name == OZ.R(157898))
            {
                str = OZ.R(158030);
            }
            else if (name == OZ.R(157911))
            {
                str = OZ.R(158047);
            }
            else if (name == OZ.R(157924))
            {
                str = OZ.R(158064);
            }
            else if (name == OZ.R(157937))
            {
                str = OZ.R(158085);
            }
            else if (name == OZ.R(157946))
            {
                str = OZ.R(158100);
            }
            else if (name == OZ.R(157957))
            {
                str = OZ.R(158123);
            }
            else if (name == OZ.R(157968))
            {
                str = OZ.R(158146);
            }
            else if (name == OZ.R(157981))
            {
                str = OZ.R(158165);
            }
            // An empty result means none of the mapped names matched, so only then is the direct
            // list consulted.
            if (str.Length == 0)
            {
                // Rebuilt on every call. Array.IndexOf uses ordinary string equality, so matching
                // is case-sensitive and exact.
                string[] directNames = new string[]
                {
                    OZ.R(158180), OZ.R(158201), OZ.R(158222), OZ.R(158243), OZ.R(158264),
                    OZ.R(158285), OZ.R(158306), OZ.R(158327), OZ.R(158346), OZ.R(158365),
                    OZ.R(158386), OZ.R(158407), OZ.R(158428), OZ.R(158447), OZ.R(158468),
                    OZ.R(158487), OZ.R(158506), OZ.R(157496), OZ.R(158517), OZ.R(158538),
                    OZ.R(158559), OZ.R(158570), OZ.R(158585), OZ.R(158596), OZ.R(158617),
                    OZ.R(158636), OZ.R(158649), OZ.R(158674), OZ.R(158689), OZ.R(158708),
                    OZ.R(157823), OZ.R(158727), OZ.R(158740), OZ.R(158751), OZ.R(158766),
                    OZ.R(158781), OZ.R(158796), OZ.R(158811), OZ.R(158826), OZ.R(158841)
                };
                if (Array.IndexOf(directNames, name) >= 0)
                {
                    str = name;
                }
            }
            // A resolved name is shown only if S has a subscriber. True is still returned without
            // one, so the result means the name was recognised, not that anything was displayed.
            if (str.Length != 0)
            {
                YH.WH wh = ProcessShowInfo;
                if (wh != null)
                {
                    wh(BuildInfoList(FindDefinition(str)));
                }
                return true;
            }
            return false;
        }
    }
}
