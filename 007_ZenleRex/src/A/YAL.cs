/*
 * Keeps a process-wide registry of XAL objects in a list, where each object's EY is its slot
 * index, and tracks one of them as the current object. Removing an object swaps its slot for a
 * shared placeholder instead of deleting it, so the other indices never shift, and OC later reuses
 * those slots. Most read-only properties take their values from the static P and throw when P is
 * unset. Events are raised through small wrappers that skip when nothing is subscribed. IF chooses
 * a CYA subtype from a value read from the object, rebuilds its T778List rows from its Dependant
 * rows through YF, and only then hands the object to the result.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using A;

namespace A
{
    public static class YAL
    {
        /// <summary>
        /// Can be null. RC substitutes emptyReturn on read, but the VC and WC events pass this raw
        /// field as the sender.
        /// </summary>
        private static XAL current;

        /// <summary>
        /// Position in this list equals each entry's EY. NC and GC overwrite a slot with
        /// emptyReturn instead of removing it, so the indices already handed out stay valid.
        /// </summary>
        private static List<XAL> returns = new List<XAL>();

        /// <summary>
        /// Shared placeholder that marks a freed slot and stands in for "no current object". OC
        /// finds free slots by comparing references against this instance.
        /// </summary>
        private static XAL emptyReturn = XAL.NY();

        /// <summary>
        /// Cache for KC. Null means storage has not been read yet.
        /// </summary>
        private static StringCollection recentEntries = null;

        public static string L = "";
        /// <summary>
        /// The properties WY, LY, QY and DY throw when this is null. UY, ZY, XY and BY test for
        /// null and return a value instead.
        /// </summary>
        public static ZFL P = null;
        public static XFL K = XFL.C;

        public static bool VY
        {
            get
            {
                return YAL.optionFlag;
            }
            set
            {
                YAL.optionFlag = value;
            }
        }

        public static string WY
        {
            get
            {
                if (YAL.P == null)
                {
                    throw new Exception(JVL.V(400383));
                }
                return YAL.P.C;
            }
        }

        public static string LY
        {
            get
            {
                if (YAL.P == null)
                {
                    throw new Exception(JVL.V(400383));
                }
                return YAL.P.A;
            }
        }

        /// <summary>
        /// True only for a five-character value made of one letter followed by four digits. For
        /// example, "A1234" passes, "AB123" fails at index 1 and "1234" fails on length. Because WY
        /// throws when P is null, this property throws in that case rather than returning false.
        /// </summary>
        public static bool PY
        {
            get
            {
                string text = YAL.WY;
                if (string.IsNullOrEmpty(text) || text.Length != 5)
                {
                    return false;
                }
                char[] array = text.ToCharArray();
                if (!char.IsLetter(array[0]))
                {
                    return false;
                }
                for (int i = 1; i < array.Length; i++)
                {
                    if (!char.IsDigit(array[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public static string KY
        {
            get
            {
                return YAL.WY;
            }
        }

        public static string SY
        {
            get
            {
                return YAL.LY;
            }
        }

        public static string QY
        {
            get
            {
                if (YAL.P == null)
                {
                    throw new Exception(JVL.V(400383));
                }
                return YAL.P.V;
            }
        }

        public static bool BY
        {
            get
            {
                return YAL.P == null;
            }
        }

        public static RFL UY
        {
            get
            {
                if (YAL.P == null)
                {
                    return RFL.C;
                }
                return YAL.P.P;
            }
        }

        /// <summary>
        /// Three-way choice: C when P is set, otherwise YYA.BFY picks between V and A.
        /// </summary>
        public static FAL XY
        {
            get
            {
                if (YAL.P != null)
                {
                    return FAL.C;
                }
                if (YYA.BFY)
                {
                    return FAL.V;
                }
                return FAL.A;
            }
        }

        /// <summary>
        /// Returns the stored value when one exists. Otherwise it builds one once and saves it, so
        /// later reads return the same string.
        /// </summary>
        public static string RY
        {
            get
            {
                string text = ApplicationStorage.T(JVL.V(388724));
                if (string.IsNullOrEmpty(text))
                {
                    // Seeds the string with the current object's GY, or the placeholder's GY when
                    // nothing is selected, followed by a formatted timestamp.
                    string text2 = Convert.ToString(YAL.RC.GY);
                    string arg = DateTime.Now.ToString(JVL.V(436));
                    text = text2 + arg;
                    // A negative hash is negated before being turned into digits, so no minus sign
                    // enters the string in the usual case.
                    int num = text.GetHashCode();
                    if (num < 0)
                    {
                        num *= -1;
                    }
                    text = Convert.ToString(num);
                    num = DateTime.Now.ToString(JVL.V(419)).GetHashCode();
                    if (num < 0)
                    {
                        num *= -1;
                    }
                    text += Convert.ToString(num);
                    // Forces the result to exactly 13 characters. Fifteen digits "123456789012345"
                    // become "1234567890123", and "98765" becomes "9876500000000".
                    if (text.Length > 13)
                    {
                        text = text.Substring(0, 13);
                    }
                    else
                    {
                        text = text.PadRight(13, '0');
                    }
                    ApplicationStorage.O(JVL.V(388724), text);
                }
                return text;
            }
        }

        public static RFL ZY
        {
            get
            {
                if (YAL.P == null)
                {
                    return RFL.C;
                }
                return YAL.P.P;
            }
        }

        /// <summary>
        /// True only on the Win32NT platform with OS version 6.0; any other major or minor number
        /// gives false.
        /// </summary>
        public static bool NY()
        {
            OperatingSystem oSVersion = Environment.OSVersion;
            return oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version.Major == 6 && oSVersion.Version.Minor == 0;
        }

        /// <summary>
        /// Each read hands out the next id and advances it, and records the value handed out in B.
        /// With nextId at 5, a read returns 5, sets B to 5 and leaves nextId at 6. Setting the
        /// property resets B to 0 and sets the next id to hand out.
        /// </summary>
        public static int GY
        {
            get
            {
                YAL.B = YAL.nextId;
                return YAL.nextId++;
            }
            set
            {
                YAL.B = 0;
                YAL.nextId = value;
            }
        }

        public static int EY
        {
            get
            {
                return YAL.Q;
            }
            set
            {
                YAL.Q = value;
            }
        }

        public static int DY
        {
            get
            {
                if (YAL.P == null)
                {
                    throw new Exception(JVL.V(400383));
                }
                return YAL.P.K;
            }
        }

        /// <summary>
        /// Builds a stamp from XAL.V without its first two characters, then the month, the day and
        /// the hour, then the seconds elapsed in the hour plus a same-second counter, left-padded
        /// to at least three characters.
        /// </summary>
        public static string JY
        {
            get
            {
                DateTime now = DateTime.Now;
                // Only the second and minute fields are compared with the last stamp. When both
                // match, the counter grows, so repeated calls within one second still produce
                // different final parts.
                if (now.Second == YAL.lastStamp.Second && now.Minute == YAL.lastStamp.Minute)
                {
                    YAL.sameSecondCount++;
                }
                else
                {
                    YAL.lastStamp = now;
                    YAL.sameSecondCount = 0;
                }
                string text = XAL.V.Substring(2);
                string text2 = now.Month.ToString(JVL.V(388591));
                string text3 = now.Day.ToString(JVL.V(388591));
                // When the formatted day is not one character, the day minus 16 indexes
                // extraDigits. The array's 20 entries therefore cover values 16 through 35, and
                // the same applies to the hour below.
                if (text3.Length != 1)
                {
                    text3 = YAL.extraDigits[now.Day - 16];
                }
                string text4 = now.Hour.ToString(JVL.V(388591));
                if (text4.Length != 1)
                {
                    text4 = YAL.extraDigits[now.Hour - 16];
                }
                // At 12:34:56 with a counter of 2, this gives 56 + 34*60 + 2 = 2098 before
                // formatting.
                int num = now.Second + now.Minute * 60 + YAL.sameSecondCount;
                string text5 = num.ToString(JVL.V(388591));
                return text + text2 + text3 + text4 + text5.PadLeft(3, '0');
            }
        }

        /// <summary>
        /// Changing this counter shifts the offset that the next JY call adds, unless that call
        /// starts a new second and resets the counter to 0.
        /// </summary>
        public static int MY
        {
            get
            {
                return YAL.sameSecondCount;
            }
            set
            {
                YAL.sameSecondCount = value;
            }
        }

        /// <summary>
        /// The events below are raised only through the wrapper methods that follow, and each
        /// wrapper checks for a subscriber first.
        /// </summary>
        public static event YAL.GFL E;

        public static event YAL.EFL M;

        public static event YAL.DFL T;

        public static event YAL.JFL O;

        public static event YAL.MFL IY;

        public static event YAL.TFL YY;

        public static event YAL.HFL CY;

        public static event YAL.OFL FY;

        public static event YAL.IAL AY;

        /// <summary>
        /// Raised by TC and HC right after they switch the current object, with that object as the
        /// argument.
        /// </summary>
        public static void TY(object C)
        {
            if (YAL.AY != null)
            {
                YAL.AY(C);
            }
        }

        public static void HY(object C, string A)
        {
            if (YAL.FY != null)
            {
                YAL.FY(C, A);
            }
        }

        public static void OY(object C)
        {
            if (YAL.IY != null)
            {
                YAL.IY(C);
            }
        }

        public static void YC(object C)
        {
            if (YAL.YY != null)
            {
                YAL.YY(C);
            }
        }

        public static void CC(object C)
        {
            if (YAL.CY != null)
            {
                YAL.CY(C);
            }
        }

        public static void FC(object C, string A)
        {
            if (YAL.E != null)
            {
                YAL.E(C, A);
            }
        }

        /// <summary>
        /// D chooses the channel: M when D is false, T when D is true. When D is false and M has no
        /// handler, nothing is raised even if T has one. The message text comes from BKW.S, and the
        /// raw current field is the sender, so it may be null.
        /// </summary>
        public static void VC(KKW C, SKW A)
        {
            string arg = BKW.S(A);
            if (YAL.M != null && !YAL.D)
            {
                YAL.M(YAL.current, arg, C);
                return;
            }
            if (YAL.D && YAL.T != null)
            {
                YAL.T(YAL.current, arg, C);
            }
        }

        /// <summary>
        /// Same routing as the overload above, but it takes message text that is already built.
        /// </summary>
        public static void VC(string C, KKW A)
        {
            if (YAL.M != null && !YAL.D)
            {
                YAL.M(YAL.current, C, A);
                return;
            }
            if (YAL.D && YAL.T != null)
            {
                YAL.T(YAL.current, C, A);
            }
        }

        /// <summary>
        /// Raises O with the current field as sender and nothing else.
        /// </summary>
        public static void WC(string C)
        {
            if (YAL.O != null)
            {
                YAL.O(YAL.current);
            }
        }

        /// <summary>
        /// On first access, reads up to four pairs from storage under keys ending in 1 to 4. It
        /// keeps only pairs whose two parts are both non-empty and joins them with a separator.
        /// Later reads return the cached collection, so storage changes made after the first read
        /// are not seen.
        /// </summary>
        public static StringCollection KC
        {
            get
            {
                if (YAL.recentEntries != null)
                {
                    return YAL.recentEntries;
                }
                YAL.recentEntries = new StringCollection();
                for (int i = 1; i < 5; i++)
                {
                    string text = ApplicationStorage.T(JVL.V(400428), JVL.V(23590) + Convert.ToString(i));
                    string text2 = ApplicationStorage.T(JVL.V(400428), JVL.V(400443) + Convert.ToString(i));
                    if (text != null && text.Length != 0 && text2 != null && text2.Length != 0)
                    {
                        YAL.recentEntries.Add(text + JVL.V(400452) + text2);
                    }
                }
                return YAL.recentEntries;
            }
        }

        /// <summary>
        /// Returns a new empty collection on every read; nothing is cached.
        /// </summary>
        public static StringCollection SC
        {
            get
            {
                return new StringCollection();
            }
        }

        /// <summary>
        /// Writes back at most the first four entries, saving entry i under suffix i+1. If stored
        /// slots 1 and 3 were the ones loaded, they become entries 0 and 1 and are written to slots
        /// 1 and 2. Any exception ends the loop and is discarded.
        /// </summary>
        public static void UC()
        {
            StringCollection kC = YAL.KC;
            if (kC.Count == 0)
            {
                return;
            }
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    if (i >= kC.Count)
                    {
                        break;
                    }
                    string text = kC[i];
                    // Splits at the first occurrence of the separator. The second part starts one
                    // character after that position.
                    string value = text.Substring(0, text.IndexOf(JVL.V(400452)));
                    string value2 = text.Substring(text.IndexOf(JVL.V(400452)) + 1);
                    ApplicationStorage.O(JVL.V(400428), JVL.V(23590) + Convert.ToString(i + 1), value);
                    ApplicationStorage.O(JVL.V(400428), JVL.V(400443) + Convert.ToString(i + 1), value2);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Always appends, unlike OC, which fills freed slots first. The new object's EY is its
        /// list position, and the object becomes current only when C is true.
        /// </summary>
        public static XAL XC(bool C)
        {
            XAL xAL = new XAL(false);
            YAL.returns.Add(xAL);
            xAL.EY = YAL.returns.IndexOf(xAL);
            if (C)
            {
                YAL.current = xAL;
            }
            return xAL;
        }

        /// <summary>
        /// Reading never yields null, because the placeholder stands in for an unset current
        /// object. Assigning null clears the selection.
        /// </summary>
        public static XAL RC
        {
            get
            {
                if (YAL.current == null)
                {
                    return YAL.emptyReturn;
                }
                return YAL.current;
            }
            set
            {
                YAL.current = value;
            }
        }

        /// <summary>
        /// Registers an existing object at the end of the list and returns its slot. IndexOf finds
        /// the first position holding this instance.
        /// </summary>
        internal static int ZC(XAL C)
        {
            YAL.returns.Add(C);
            C.EY = YAL.returns.IndexOf(C);
            return C.EY;
        }

        /// <summary>
        /// Frees the slot of the first entry whose GY equals C, using that entry's EY as the index.
        /// The break right after the swap matters, because setting a List item invalidates the
        /// running foreach enumerator. An entry with a negative EY is left in place, and the search
        /// still stops there.
        /// </summary>
        public static void NC(int C)
        {
            foreach (XAL xAL in YAL.returns)
            {
                if (xAL.GY == C)
                {
                    if (xAL.EY >= 0)
                    {
                        YAL.returns[xAL.EY] = YAL.emptyReturn;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Frees a slot by index. An index at or past Count is ignored.
        /// </summary>
        public static void GC(int C)
        {
            if (C < YAL.returns.Count)
            {
                YAL.returns[C] = YAL.emptyReturn;
            }
        }

        /// <summary>
        /// Counts every slot whose GY is not -1. Placeholder slots count too unless the
        /// placeholder's GY is -1.
        /// </summary>
        public static int EC()
        {
            int num = 0;
            foreach (XAL xAL in YAL.returns)
            {
                if (xAL.GY != -1)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Searches every slot, including placeholder slots.
        /// </summary>
        public static bool DC(int C)
        {
            foreach (XAL xAL in YAL.returns)
            {
                if (C == xAL.GY)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An out-of-range index yields the placeholder rather than null or an exception.
        /// </summary>
        public static XAL JC(int C)
        {
            if (C < 0)
            {
                return YAL.emptyReturn;
            }
            if (C >= YAL.returns.Count)
            {
                return YAL.emptyReturn;
            }
            return YAL.returns[C];
        }

        /// <summary>
        /// Returns the first match by GY, or null when none matches, unlike JC, which returns the
        /// placeholder.
        /// </summary>
        public static XAL MC(int C)
        {
            foreach (XAL xAL in YAL.returns)
            {
                if (xAL.GY == C)
                {
                    return xAL;
                }
            }
            return null;
        }

        /// <summary>
        /// Selects by GY: it makes the match current, raises AY and then calls UF on it, in that
        /// order. When no entry matches, it returns -1 and leaves the current object unchanged.
        /// </summary>
        public static int TC(int C)
        {
            XAL xAL = YAL.MC(C);
            if (xAL == null)
            {
                return -1;
            }
            YAL.RC = xAL;
            YAL.TY(xAL);
            xAL.UF();
            return xAL.EY;
        }

        /// <summary>
        /// Selects by slot index and, unlike TC, does not call UF. An index outside the list makes
        /// the List indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static int HC(int C)
        {
            XAL xAL = YAL.returns[C];
            YAL.RC = xAL;
            YAL.TY(xAL);
            return xAL.EY;
        }

        /// <summary>
        /// Places the new object in the first freed slot, otherwise at the end. With slots [r0,
        /// placeholder, r2], the new object lands at index 1 and gets EY 1.
        /// </summary>
        public static int OC(BFL C, KFL A)
        {
            XAL xAL = new XAL(C, A);
            for (int i = 0; i < YAL.returns.Count; i++)
            {
                if (YAL.returns[i] == YAL.emptyReturn)
                {
                    YAL.returns[i] = xAL;
                    xAL.EY = i;
                    return xAL.EY;
                }
            }
            YAL.returns.Add(xAL);
            xAL.EY = YAL.returns.IndexOf(xAL);
            return xAL.EY;
        }

        /// <summary>
        /// The value read from C picks which CYA subtype to build, and an unmatched value throws
        /// with that value in the message. WA is set to true before the preparation steps and
        /// cleared after QXY returns. YF runs before QXY, so the handler sees the rebuilt T778List
        /// rows.
        /// </summary>
        public static CYA IF(XAL C, int A)
        {
            string text = C.YW(JVL.V(927), JVL.V(6566)).ToString();
            CYA result = null;
            C.WA = true;
            if (text == JVL.V(400455))
            {
                result = new YSW(C, A);
            }
            else if (text == JVL.V(400470))
            {
                result = new EKW(C, A);
            }
            else if (text == JVL.V(400485) || text == JVL.V(400518))
            {
                result = new DKW(C, A);
            }
            else if (text == JVL.V(400559) || text == JVL.V(400610))
            {
                result = new TKW(C, A);
            }
            else if (text == JVL.V(400657) || text == JVL.V(400698))
            {
                result = new CSW(C, A);
            }
            else if (text == JVL.V(400739) || text == JVL.V(400762))
            {
                result = new HKW(C, A);
            }
            else if (text == JVL.V(400791) || text == JVL.V(400818))
            {
                result = new MKW(C, A);
            }
            else if (text == JVL.V(400853))
            {
                result = new FYA(C, A, true);
            }
            else if (text == JVL.V(400862))
            {
                result = new JKW(C, A);
            }
            else if (text == JVL.V(400879))
            {
                result = new YFL(C, A);
            }
            else if (text == JVL.V(400904) || text == JVL.V(400947))
            {
                result = new ISW(C, A);
            }
            else if (text == JVL.V(400998))
            {
                result = new CFL(C, A);
            }
            else if (text == JVL.V(401009))
            {
                result = new OKW(C, A);
            }
            else if (text.StartsWith(JVL.V(401024)) && text.EndsWith(JVL.V(401029)))
            {
                result = new FYA(C, A, true);
            }
            else
            {
                throw new Exception(JVL.V(401036) + text + JVL.V(401081));
            }
            YAL.YF(C);
            C.YV(JVL.V(5979));
            C.CV();
            C.YV(JVL.V(7123));
            result.QXY(C);
            C.WA = false;
            C.YV(JVL.V(5979));
            return result;
        }

        /// <summary>
        /// Rebuilds the rows of the current object, or of the placeholder when none is selected.
        /// When OC is set, it also rebuilds the rows of the object reached through its YF property.
        /// </summary>
        public static void YF()
        {
            XAL rC = YAL.RC;
            YAL.YF(rC);
            if (rC.OC)
            {
                YAL.YF(rC.YF);
            }
        }

        /// <summary>
        /// Looks only at IDV rows where T() and CY() are false and W equals A. For each such row it
        /// sums P, and it also stores Q = max(P - K, 0) on the row itself. Rows with P=100, K=30
        /// and P=20, K=50 get Q of 70 and 0, so the method returns 70 when V is true and 120 when V
        /// is false.
        /// </summary>
        public static double CF(XAL C, string A, bool V)
        {
            double num = 0.0;
            double num2 = 0.0;
            foreach (DataRow dataRow in C.PA.DependExp.Rows)
            {
                IDV idv = dataRow as IDV;
                if (idv != null && !idv.T() && !idv.CY() && A.Equals(idv.W))
                {
                    num += idv.P;
                    idv.Q = idv.P - idv.K;
                    if (idv.Q < 0.0)
                    {
                        idv.Q = 0.0;
                    }
                    num2 += idv.Q;
                }
            }
            if (V)
            {
                return num2;
            }
            return num;
        }

        /// <summary>
        /// First blanks every DOV row whose N() is false. Then each qualifying Dependant row fills
        /// the next target row, with num as the index of that row.
        /// </summary>
        public static void YF(XAL C)
        {
            foreach (DataRow dataRow in C.PA.T778List.Rows)
            {
                DOV dov = dataRow as DOV;
                if (dov != null && !dov.N())
                {
                    dov.W = "";
                    dov.P = "";
                    dov.L = "";
                    dov.K = "";
                    dov.S = (dov.Q = 0.0);
                }
            }
            int num = 0;
            foreach (DataRow dataRow2 in C.PA.Dependant.Rows)
            {
                OEV oev = dataRow2 as OEV;
                if (dataRow2 != null && !oev.RC() && !oev.NC())
                {
                    string l = oev.L;
                    double num2 = 0.0;
                    // num2 comes from CF only when WF equals one specific value. Otherwise it
                    // stays 0, so the detail fields below are blanked.
                    if (C.WF.Equals(JVL.V(1256)))
                    {
                        num2 = YAL.CF(C, oev.P, true);
                    }
                    if (l.Length > 0)
                    {
                        // The first four characters of L are parsed as an integer and subtracted
                        // from XAL.A. A non-numeric prefix makes Convert.ToInt32 throw.
                        int num3 = XAL.A - Convert.ToInt32(l.Substring(0, 4));
                        bool excluded = !oev.PF() && (oev.N.Equals(JVL.V(15199)) || oev.N.Equals(JVL.V(15221)) || oev.N.Equals(JVL.V(15394)) || oev.N.Equals(JVL.V(15417)) || oev.N.Equals(JVL.V(15212)) || oev.N.Equals(JVL.V(15234)) || oev.N.Equals(JVL.V(15373)) || oev.N.Equals(JVL.V(15440)));
                        bool include;
                        if (num3 >= 0 && !oev.FF() && oev.R.Equals(JVL.V(492)))
                        {
                            include = !excluded;
                        }
                        else
                        {
                            // Here a difference of 6 or less includes the row even when it is
                            // excluded, and this covers negative differences. From 7 to 16 the row
                            // is included unless excluded, and 17 qualifies only with FF false and
                            // a matching R. For example, 5 is always in, 10 is in unless excluded,
                            // and 20 is out.
                            include = num3 <= 6 || (((num3 <= 16 && num3 > 6) || (num3 <= 17 && !oev.FF() && oev.R.Equals(JVL.V(489)))) && !excluded);
                        }
                        if (include)
                        {
                            string text = "";
                            if (!oev.EC())
                            {
                                text += oev.K;
                                text += JVL.V(224);
                            }
                            if (!oev.NC())
                            {
                                text += oev.P;
                            }
                            // Rows that already exist are edited in place. Positions past the end
                            // are added through AV on the same table and columns.
                            if (C.PA.T778List.Rows.Count > num)
                            {
                                DOV dov2 = C.PA.T778List.Rows[num] as DOV;
                                dov2.W = oev.W;
                                if (!oev.RC())
                                {
                                    dov2.P = oev.L;
                                }
                                // The 0.001 threshold treats a tiny floating-point sum as zero,
                                // which blanks the detail fields.
                                if (num2 > 0.001)
                                {
                                    dov2.L = text;
                                    if (!oev.PF())
                                    {
                                        dov2.K = oev.N;
                                    }
                                    if (!oev.AA())
                                    {
                                        dov2.S = oev.AY;
                                    }
                                    if (!oev.KA())
                                    {
                                        dov2.Q = oev.WY;
                                    }
                                }
                                else
                                {
                                    dov2.L = "";
                                    dov2.K = "";
                                    dov2.S = (dov2.Q = 0.0);
                                }
                            }
                            else
                            {
                                C.AV(JVL.V(22415), JVL.V(401118), num, oev.W);
                                if (!oev.RC())
                                {
                                    C.AV(JVL.V(22415), JVL.V(6107), num, oev.L);
                                }
                                if (num2 > 0.001)
                                {
                                    C.AV(JVL.V(22415), JVL.V(22432), num, text);
                                    if (!oev.PF())
                                    {
                                        C.AV(JVL.V(22415), JVL.V(22447), num, oev.N);
                                    }
                                    if (!oev.AA())
                                    {
                                        C.AV(JVL.V(22415), JVL.V(22454), num, oev.AY);
                                    }
                                    if (!oev.KA())
                                    {
                                        C.AV(JVL.V(22415), JVL.V(401129), num, oev.WY);
                                    }
                                }
                                else
                                {
                                    C.AV(JVL.V(22415), JVL.V(22432), num, "");
                                    C.AV(JVL.V(22415), JVL.V(22447), num, "");
                                    C.AV(JVL.V(22415), JVL.V(22454), num, 0.0);
                                    C.AV(JVL.V(22415), JVL.V(401129), num, 0.0);
                                }
                            }
                            // num advances only for included rows, so included dependants fill
                            // consecutive rows starting from 0.
                            num++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing value for the EY property, starting at 3.
        /// </summary>
        public static int Q = 3;

        /// <summary>
        /// Holds the id last handed out by GY, or 0 after GY was assigned.
        /// </summary>
        public static int B = 1;

        private static int nextId = 1;

        /// <summary>
        /// Twenty entries read by JY at index value minus 16.
        /// </summary>
        private static string[] extraDigits = new string[]
        {
            JVL.V(416),
            JVL.V(24598),
            JVL.V(24589),
            JVL.V(24601),
            JVL.V(388573),
            JVL.V(388576),
            JVL.V(387449),
            JVL.V(3930),
            JVL.V(21621),
            JVL.V(388579),
            JVL.V(24592),
            JVL.V(388582),
            JVL.V(7038),
            JVL.V(7768),
            JVL.V(24595),
            JVL.V(388585),
            JVL.V(388588),
            JVL.V(388591),
            JVL.V(1009),
            JVL.V(388594)
        };

        private static int sameSecondCount = 0;

        /// <summary>
        /// Initialised when the class loads, so the first JY call within that same minute and
        /// second increments the counter instead of resetting it.
        /// </summary>
        private static DateTime lastStamp = DateTime.Now;

        /// <summary>
        /// When true, VC sends messages to T instead of M.
        /// </summary>
        public static bool D = false;

        private static bool optionFlag = false;

        /// <summary>
        /// Handler signatures for the events above. Each receives the raised object as sender, and
        /// some also receive a string or a KKW.
        /// </summary>
        public delegate void GFL(object sender, string toForm);

        public delegate void EFL(object sender, string Msg, KKW sev);

        public delegate void DFL(object sender, string Msg, KKW sev);

        public delegate void JFL(object sender);

        public delegate void MFL(object sender);

        public delegate void TFL(object sender);

        public delegate void HFL(object sender);

        public delegate void OFL(object sender, string filename);

        public delegate void IAL(object sender);
    }
}
