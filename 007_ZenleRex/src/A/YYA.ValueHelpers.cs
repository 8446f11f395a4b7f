/*
 * Helper members of YYA validate inputs, read and write cells of DataTables, round money amounts
 * and derive flags and small integer codes from stored values. Most table helpers fetch a table by
 * name through Z.BA; one SVY overload uses YAL.JC(index) instead. They either add up, count or
 * take the maximum of a column, or write a value into row N or a given row. Conversion and lookup
 * failures are caught and turned into 0, false or a skipped row, so callers never see those
 * exceptions. MVY fills YC and OY, which DVY, JVY, TVY, HVY and CWY later read, so MVY must run
 * before any of them.
 */
using System;
using System.Data;
using System.Xml;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class YYA : NFL
    {
        /// <summary>
        /// Returns true when the first character of postalCode, upper-cased, matches the letter
        /// tied to the province value. Two province values accept more than one letter, and two
        /// others share 'X'. Any length other than 6 returns false, as does a province not listed.
        /// A null postalCode throws at the length check.
        /// </summary>
        protected bool FVY(string province, string postalCode)
        {
            if (postalCode.Length != 6)
            {
                return false;
            }
            char[] letters = postalCode.ToUpper().ToCharArray();
            if (province == JVL.V(984))
            {
                return letters[0] == 'A';
            }
            if (province == JVL.V(6715))
            {
                return letters[0] == 'B';
            }
            if (province == JVL.V(5282))
            {
                return letters[0] == 'C';
            }
            if (province == JVL.V(5287))
            {
                return letters[0] == 'E';
            }
            if (province == JVL.V(1256))
            {
                if (letters[0] != 'G' && letters[0] != 'H')
                {
                    return letters[0] == 'J';
                }
                return true;
            }
            if (province == JVL.V(692))
            {
                return letters[0] == 'R';
            }
            if (province == JVL.V(5170))
            {
                return letters[0] == 'S';
            }
            if (province == JVL.V(7431))
            {
                return letters[0] == 'T';
            }
            if (province == JVL.V(922))
            {
                return letters[0] == 'V';
            }
            if (province == JVL.V(7436) || province == JVL.V(989))
            {
                return letters[0] == 'X';
            }
            if (province == JVL.V(917))
            {
                return letters[0] == 'Y';
            }
            if (province == JVL.V(5292))
            {
                if (letters[0] != 'K' && letters[0] != 'L' && letters[0] != 'M' && letters[0] != 'N')
                {
                    return letters[0] == 'P';
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Day count of year XAL.A, cached in HY. A stored 0 means the count has not been computed
        /// yet, so it is worked out on first read and then reused.
        /// </summary>
        public static int AVY
        {
            get
            {
                if (HY == 0)
                {
                    HY = (DateTime.IsLeapYear(XAL.A) ? 366 : 365);
                }
                return HY;
            }
        }
        /// <summary>
        /// Converts the int to its decimal string and applies the same check-digit test.
        /// </summary>
        protected bool VVY(int number)
        {
            return VVY(Convert.ToString(number));
        }
        /// <summary>
        /// Check-digit test: the last digit must equal (10 - s % 10) % 10. Here s is the digit sum
        /// of the other digits after each is weighted. Weights alternate 2,1,2,1 going left from
        /// the digit just before the check digit. Example "12345674": products 2,2,6,4,10,6,14 join
        /// to "226410614", whose digits sum to 26. 10 - 6 = 4 matches the last digit, so the result
        /// is true.
        /// </summary>
        protected bool VVY(string number)
        {
            // Anything that Convert.ToInt32 rejects, such as letters or values outside the int
            // range, returns false.
            try
            {
                Convert.ToInt32(number);
            }
            catch (Exception)
            {
                return false;
            }
            int e;
            string text = number;
            // Shorter inputs are padded on the left with the JVL.V(208) string until they reach
            // eight characters; longer inputs keep their length.
            while (text.Length < 8)
            {
                text = JVL.V(208) + text;
            }
            int num = text.Length;
            int[] digits = new int[num];
            int[] weights = new int[num];
            int[] products = new int[num];
            for (e = 0; e < num; e++)
            {
                digits[e] = Convert.ToInt32(text.Substring(e, 1));
            }
            int weightIndex = 0;
            for (e = num - 1; e >= 0; e--)
            {
                weights[e] = weightIndex++ % 2 + 1;
            }
            // A weight of 0 keeps the check digit itself out of the sum; the product loop stops
            // one place earlier for the same reason.
            weights[num - 1] = 0;
            for (e = 0; e < num - 1; e++)
            {
                products[e] = digits[e] * weights[e];
            }
            // Joining the products as text and then summing their characters adds the digits of
            // two-digit products, so 14 counts as 1+4.
            string text2 = "";
            for (e = 0; e < num - 1; e++)
            {
                text2 += Convert.ToString(products[e]);
            }
            int[] productDigits = new int[text2.Length];
            for (e = 0; e < text2.Length; e++)
            {
                productDigits[e] = Convert.ToInt32(text2.Substring(e, 1));
            }
            int num3 = 0;
            for (e = 0; e < text2.Length; e++)
            {
                num3 += productDigits[e];
            }
            // A sum that ends in 0 needs check digit 0: 10 - 10 = 0.
            return 10 - ((num3 % 10 == 0) ? 10 : (num3 % 10)) == digits[num - 1];
        }
        /// <summary>
        /// True when RAY holds for any of the five YY values. The nesting short-circuits, so later
        /// values are not tested once one matches.
        /// </summary>
        public bool WVY
        {
            get
            {
                if (!RAY(YY.RY))
                {
                    if (!RAY(YY.DY))
                    {
                        if (!RAY(YY.MY))
                        {
                            if (!RAY(YY.HY))
                            {
                                return RAY(YY.FC);
                            }
                        }
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// True when RAY holds for any of the six YY values, tested in order with the same
        /// short-circuit.
        /// </summary>
        public bool LVY
        {
            get
            {
                if (!RAY(YY.AY))
                {
                    if (!RAY(YY.ZY))
                    {
                        if (!RAY(YY.JY))
                        {
                            if (!RAY(YY.TY))
                            {
                                if (!RAY(YY.OY))
                                {
                                    return RAY(YY.VC);
                                }
                            }
                        }
                    }
                }
                return true;
            }
        }
        public string PVY(string key)
        {
            return Z.KF(key);
        }
        /// <summary>
        /// Returns true once at least two rows have a non-null value in the column for which RAY
        /// holds. A missing table, or one with fewer than two rows, returns false at once.
        /// </summary>
        protected bool KVY(string tableName, string columnName)
        {
            DataTable dataTable = Z.BA(tableName);
            if (dataTable == null)
            {
                return false;
            }
            if (dataTable.Rows.Count <= 1)
            {
                return false;
            }
            int num = 0;
            int count = dataTable.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (dataTable.Rows[i].IsNull(columnName))
                    {
                        continue;
                    }
                    double v = (double)dataTable.Rows[i][columnName];
                    if (RAY(v))
                    {
                        num++;
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        double v = Convert.ToDouble(dataTable.Rows[i][columnName]);
                        if (RAY(v))
                        {
                            num++;
                        }
                    }
                    catch (Exception)
                    {
                        // Unlike the sum helpers, a cell that cannot be converted ends the whole
                        // check with false instead of being skipped.
                        return false;
                    }
                }
                if (num > 1)
                {
                    return true;
                }
            }
            return false;
        }
        protected double SVY(string tableName, string columnName)
        {
            return SVY(Z.BA(tableName), columnName);
        }
        protected double SVY(DataTable table, string columnName)
        {
            if (table == null)
            {
                return 0.0;
            }
            double num = 0.0;
            DataColumn dataColumn = null;
            try
            {
                // When the name is unknown, dataColumn is left null. Every row access then throws
                // and is swallowed, so the sum comes out as 0.
                dataColumn = table.Columns[columnName];
            }
            catch (Exception)
            {
            }
            int count = table.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (!table.Rows[i].IsNull(dataColumn.Ordinal))
                    {
                        num += (double)table.Rows[i][dataColumn.Ordinal];
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        num += Convert.ToDouble(table.Rows[i][dataColumn.Ordinal]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return num;
        }
        /// <summary>
        /// Same summation, with the column passed directly, which avoids the name lookup. A null
        /// table or a null column returns 0.
        /// </summary>
        protected double SVY(DataTable table, DataColumn column)
        {
            if (table == null || column == null)
            {
                return 0.0;
            }
            double num = 0.0;
            int count = table.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (!table.Rows[i].IsNull(column.Ordinal))
                    {
                        num += (double)table.Rows[i][column.Ordinal];
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        num += Convert.ToDouble(table.Rows[i][column.Ordinal]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return num;
        }
        protected int QVY(string tableName, string columnName)
        {
            return QVY(Z.BA(tableName), columnName);
        }
        /// <summary>
        /// Integer sum of a column. Non-int cells go through Convert.ToInt32, which rounds doubles
        /// to the nearest integer with ties to even, so 2.5 adds 2. Unconvertible cells are
        /// skipped.
        /// </summary>
        protected int QVY(DataTable table, string columnName)
        {
            if (table == null)
            {
                return 0;
            }
            int num = 0;
            int count = table.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (!table.Rows[i].IsNull(table.Columns[columnName]))
                    {
                        num += (int)table.Rows[i][columnName];
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        num += Convert.ToInt32(table.Rows[i][columnName]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return num;
        }
        /// <summary>
        /// Largest int value in the column. It starts from 0, so an empty table, a table of only
        /// nulls or all-negative values gives 0. Fallback conversion follows QVY.
        /// </summary>
        protected int BVY(DataTable table, string columnName)
        {
            if (table == null)
            {
                return 0;
            }
            int num = 0;
            int count = table.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (!table.Rows[i].IsNull(table.Columns[columnName]))
                    {
                        if ((int)table.Rows[i][columnName] > num)
                        {
                            num = (int)table.Rows[i][columnName];
                        }
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        int value = Convert.ToInt32(table.Rows[i][columnName]);
                        if (value > num)
                        {
                            num = value;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return num;
        }
        /// <summary>
        /// Sums the column in the table of the data set returned by YAL.JC(index) rather than Z,
        /// with the same null and conversion handling as the other sums.
        /// </summary>
        protected double SVY(int index, string tableName, string columnName)
        {
            double num = 0.0;
            DataTable dataTable = YAL.JC(index).BA(tableName);
            if (dataTable == null)
            {
                return 0.0;
            }
            int count = dataTable.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (!dataTable.Rows[i].IsNull(dataTable.Columns[columnName]))
                    {
                        num += (double)dataTable.Rows[i][columnName];
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        num += Convert.ToDouble(dataTable.Rows[i][columnName]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return num;
        }
        /// <summary>
        /// Both overloads pass straight through to Z.MV.
        /// </summary>
        protected double UVY(string tableName)
        {
            return Z.MV(tableName);
        }
        protected double UVY(DataTable table)
        {
            return Z.MV(table);
        }
        protected DataRowCollection XVY(string tableName)
        {
            Convert.ToInt32(Z.BA(JVL.V(927)).Rows[N][JVL.V(7441)]);
            // The returned collection is the table's own Rows. A missing table yields null, so
            // callers must check for it before they iterate.
            DataTable dataTable = Z.BA(tableName);
            if (dataTable == null)
            {
                return null;
            }
            return dataTable.Rows;
        }
        /// <summary>
        /// Each RVY overload writes value into a single cell, either in row N or in the given
        /// rowIndex. A missing table, column or row, or a value the column rejects, is silently
        /// ignored, leaving the cell unchanged.
        /// </summary>
        protected void RVY(DataTable table, string columnName, double value)
        {
            try
            {
                table.Rows[N][columnName] = value;
            }
            catch (Exception)
            {
            }
        }
        protected void RVY(DataTable table, DataColumn column, double value)
        {
            try
            {
                table.Rows[N][column.Ordinal] = value;
            }
            catch (Exception)
            {
            }
        }
        protected void RVY(string tableName, string columnName, double value)
        {
            try
            {
                Z.BA(tableName).Rows[N][columnName] = value;
            }
            catch (Exception)
            {
            }
        }
        protected void RVY(string tableName, string columnName, int rowIndex, double value)
        {
            try
            {
                Z.BA(tableName).Rows[rowIndex][columnName] = value;
            }
            catch (Exception)
            {
            }
        }
        protected void RVY(DataTable table, string columnName, int rowIndex, double value)
        {
            try
            {
                table.Rows[rowIndex][columnName] = value;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Difference floored at zero: ZVY(5, 8) gives 0, and ZVY(8, 5) gives 3.
        /// </summary>
        protected double ZVY(double minuend, double subtrahend)
        {
            return Math.Max(0.0, minuend - subtrahend);
        }
        /// <summary>
        /// Rounds the amount to cents before multiplying, then rounds the product, both away from
        /// zero. Example: 10.125 × 2 becomes 10.13 × 2 = 20.26, whereas rounding only at the end
        /// would give 20.25.
        /// </summary>
        protected double NVY(double amount, double rate)
        {
            return Math.Round(Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate, 2, MidpointRounding.AwayFromZero);
        }
        protected double GVY(double amount)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Like NVY, but it adds 0.0005 before the final rounding whenever the product lies outside
        /// ±0.001. A product of 0.00499 becomes 0.00549 and rounds to 0.01. Products near zero are
        /// left alone and stay 0.
        /// </summary>
        protected double EVY(double amount, double rate)
        {
            double num = Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate;
            // The same +0.0005 is added to negative products too, which moves them toward zero
            // before rounding.
            if (num > 0.001 || num < -0.001)
            {
                num += 0.0005;
            }
            return Math.Round(num, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// DVY and JVY expose OY and YC as last set by MVY.
        /// </summary>
        public bool DVY
        {
            get
            {
                return OY;
            }
        }
        public bool JVY
        {
            get
            {
                return YC;
            }
        }
        /// <summary>
        /// YC is set when IY.HV() is false and IY.UY equals either of two values. OY is set when YC
        /// holds or the ZY field read through JVL.V(1195) equals JVL.V(513). Readers of YC and OY
        /// see stale values until this runs.
        /// </summary>
        protected void MVY()
        {
            bool flag;
            if (!IY.HV() && (IY.UY.Equals(JVL.V(489)) || IY.UY.Equals(JVL.V(492))))
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            YC = flag;
            OY = (YC || UAY(ZY, JVL.V(1195)).Equals(JVL.V(513)));
        }
        /// <summary>
        /// Code 0 or 1. YC forces 0, and NAY failing on D.JY also gives 0. If NAY fails on D.GY,
        /// the code is 1. Otherwise it is 1 only when the ZY field equals JVL.V(513) and the two
        /// prefix tests in the JVL.V(3979) table do not both hold.
        /// </summary>
        protected int TVY
        {
            get
            {
                if (YC)
                {
                    return 0;
                }
                if (!NAY(D.JY))
                {
                    return 0;
                }
                if (!NAY(D.GY))
                {
                    return 1;
                }
                bool flag = UAY(JVL.V(3979), JVL.V(5386)).StartsWith(JVL.V(3930)) && UAY(JVL.V(3979), JVL.V(5377)).StartsWith(JVL.V(1009));
                if (UAY(ZY, JVL.V(1195)).Equals(JVL.V(513)) && !flag)
                {
                    return 1;
                }
                return 0;
            }
        }
        /// <summary>
        /// True only when YC is false, the same ZY field equals JVL.V(513), and Z.HC reports false
        /// for its table and column pair.
        /// </summary>
        protected bool HVY
        {
            get
            {
                if (!YC)
                {
                    if (UAY(ZY, JVL.V(1195)).Equals(JVL.V(513)))
                    {
                        return !Z.HC(JVL.V(7123), JVL.V(7448));
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Case-insensitive match against two values. A null value throws inside the try and
        /// returns false.
        /// </summary>
        protected bool OVY(string value)
        {
            try
            {
                if (value.ToUpper().Equals(JVL.V(1009)))
                {
                    return true;
                }
                if (value.ToUpper().Equals(JVL.V(7463)))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Besides the two case-insensitive values, a cell whose text equals the column name
        /// exactly also counts as true. A null cell or a missing column gives false.
        /// </summary>
        protected bool OVY(DataRow row, string columnName)
        {
            try
            {
                if (row.IsNull(columnName))
                {
                    return false;
                }
                string text = row[columnName].ToString();
                if (text.ToUpper().Equals(JVL.V(1009)))
                {
                    return true;
                }
                if (text.ToUpper().Equals(JVL.V(7463)))
                {
                    return true;
                }
                if (text.Equals(columnName))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Unlike the string overload, these comparisons are case-sensitive, and the second
        /// accepted value is JVL.V(513) instead of JVL.V(7463).
        /// </summary>
        protected bool OVY(string tableName, string columnName)
        {
            try
            {
                string text = UAY(tableName, columnName);
                if (text.Equals(JVL.V(1009)))
                {
                    return true;
                }
                if (text.Equals(JVL.V(513)))
                {
                    return true;
                }
                if (text.Equals(columnName))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Reads only the first row; an empty or null table returns false through the handler.
        /// </summary>
        protected bool OVY(DataTable table, string columnName)
        {
            try
            {
                return OVY(table.Rows[0], columnName);
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// A looser test: the cell only has to start with JVL.V(1009) after invariant upper-casing.
        /// The other accepted value and the column-name match do not apply here.
        /// </summary>
        protected bool OVY(DataTable table, DataColumn column)
        {
            try
            {
                DataRow dataRow = table.Rows[0];
                if (dataRow.IsNull(column.Ordinal))
                {
                    return false;
                }
                return dataRow[column.Ordinal].ToString().ToUpperInvariant().StartsWith(JVL.V(1009));
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Same accepted values as the two-argument name overload, but read from the given row
        /// through UAY.
        /// </summary>
        protected bool OVY(string tableName, string columnName, int rowIndex)
        {
            try
            {
                string text = UAY(tableName, columnName, rowIndex);
                if (text.Equals(JVL.V(1009)))
                {
                    return true;
                }
                if (text.Equals(JVL.V(513)))
                {
                    return true;
                }
                if (text.Equals(columnName))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Reads the value through Z.OV with an index, then applies the same three accepted values.
        /// </summary>
        protected bool OVY(int index, string tableName, string columnName)
        {
            try
            {
                string text = Z.OV(index, tableName, columnName);
                if (text.Equals(JVL.V(1009)))
                {
                    return true;
                }
                if (text.Equals(JVL.V(513)))
                {
                    return true;
                }
                if (text.Equals(columnName))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        protected double IWY(object value)
        {
            try
            {
                return Convert.ToDouble(value);
            }
            catch (Exception)
            {
                return 0.0;
            }
        }
        /// <summary>
        /// Sets ZY.HY to 0, 1 or 2. It resets to 0 first so that a value from an earlier run cannot
        /// survive. A positive BAY result under JVL.V(4091) blocks both non-zero outcomes.
        /// </summary>
        protected void YWY()
        {
            bool flag = QH.Equals(JVL.V(1256));
            ZY.HY = 0;
            bool flag2 = BAY(JVL.V(4091), JVL.V(1578)) > 0.0;
            // When QH equals JVL.V(1256), the code is 1 and needs NAY on column 4727 and RAY on
            // column 3726. Otherwise the code is 2, with RAY and NAY swapped between those two
            // columns. Each branch is met either by an age from VAY() of 70 or more, or by RAY
            // holding on the 4669 table's column.
            if (flag)
            {
                if (!flag2)
                {
                    if (VAY() >= 70 && NAY(SVY(JVL.V(1223), JVL.V(4727))) && RAY(SVY(JVL.V(1223), JVL.V(3726))))
                    {
                        ZY.HY = 1;
                        return;
                    }
                }
                if (!flag2)
                {
                    if (NAY(SVY(JVL.V(1223), JVL.V(4727))) && RAY(SVY(JVL.V(1223), JVL.V(3726))) && RAY(SVY(JVL.V(4669), JVL.V(4182))))
                    {
                        ZY.HY = 1;
                        return;
                    }
                }
            }
            else
            {
                if (!flag2)
                {
                    if (VAY() >= 70 && RAY(SVY(JVL.V(1223), JVL.V(4727))) && NAY(SVY(JVL.V(1223), JVL.V(3726))))
                    {
                        ZY.HY = 2;
                        return;
                    }
                }
                if (!flag2 && RAY(SVY(JVL.V(1223), JVL.V(4727))) && NAY(SVY(JVL.V(1223), JVL.V(3726))) && RAY(SVY(JVL.V(4669), JVL.V(4182))))
                {
                    ZY.HY = 2;
                }
            }
        }
        /// <summary>
        /// Code 1 or 0, chosen by the value of QH. For JVL.V(922) it follows a single OVY check on
        /// WY. For JVL.V(5292) or JVL.V(5287) it requires NAY to fail on the BAY value and any of
        /// three WY fields to be non-empty. For every other value it requires any of those fields
        /// to be non-empty, except when ZY.XY is 1 and QH is JVL.V(692).
        /// </summary>
        protected int CWY
        {
            get
            {
                try
                {
                    if (QH.Equals(JVL.V(922)))
                    {
                        if (OVY(WY, JVL.V(7470)))
                        {
                            return 1;
                        }
                        return 0;
                    }
                    if (QH.Equals(JVL.V(5292)) || QH.Equals(JVL.V(5287)))
                    {
                        if (!NAY(BAY(JVL.V(7483), JVL.V(5260))))
                        {
                            if (UAY(WY, JVL.V(5297)).Length > 0 || UAY(WY, JVL.V(5308)).Length > 0 || UAY(WY, JVL.V(5319)).Length > 0)
                            {
                                return 1;
                            }
                        }
                        return 0;
                    }
                    if (UAY(WY, JVL.V(5297)).Length > 0 || UAY(WY, JVL.V(5308)).Length > 0 || UAY(WY, JVL.V(5319)).Length > 0)
                    {
                        if (ZY.XY != 1 || !QH.Equals(JVL.V(692)))
                        {
                            return 1;
                        }
                        return 0;
                    }
                    return 0;
                }
                catch (Exception)
                {
                }
                return 0;
            }
        }
        /// <summary>
        /// The base version always throws, so any subclass that is asked for this document must
        /// override it.
        /// </summary>
        public virtual XmlDocument TT(ZAL data, bool firstOption, bool secondOption)
        {
            throw new Exception(JVL.V(7492));
        }
    }
}
