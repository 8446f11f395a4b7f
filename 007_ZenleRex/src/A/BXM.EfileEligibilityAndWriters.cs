/*
 * Checks stored return data for conditions that call for a message, clears some stored flags
 * before output, and writes field values as text. ND collects the messages for the conditions it
 * finds. ED resets certain flags from 1.0 to 0.0 and then calls A.YM on the sections it touched.
 * Field-map DataTables drive the output: EBX writes one line per field to a StreamWriter and KHX
 * joins the same fields into one string. WBX walks the main rows and then the schedules in a fixed
 * order, passing a running line count and an item index through each writer. The string helpers
 * clean, cut and pad text to fixed widths, and QE records a history row under the next sequence
 * number.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using ZenleRex.TaxEngine2019.CRAXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// True at once when BMH.QX is set, and false first when IMX holds for XX.V or KX.DX.
        /// Otherwise true only when at least one dependant row passes the year and value test
        /// below.
        /// </summary>
        private bool HBX
        {
            get
            {
                if (IMX(XX.V) || IMX(KX.DX))
                {
                    return false;
                }
                if (BMH.QX)
                {
                    return true;
                }
                // The two reference values are read once before the loop and compared with each
                // dependant's B and U fields.
                string firstValue = QMX(KBH.Z(4062), KBH.Z(8079));
                string secondValue = QMX(KBH.Z(4062), KBH.Z(8092));
                int count = 0;
                foreach (DataRow row in A.XM.Dependant.Rows)
                {
                    XJO dependant = row as XJO;
                    // A row is not counted when RP() is true or when O is not exactly 8
                    // characters. The first four characters of O are parsed as a year, and a
                    // non-numeric prefix makes Convert.ToInt32 throw.
                    if (!dependant.RP() && dependant.O.Length == 8)
                    {
                        int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
                        // A dependant counts when its year is at most 6 below VMH.P and B or U
                        // differs from the reference values. A year 5 below VMH.P passes and one 7
                        // below fails.
                        if ((VMH.P - birthYear <= 6) && (!dependant.B.Equals(firstValue) || !dependant.U.Equals(secondValue)))
                        {
                            count++;
                        }
                    }
                }
                // Only whether any dependant matched is returned, not how many did.
                return count > 0;
            }
        }

        protected virtual bool JD => false;

        /// <summary>
        /// Returns a new collection holding one GSB.S message for each condition found, in a fixed
        /// order; an empty collection means none was found. K and P are used only in the
        /// WSB.NETFILE_DEAD check when BMH.QX is set.
        /// </summary>
        public StringCollection ND(bool K, bool P = false)
        {
            StringCollection stringCollection = new StringCollection();
            string text = KX.P.ToString();
            // An 8-character value starting with KBH.Z(489) or KBH.Z(495) gets KBH.Z(208) put in
            // front before the length test. Any value that then does not have 9 characters adds
            // WSB.SIN_ZERO.
            if (text.Length == 8 && (text.StartsWith(KBH.Z(489)) || text.StartsWith(KBH.Z(495))))
            {
                text = KBH.Z(208) + text;
            }
            if (text.Length != 9)
            {
                stringCollection.Add(GSB.S(WSB.SIN_ZERO));
            }
            if (QMX(KBH.Z(927), KBH.Z(8105)).Length > 0)
            {
                stringCollection.Add(GSB.S(WSB.LEFT_CANADA));
            }
            if (IMX(SOX(KBH.Z(135), KBH.Z(8132))))
            {
                stringCollection.Add(GSB.S(WSB.CAIS_ERROR));
            }
            // Counts how many of the three FMX values satisfy IMX. The WSB.RC267_RC268_RC269
            // message is added when two or three of them do, never for just one.
            int num = 0;
            if (IMX(FMX(KBH.Z(8149), KBH.Z(8160))))
            {
                num++;
            }
            if (IMX(FMX(KBH.Z(8171), KBH.Z(8182))))
            {
                num++;
            }
            if (IMX(FMX(KBH.Z(8197), KBH.Z(8208))))
            {
                num++;
            }
            if (num > 1)
            {
                stringCollection.Add(GSB.S(WSB.RC267_RC268_RC269));
            }
            // With BMH.QX set, A.QP and A.GP each add their own message. Otherwise A.QP adds a
            // message only together with A.GP.
            if (BMH.QX)
            {
                if (A.QP && !K && !P)
                {
                    stringCollection.Add(GSB.S(WSB.NETFILE_DEAD));
                }
                if (A.GP)
                {
                    stringCollection.Add(GSB.S(WSB.NETFILE_BANKRUP));
                }
            }
            else
            {
                if (A.QP && A.GP)
                {
                    stringCollection.Add(GSB.S(WSB.EFILE_DEAD_BANKRUP));
                }
                if (A.GP)
                {
                    string dateText = QMX(KBH.Z(927), KBH.Z(8217));
                    // Substring(4, 2) and Substring(6, 2) need at least 8 characters of digits. A
                    // shorter or empty date is skipped.
                    int month = dateText.Length >= 8 ? Convert.ToInt32(dateText.Substring(4, 2)) : 0;
                    int day = dateText.Length >= 8 ? Convert.ToInt32(dateText.Substring(6, 2)) : 0;
                    // Characters 4-5 and 6-7 of the date must both parse to 1 for
                    // WSB.EFILE_BANKRUP_JAN1 to be added. The 0 fallback can never match.
                    if (month == 1 && day == 1)
                    {
                        stringCollection.Add(GSB.S(WSB.EFILE_BANKRUP_JAN1));
                    }
                }
            }
            return stringCollection;
        }

        /// <summary>
        /// True when at least one of the three QMX fields of section KBH.Z(6939) has non-whitespace
        /// text. False only when all three are blank.
        /// </summary>
        private bool UBX()
        {
            if (QMX(KBH.Z(6939), KBH.Z(6948)).Trim().Length == 0 && QMX(KBH.Z(6939), KBH.Z(6974)).Trim().Length == 0 && QMX(KBH.Z(6939), KBH.Z(7000)).Trim().Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each access builds a new empty collection, so anything a caller adds to it is not kept.
        /// </summary>
        protected virtual StringCollection CD => new StringCollection();

        public virtual StringCollection DD => new StringCollection();

        public StringCollection BD()
        {
            return BD(false);
        }

        /// <summary>
        /// The first block runs only when the KBH.Z(5893) value of section KBH.Z(4894) truncates to
        /// 0. The steps after it run on every call. KE is always read in the last test, so a
        /// subclass must override it, because the base getter throws ApplicationException.
        /// </summary>
        public void ED()
        {
            if ((int)FMX(KBH.Z(4894), KBH.Z(5893)) == 0)
            {
                // && binds tighter than ||, so the flag is cleared when XX.MX is below zero, or
                // when XX.EX is below zero and LX.ZX is above zero.
                if (FMX(KBH.Z(4894), KBH.Z(7694)) == 1.0 && ((int)XX.MX < 0 || (int)XX.EX < 0 && (int)LX.ZX > 0))
                {
                    IOX(KBH.Z(4894), KBH.Z(7694), 0.0);
                }
                // This reads as (flag is 1.0 and XX.BX below zero) or (GMX(XX.FP) and AMX(XX.BX)).
                // The inner AMX test on the flag itself then decides whether 0.0 is written.
                if (FMX(KBH.Z(4894), KBH.Z(1617)) == 1.0 && (int)XX.BX < 0 || GMX(XX.FP) && AMX(XX.BX))
                {
                    if (AMX(FMX(KBH.Z(4894), KBH.Z(1617))))
                    {
                        IOX(KBH.Z(4894), KBH.Z(1617), 0.0);
                    }
                }
                if (GMX(N.PX) || GMX(N.FX))
                {
                    if (FMX(KBH.Z(4894), KBH.Z(1593)) == 1.0)
                    {
                        IOX(KBH.Z(4894), KBH.Z(1593), 0.0);
                    }
                    if (FMX(KBH.Z(4894), KBH.Z(6292)) == 1.0)
                    {
                        IOX(KBH.Z(4894), KBH.Z(6292), 0.0);
                    }
                }
                // Each of these tests can only clear the KBH.Z(6292) flag, never set it.
                if (FMX(KBH.Z(4894), KBH.Z(6292)) == 1.0 && GMX(N.BX))
                {
                    IOX(KBH.Z(4894), KBH.Z(6292), 0.0);
                }
                if (FMX(KBH.Z(4894), KBH.Z(6292)) == 1.0 && (int)N.BX + (int)N.FX - (int)N.YX > 0)
                {
                    IOX(KBH.Z(4894), KBH.Z(6292), 0.0);
                }
                // Also clears the KBH.Z(1593) flag when N.FX minus N.YX, both truncated, is above
                // zero. For example 5 and 3 give 2, which clears it.
                if (AMX(FMX(KBH.Z(4894), KBH.Z(5893))) && FMX(KBH.Z(4894), KBH.Z(1593)) == 1.0 && (int)N.FX - (int)N.YX > 0)
                {
                    IOX(KBH.Z(4894), KBH.Z(1593), 0.0);
                }
                A.YM(KBH.Z(4894));
            }
            // When either the KBH.Z(3953) or the KBH.Z(3940) value of section KBH.Z(3933) is
            // nonzero after truncation, a KBH.Z(3966) value that truncates to 0 is written back as
            // exactly 0.0. So 0.6 and -0.6 both become 0.0, while 1.6 is kept.
            if ((int)FMX(KBH.Z(3933), KBH.Z(3953)) != 0 || (int)FMX(KBH.Z(3933), KBH.Z(3940)) != 0)
            {
                if ((int)FMX(KBH.Z(3933), KBH.Z(3966)) == 0)
                {
                    IOX(KBH.Z(3933), KBH.Z(3966), 0.0);
                }
            }
            A.YM(KBH.Z(1423));
            if (LMX(N.C))
            {
                A.YM(KBH.Z(4849));
            }
            // E.YX is copied into E.NX only when KE equals KBH.Z(5292) and LMX holds for E.JX.
            if (KE.Equals(KBH.Z(5292)) && LMX(E.JX))
            {
                E.NX = E.YX;
            }
        }

        /// <summary>
        /// Reads the embedded XML resource CZX plus KBH.Z(7233) into a new DataSet on every call
        /// and returns its table KBH.Z(8246).
        /// </summary>
        protected DataTable SBX()
        {
            using Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(CZX + KBH.Z(7233));
            using DataSet dataSet = new DataSet();
            XmlReadMode xmlReadMode = dataSet.ReadXml(stream);
            return dataSet.Tables[KBH.Z(8246)];
        }

        /// <summary>
        /// The base getter throws ApplicationException. RBX builds its resource name from TD, so
        /// RBX works only in subclasses that override TD.
        /// </summary>
        protected virtual string TD => throw new ApplicationException(KBH.Z(8271));

        /// <summary>
        /// The resource name is CZX, then KBH.Z(1922), then TD. A new DataSet is read on each call
        /// and its KBH.Z(5823) table is returned.
        /// </summary>
        public DataTable RBX()
        {
            using Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(CZX + KBH.Z(1922) + TD);
            using DataSet dataSet = new DataSet();
            XmlReadMode xmlReadMode = dataSet.ReadXml(stream);
            return dataSet.Tables[KBH.Z(5823)];
        }

        /// <summary>
        /// Loads resource CZX plus KBH.Z(8326) into the static DataSet PP only while PP is null.
        /// Later calls from any instance reuse it and return the table named K; the
        /// DataTableCollection name indexer gives null when no table has that name.
        /// </summary>
        public static DataTable FBX(string K)
        {
            if (PP == null)
            {
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(CZX + KBH.Z(8326));
                PP = new DataSet();
                XmlReadMode xmlReadMode = PP.ReadXml(manifestResourceStream);
            }
            if (!(PP != null))
            {
                return null;
            }
            return PP.Tables[K];
        }

        /// <summary>
        /// The base getter throws, so ED and any other reader of KE need a subclass override.
        /// </summary>
        public virtual string KE => throw new ApplicationException(KBH.Z(8355));

        /// <summary>
        /// The default writes nothing and returns 0. WBX stores the return value as its running
        /// count M, so whatever an override returns replaces that count.
        /// </summary>
        protected virtual int XE(int K, StreamWriter P, int Z, int M)
        {
            return 0;
        }

        protected virtual void ZE(SelectedFinancialDataType K, int P)
        {
        }

        protected virtual string ME(int K)
        {
            return "";
        }

        /// <summary>
        /// All three base writers throw ApplicationException. WBX calls the bool overload for the
        /// KBH.Z(146) and KBH.Z(161) schedules and this one for KBH.Z(120) and KBH.Z(176), so each
        /// schedule class must override the overload it is called through.
        /// </summary>
        public virtual int BE(StreamWriter K, int P, int Z)
        {
            throw new ApplicationException(KBH.Z(8416));
        }

        public virtual void HE(SelectedFinancialDataType K, int P)
        {
            throw new ApplicationException(KBH.Z(8416));
        }

        public virtual int BE(StreamWriter K, bool P, int Z, int M)
        {
            throw new ApplicationException(KBH.Z(8416));
        }

        /// <summary>
        /// UE and SE only forward to WZX and QZX.
        /// </summary>
        public string UE(NMH K)
        {
            return WZX(K);
        }

        public string SE(NMH K)
        {
            return QZX(K);
        }

        /// <summary>
        /// True outright when KX.WX equals KBH.Z(489) or KBH.Z(492). Any other value defers to
        /// XMX(5522).
        /// </summary>
        private bool QBX
        {
            get
            {
                if (!KX.WX.Equals(KBH.Z(489)) && !KX.WX.Equals(KBH.Z(492)))
                {
                    return XMX(5522);
                }
                return true;
            }
        }

        /// <summary>
        /// Writes the parts of one return to K in this order: rows of table KBH.Z(135) that AD
        /// accepts, up to 24 KBH.Z(146) schedules, up to 6 KBH.Z(161) schedules, the KBH.Z(120)
        /// schedule unless Z is true, then ROH.TC KBH.Z(176) schedules. M carries the running count
        /// and O is raised once per item written, both by ref; P.K() is called once per item.
        /// </summary>
        protected void WBX(StreamWriter K, NMH P, bool Z, ref int M, ref int O)
        {
            BXM schedule = null;
            DataTable dataTable = A.OM(KBH.Z(135));
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (AD(i))
                {
                    M = XE(i, K, M, O);
                    O++;
                    P.K();
                }
            }
            for (int j = 0; j < 24; j++)
            {
                // A.FB can return null for an index. Those schedules, and any whose GD is false,
                // are skipped without touching M, O or P.
                schedule = A.FB(KBH.Z(146), j);
                if (schedule == null || !schedule.GD)
                {
                    continue;
                }
                M = schedule.BE(K, Z, M, O);
                O++;
                P.K();
            }
            for (int k = 0; k < 6; k++)
            {
                schedule = A.FB(KBH.Z(161), k);
                if (schedule == null || !schedule.GD)
                {
                    continue;
                }
                M = schedule.BE(K, Z, M, O);
                O++;
                P.K();
            }
            // Z is also passed to the bool BE overload above. Here, true leaves out the KBH.Z(120)
            // schedule entirely.
            if (!Z)
            {
                schedule = A.FB(KBH.Z(120), 0);
                if (schedule != null && schedule.GD)
                {
                    M = schedule.BE(K, M, O);
                    O++;
                    P.K();
                }
            }
            for (int l = 0; l < ROH.TC; l++)
            {
                schedule = A.FB(KBH.Z(176), l);
                if (schedule != null && schedule.GD)
                {
                    M = schedule.BE(K, M, O);
                    O++;
                    P.K();
                }
            }
        }

        /// <summary>
        /// Appends two lines to an existing file at K and returns quietly if the file is missing.
        /// Each line ends with character 13 alone, with no line feed, and uses the encoding named
        /// by KBH.Z(8449).
        /// </summary>
        public static void IBX(string K)
        {
            if (!File.Exists(K))
            {
                return;
            }
            using FileStream fileStream = new FileStream(K, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            char carriageReturn = Convert.ToChar(13);
            StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.GetEncoding(KBH.Z(8449)));
            string numberText = Convert.ToString(BMH.VX);
            string prefixText = Convert.ToString(BMH.Q);
            // BMH.VX as text, left-padded with '0' to 9 characters, or cut to its first 9 if
            // longer. For 4521 this gives 000004521.
            string paddedNumber = GBX(numberText, 9, '0');
            // The first line holds BMH.Q's text and the unpadded number; the second holds the
            // padded number.
            streamWriter.Write(KBH.Z(8470) + prefixText + KBH.Z(7063) + numberText + carriageReturn);
            streamWriter.Write(KBH.Z(8477) + paddedNumber + carriageReturn);
            streamWriter.Flush();
            streamWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Sets text to exactly length characters: longer text is cut and shorter text is padded
        /// with spaces on the right. "AB" with 4 gives "AB  ", and "ABCDE" with 3 gives "ABC".
        /// </summary>
        private static string GBX(string value, int length)
        {
            string text = value;
            if (text.Length > length)
            {
                text = text.Substring(0, length);
            }
            else
            {
                text = text.PadRight(length, ' ');
            }
            return text;
        }

        public string LBX(string K, int P)
        {
            return GBX(K, P);
        }

        /// <summary>
        /// Cuts the text to P characters and then trims it. Shorter text of two or more characters
        /// is only trimmed, and text of 0 or 1 characters comes back as is. For " abcdef" with 4,
        /// the cut gives " abc" and the result is "abc".
        /// </summary>
        public string ABX(string K, int P)
        {
            if (K.Length > P)
            {
                return K.Substring(0, P).Trim();
            }
            if (K.Length > 1)
            {
                return K.Trim();
            }
            return K;
        }

        /// <summary>
        /// Removes every match of one of two regex patterns, with M choosing which. With M set,
        /// KBH.Z(8490) is first replaced by KBH.Z(8493). In both branches, leading KBH.Z(1922) is
        /// stripped one character per pass before the regex runs.
        /// </summary>
        public string YBX(string K)
        {
            if (M)
            {
                string text = K.Replace(KBH.Z(8490), KBH.Z(8493));
                while (text.StartsWith(KBH.Z(1922)))
                {
                    text = text.Substring(1);
                }
                string input = text;
                string pattern = KBH.Z(8496);
                return Regex.Replace(input, pattern, string.Empty);
            }
            string trimmed = K;
            while (trimmed.StartsWith(KBH.Z(1922)))
            {
                trimmed = trimmed.Substring(1);
            }
            string otherInput = trimmed;
            string otherPattern = KBH.Z(8605);
            return Regex.Replace(otherInput, otherPattern, string.Empty);
        }

        /// <summary>
        /// Like YBX but with no leading strip; M again picks both the pattern and whether the
        /// replacement step runs.
        /// </summary>
        public string VBX(string K)
        {
            if (M)
            {
                string input = K.Replace(KBH.Z(8490), KBH.Z(8493));
                string pattern = KBH.Z(8716);
                return Regex.Replace(input, pattern, string.Empty);
            }
            string otherInput = K;
            string otherPattern = KBH.Z(8831);
            return Regex.Replace(otherInput, otherPattern, string.Empty);
        }

        /// <summary>
        /// Cuts the cleaned text to at most P characters; shorter text is not padded.
        /// </summary>
        public string VBX(string K, int P)
        {
            string text = VBX(K);
            if (text.Length > P)
            {
                text = text.Substring(0, P);
            }
            return text;
        }

        /// <summary>
        /// Removes every match of the pattern M picks, with no replacement and no leading strip.
        /// </summary>
        public string JBX(string K)
        {
            if (M)
            {
                string pattern = KBH.Z(8948);
                return Regex.Replace(K, pattern, string.Empty);
            }
            string otherPattern = KBH.Z(9047);
            return Regex.Replace(K, otherPattern, string.Empty);
        }

        /// <summary>
        /// Trims K before cleaning it, then cuts the result to P characters.
        /// </summary>
        public string YBX(string K, int P)
        {
            string text = YBX(K.Trim());
            if (text.Length > P)
            {
                text = text.Substring(0, P);
            }
            return text;
        }

        /// <summary>
        /// After trimming and cleaning, every KBH.Z(1922) is removed, not only leading ones, and
        /// the text is then cut to P.
        /// </summary>
        public string JBX(string K, int P)
        {
            string text = JBX(K.Trim()).Replace(KBH.Z(1922), string.Empty);
            if (text.Length > P)
            {
                return text.Substring(0, P);
            }
            return text;
        }

        /// <summary>
        /// Z is the maximum length and P the minimum: the text is cleaned and cut to Z, then padded
        /// with spaces up to P. With P 5 and Z 3, a cleaned "ABCD" becomes "ABC  ".
        /// </summary>
        public string YBX(string K, int P, int Z)
        {
            string text = YBX(K, Z);
            if (text.Length < P)
            {
                return text.PadRight(P, ' ');
            }
            return text;
        }

        /// <summary>
        /// Uses the same width rule as the YBX overload above. A result whose trimmed form starts
        /// with KBH.Z(327) loses its first character before padding.
        /// </summary>
        public string JBX(string K, int P, int Z)
        {
            string text = JBX(K, Z);
            if (text.Trim().StartsWith(KBH.Z(327)))
            {
                text = text.Substring(1);
            }
            if (text.Length < P)
            {
                return text.PadRight(P, ' ');
            }
            return text;
        }

        /// <summary>
        /// Pads on the left with Z, so "7" with 3 and '0' gives "007". Longer text keeps its first
        /// P characters.
        /// </summary>
        public static string GBX(string K, int P, char Z)
        {
            string text = K;
            if (text.Length > P)
            {
                text = text.Substring(0, P);
            }
            else
            {
                text = text.PadLeft(P, Z);
            }
            return text;
        }

        /// <summary>
        /// Pads on the right instead, so "7" with 3 and '0' gives "700".
        /// </summary>
        public static string NBX(string K, int P, char Z)
        {
            string text = K;
            if (text.Length > P)
            {
                text = text.Substring(0, P);
            }
            else
            {
                text = text.PadRight(P, Z);
            }
            return text;
        }

        public string LBX(string K, int P, char Z)
        {
            return GBX(K, P, Z);
        }

        public string CBX(string K, int P, char Z)
        {
            return NBX(K, P, Z);
        }

        /// <summary>
        /// Linear, case-sensitive search of ZP. EBX and KHX use it to let listed codes through
        /// their 0.02 threshold.
        /// </summary>
        private bool DBX(string code)
        {
            foreach (string entry in ZP)
            {
                if (entry.Equals(code))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes one line per field row, each ending in character 13 alone, and returns count plus
        /// the number of lines written. Rows with an empty KBH.Z(4364) column are skipped, and
        /// column KBH.Z(4371) picks one of five formats. Rows of any other type write nothing.
        /// Number values come from SOX when column KBH.Z(4390) equals KBH.Z(4411).
        /// </summary>
        private int EBX(StreamWriter writer, DataTable fields, int count)
        {
            char carriageReturn = Convert.ToChar(13);
            foreach (DataRow row in fields.Rows)
            {
                if (row[KBH.Z(4364)].ToString().Length == 0)
                {
                    continue;
                }
                string fieldType = row[KBH.Z(4371)].ToString();
                if (fieldType == KBH.Z(4380))
                {
                    // Rounded to 2 places, then truncated to int for both the zero test and the
                    // output, so 0.75 is skipped and 12.99 is written as 12. The KBH.Z(4431) code
                    // must also pass XMX, and int.Parse needs it to be numeric.
                    double amount = row[KBH.Z(4390)].Equals(KBH.Z(4411)) ? SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()) : FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    amount = Math.Round(amount, 2);
                    if ((int)amount == 0 || !XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    string wholeText = Convert.ToString((int)amount);
                    writer.Write(KBH.Z(9148) + row[KBH.Z(4431)].ToString() + KBH.Z(7063) + wholeText + carriageReturn);
                    count++;
                }
                else if (fieldType == KBH.Z(4383))
                {
                    double amount = row[KBH.Z(4390)].Equals(KBH.Z(4411)) ? SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()) : FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    amount = Math.Round(amount, 2);
                    // Written through TBX only when IMX holds for the rounded amount, the code
                    // passes XMX, and the amount is above 0.02 or the code is in ZP. So 0.02
                    // itself is dropped unless its code is listed.
                    if (IMX(amount) && (amount > 0.02 || DBX(row[KBH.Z(4431)].ToString())) && XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        string valueText = TBX(amount);
                        writer.Write(KBH.Z(9148) + row[KBH.Z(4431)].ToString() + KBH.Z(7063) + valueText + carriageReturn);
                        count++;
                    }
                }
                else if (fieldType == KBH.Z(3930))
                {
                    // SOX values are truncated to int and zero is skipped. This line uses the
                    // separator KBH.Z(9157) instead of KBH.Z(7063).
                    int number = row[KBH.Z(4390)].Equals(KBH.Z(4411)) ? ((int)SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString())) : WMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    if (number == 0 || !XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    string numberText = Convert.ToString(number);
                    writer.Write(KBH.Z(9148) + row[KBH.Z(4431)].ToString() + KBH.Z(9157) + numberText + carriageReturn);
                    count++;
                }
                else if (fieldType == KBH.Z(7038))
                {
                    // Text fields are written whenever their text is non-empty; unlike the other
                    // types, they get no XMX check.
                    string valueText = QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    if (valueText.Length == 0)
                    {
                        continue;
                    }
                    writer.Write(KBH.Z(9148) + row[KBH.Z(4431)].ToString() + KBH.Z(7063) + valueText + carriageReturn);
                    count++;
                }
                else if (fieldType == KBH.Z(1575))
                {
                    // EOX is checked first: when it holds, the line ends with KBH.Z(9162).
                    // Otherwise an upper-cased answer equal to KBH.Z(7066) gives KBH.Z(9169), and
                    // any other answer writes nothing.
                    if (!XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    string answer = QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()).ToUpper();
                    if (EOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()))
                    {
                        writer.Write(KBH.Z(9148) + row[KBH.Z(4431)].ToString() + KBH.Z(9162) + carriageReturn);
                        count++;
                    }
                    else if (answer.Equals(KBH.Z(7066)))
                    {
                        writer.Write(KBH.Z(9148) + row[KBH.Z(4431)].ToString() + KBH.Z(9169) + carriageReturn);
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Keeps at most two characters after the separator KBH.Z(1922) and then removes the
        /// separator, truncating rather than rounding: 12, the separator and 345 becomes 1234. With
        /// one character after it, KBH.Z(208) is appended; with none, or with no separator at all,
        /// KBH.Z(697) is appended. Convert.ToString follows the current culture.
        /// </summary>
        protected static string TBX(double K)
        {
            string text = Convert.ToString(K);
            if (text.IndexOf(KBH.Z(1922)) == -1)
            {
                text += KBH.Z(697);
            }
            else
            {
                int dotIndex = text.IndexOf(KBH.Z(1922));
                if (dotIndex + 3 <= text.Length)
                {
                    text = text.Substring(0, dotIndex + 3);
                }
                else if (dotIndex + 2 <= text.Length)
                {
                    text = text.Substring(0, dotIndex + 2);
                    text += KBH.Z(208);
                }
                else
                {
                    text += KBH.Z(697);
                }
                text = text.Replace(KBH.Z(1922), "");
            }
            // A result equal to KBH.Z(9176) becomes KBH.Z(208). Otherwise, a result that starts
            // with KBH.Z(208) loses all its leading '0' characters.
            if (text.Equals(KBH.Z(9176)))
            {
                text = KBH.Z(208);
            }
            else if (text.StartsWith(KBH.Z(208)))
            {
                text = text.TrimStart('0');
            }
            return text;
        }

        /// <summary>
        /// Builds the same field values that EBX writes, joined into one string with KBH.Z(327)
        /// between entries and no line endings. flag stays true until the first entry, so no
        /// separator comes first. Each entry is the KBH.Z(4431) code followed directly by its
        /// value.
        /// </summary>
        private string KHX(DataTable table)
        {
            bool flag = true;
            string text = "";
            foreach (DataRow row in table.Rows)
            {
                if (row[KBH.Z(4364)].ToString().Length == 0)
                {
                    continue;
                }
                string fieldType = row[KBH.Z(4371)].ToString();
                if (fieldType == KBH.Z(4380))
                {
                    double amount = row[KBH.Z(4390)].Equals(KBH.Z(4411)) ? SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()) : FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    amount = Math.Round(amount, 2);
                    if ((int)amount == 0 || !XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    if (!flag)
                    {
                        text += KBH.Z(327);
                    }
                    else
                    {
                        flag = false;
                    }
                    // The sign becomes a KBH.Z(9183) marker followed by the absolute whole part,
                    // so -12.7 gives the code, the marker, then 12.
                    string wholeText = Convert.ToString((int)Math.Abs(amount));
                    text = text + row[KBH.Z(4431)].ToString() + ((amount < 0.0) ? KBH.Z(9183) : "") + wholeText;
                }
                else if (fieldType == KBH.Z(4383))
                {
                    double amount = row[KBH.Z(4390)].Equals(KBH.Z(4411)) ? SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()) : FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    amount = Math.Round(amount, 2);
                    if (!IMX(amount) || ((!(amount > 0.02) && !DBX(row[KBH.Z(4431)].ToString())) || !XMX(int.Parse(row[KBH.Z(4431)].ToString()))))
                    {
                        continue;
                    }
                    // The same two-place cut as TBX, but on the absolute value, with the sign
                    // again shown by the KBH.Z(9183) marker.
                    string valueText = Convert.ToString(Math.Abs(amount));
                    if (valueText.IndexOf(KBH.Z(1922)) == -1)
                    {
                        valueText += KBH.Z(697);
                    }
                    else
                    {
                        int dotIndex = valueText.IndexOf(KBH.Z(1922));
                        if (dotIndex + 3 <= valueText.Length)
                        {
                            valueText = valueText.Substring(0, dotIndex + 3);
                        }
                        else if (dotIndex + 2 <= valueText.Length)
                        {
                            valueText = valueText.Substring(0, dotIndex + 2);
                            valueText += KBH.Z(208);
                        }
                        else
                        {
                            valueText += KBH.Z(697);
                        }
                        valueText = valueText.Replace(KBH.Z(1922), "");
                    }
                    if (valueText.Equals(KBH.Z(9176)))
                    {
                        valueText = KBH.Z(208);
                    }
                    else if (valueText.StartsWith(KBH.Z(208)))
                    {
                        // Only one leading character is dropped here; the TrimStart below removes
                        // any '0' characters that remain.
                        valueText = valueText.Substring(1, valueText.Length - 1);
                    }
                    if (!flag)
                    {
                        text += KBH.Z(327);
                    }
                    else
                    {
                        flag = false;
                    }
                    valueText = valueText.TrimStart('0');
                    text = text + row[KBH.Z(4431)].ToString() + ((amount < 0.0) ? KBH.Z(9183) : "") + valueText;
                }
                else if (fieldType == KBH.Z(3930))
                {
                    int number = row[KBH.Z(4390)].Equals(KBH.Z(4411)) ? ((int)SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString())) : WMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    if (number == 0 || !XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    if (!flag)
                    {
                        text += KBH.Z(327);
                    }
                    else
                    {
                        flag = false;
                    }
                    string valueText = Convert.ToString(number);
                    // For codes KBH.Z(7041) and KBH.Z(7052), a single-character number gets
                    // KBH.Z(208) put in front.
                    if (valueText.Length == 1 && (row[KBH.Z(4431)].ToString().Equals(KBH.Z(7041)) || row[KBH.Z(4431)].ToString().Equals(KBH.Z(7052))))
                    {
                        valueText = KBH.Z(208) + valueText;
                    }
                    text = text + row[KBH.Z(4431)].ToString() + valueText;
                }
                else if (fieldType == KBH.Z(7038))
                {
                    string valueText = QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    if (valueText.Length == 0)
                    {
                        continue;
                    }
                    if (!flag)
                    {
                        text += KBH.Z(327);
                    }
                    else
                    {
                        flag = false;
                    }
                    text = text + row[KBH.Z(4431)].ToString() + valueText;
                }
                else if (fieldType == KBH.Z(1575))
                {
                    // Makes the same decision as in EBX, but appends KBH.Z(489) or KBH.Z(492)
                    // directly after the code.
                    if (!XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    string answer = QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()).ToUpper();
                    if (EOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()))
                    {
                        if (!flag)
                        {
                            text += KBH.Z(327);
                        }
                        else
                        {
                            flag = false;
                        }
                        text = text + row[KBH.Z(4431)].ToString() + KBH.Z(489);
                    }
                    else if (answer.Equals(KBH.Z(7066)))
                    {
                        if (!flag)
                        {
                            text += KBH.Z(327);
                        }
                        else
                        {
                            flag = false;
                        }
                        text = text + row[KBH.Z(4431)].ToString() + KBH.Z(492);
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Case-sensitive linear search of MP for K.
        /// </summary>
        protected bool XHX(string K)
        {
            foreach (string entry in MP)
            {
                if (K.Equals(entry))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// RE and FE return OP and BP themselves, so changes made through them affect the stored
        /// tables.
        /// </summary>
        public FilingsTabDataTable RE => OP;

        public FilingsValuesDataTable FE => BP;

        /// <summary>
        /// Calls A.JX.C() only when A.JX.A is null, then returns A.JX.A.
        /// </summary>
        private IDbConnection PHX
        {
            get
            {
                if (A.JX.A == null)
                {
                    A.JX.C();
                }
                return A.JX.A;
            }
        }

        /// <summary>
        /// Runs command text KBH.Z(9197) with five parameters in this order: A.YX, the next
        /// sequence number, a timestamp, P and K. The sequence is B of the first SequenceNumb row
        /// plus one, so that table needs a row. K and P must not be null, because their Length sets
        /// the parameter sizes.
        /// </summary>
        public void QE(string K, string P)
        {
            IDbConnection connection = PHX;
            A.JX.XX(A.XM.FileHistory);
            DateTime now = DateTime.Now;
            // The timestamp is the local short date, then KBH.Z(224), then the time in format
            // KBH.Z(9186); both parts follow the current culture.
            string timestamp = now.ToShortDateString() + KBH.Z(224) + now.ToString(KBH.Z(9186));
            int sequence = ((RDO)A.XM.SequenceNumb.Rows[0]).B + 1;
            string cmdText = KBH.Z(9197);
            IDbCommand dbCommand = connection.CreateCommand();
            dbCommand.CommandText = cmdText;
            IDbDataParameter dbDataParameter = dbCommand.CreateParameter();
            dbDataParameter.DbType = DbType.Int32;
            dbDataParameter.ParameterName = KBH.Z(7441);
            dbDataParameter.Size = 0;
            dbDataParameter.Value = A.YX;
            dbCommand.Parameters.Add(dbDataParameter);
            dbDataParameter = dbCommand.CreateParameter();
            dbDataParameter.DbType = DbType.Int32;
            dbDataParameter.ParameterName = KBH.Z(5572);
            dbDataParameter.Size = 0;
            dbDataParameter.Value = sequence;
            dbCommand.Parameters.Add(dbDataParameter);
            IDbDataParameter timestampParameter = dbCommand.CreateParameter();
            timestampParameter.DbType = DbType.String;
            timestampParameter.ParameterName = KBH.Z(9357);
            timestampParameter.Size = timestamp.Length;
            timestampParameter.Value = timestamp;
            dbCommand.Parameters.Add(timestampParameter);
            IDbDataParameter secondTextParameter = dbCommand.CreateParameter();
            secondTextParameter.DbType = DbType.String;
            secondTextParameter.ParameterName = KBH.Z(9374);
            secondTextParameter.Size = P.Length;
            secondTextParameter.Value = P;
            dbCommand.Parameters.Add(secondTextParameter);
            IDbDataParameter firstTextParameter = dbCommand.CreateParameter();
            firstTextParameter.DbType = DbType.String;
            firstTextParameter.ParameterName = KBH.Z(9383);
            firstTextParameter.Size = K.Length;
            firstTextParameter.Value = K;
            dbCommand.Parameters.Add(firstTextParameter);
            // The stored sequence moves on only after the command succeeds. Any exception is
            // swallowed and leaves the sequence unchanged, and A.AZ() runs either way.
            try
            {
                dbCommand.ExecuteNonQuery();
                A.NM(A.XM.SequenceNumb, KBH.Z(9390), sequence);
            }
            catch (Exception)
            {
            }
            A.AZ();
        }

        /// <summary>
        /// Subclasses may supply a different value; ZHX stores whatever this returns.
        /// </summary>
        protected virtual double WE => HX.LM;

        /// <summary>
        /// Copies nine current values into FedRetStatus; IE clears the same nine columns.
        /// </summary>
        private void ZHX()
        {
            A.NM(A.XM.FedRetStatus, KBH.Z(9421), XX.UP);
            A.NM(A.XM.FedRetStatus, KBH.Z(9436), T.FX);
            A.NM(A.XM.FedRetStatus, KBH.Z(9451), N.PP);
            A.NM(A.XM.FedRetStatus, KBH.Z(9466), C.UM);
            A.NM(A.XM.FedRetStatus, KBH.Z(9481), WE);
            A.NM(A.XM.FedRetStatus, KBH.Z(9492), E.R);
            A.NM(A.XM.FedRetStatus, KBH.Z(9507), E.Q);
            A.NM(A.XM.FedRetStatus, KBH.Z(9522), E.AX);
            A.NM(A.XM.FedRetStatus, KBH.Z(9537), E.YX);
        }

        /// <summary>
        /// Sets the nine columns that ZHX writes to 0.0 and also blanks KBH.Z(9552), which ZHX does
        /// not set.
        /// </summary>
        public void IE()
        {
            A.NM(A.XM.FedRetStatus, KBH.Z(9421), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9436), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9451), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9466), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9481), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9492), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9507), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9522), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9537), 0.0);
            A.NM(A.XM.FedRetStatus, KBH.Z(9552), "");
        }
    }
}
