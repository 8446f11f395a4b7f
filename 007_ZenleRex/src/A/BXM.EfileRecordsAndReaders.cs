/*
 * Turns a form's field-definition rows into output records, and supplies the cell readers and
 * tolerant double comparisons that step uses. DZX loads an embedded XML table that maps each field
 * code to a group. It stores that mapping in the parallel arrays JX, NX and CX and a per-group
 * flag array DX. EZX clears the flags, TZX sets the flag of each group that has a field with a
 * value, and LZX then walks the same rows, dropping fields whose group was never flagged and
 * appending typed records to a list. LZX only emits grouped fields that TZX has flagged, so EZX
 * and TZX must run on the same rows first. AZX separately fills a SelectedFinancialDataType array
 * from one table and several indexed forms, and the readers return 0 or an empty string instead of
 * throwing on missing tables, short tables, nulls or bad conversions.
 */
namespace A
{
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Schema;
    using ZenleRex.TaxEngine2019.CRAXML;
    using static ZenleRex.TaxEngine2019.TaxDataRep;

    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// The two-argument FD overload below ignores its arguments and forwards here, so
        /// subclasses only need to implement this one.
        /// </summary>
        public abstract string FD();

        /// <summary>
        /// Validation callback: each schema message is appended to the static string Z together
        /// with the KBH.Z(7033) separator, and the static counter K goes up by one. Both therefore
        /// grow across every validation run until something else resets them.
        /// </summary>
        public static void IZX(object sender, ValidationEventArgs args)
        {
            Z = Z + args.Message + KBH.Z(7033);
            K++;
        }

        public static void GZX(XmlDocument document)
        {
        }

        /// <summary>
        /// Walks the field-definition rows and appends one record per field that has a value,
        /// choosing the record builder by the type in column KBH.Z(4371). Column KBH.Z(4420) names
        /// the source table, KBH.Z(4364) the source column and KBH.Z(4431) the output code. Rows of
        /// an unknown type add nothing. The code is parsed with int.Parse for the group check, so a
        /// non-numeric code throws out of this method.
        /// </summary>
        private void LZX(ArrayList records, DataTable fields)
        {
            foreach (DataRow row in fields.Rows)
            {
                // Rows without a source column have nothing to read, so they are skipped before
                // any type branch runs.
                if (row[KBH.Z(4364)].ToString().Length == 0)
                {
                    continue;
                }
                string fieldType = row[KBH.Z(4371)].ToString();
                if (fieldType == KBH.Z(4380))
                {
                    double num;
                    // When column KBH.Z(4390) holds KBH.Z(4411), the value comes from SOX.
                    // Otherwise it comes from the two-string FMX overload, which reads row V of
                    // the named table.
                    if (row[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        num = this.SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        num = this.FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    num = Math.Round(num, 2);
                    // Only the integer part is tested after rounding, so 0.75 becomes 0.75,
                    // truncates to 0 and the field is dropped, while 1.004 rounds to 1.0 and is
                    // kept.
                    if ((int) num == 0)
                    {
                        continue;
                    }
                    // XMX returns false only for a known group that TZX did not flag. Codes
                    // outside the group table always pass.
                    if (!this.XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    records.Add(this.UHX(row[KBH.Z(4431)].ToString(), num, row[KBH.Z(4420)].ToString(), -1L));
                }
                else if (fieldType == KBH.Z(4383))
                {
                    double num;
                    if (row[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        num = this.SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        num = this.FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    num = Math.Round(num, 2);
                    // A value within 0.001 of zero is dropped. Anything at or below 0.02 is then
                    // kept only if DBX accepts the code, so 0.01 needs DBX while 0.03 does not.
                    if (!this.IMX(num))
                    {
                        continue;
                    }
                    if (!(num > 0.02) && !this.DBX(row[KBH.Z(4431)].ToString()))
                    {
                        continue;
                    }
                    if (!this.XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    // The value is passed to RHX scaled by 100, so 12.34 is handed over as 1234.0.
                    records.Add(this.RHX(row[KBH.Z(4431)].ToString(), num * 100.0, row[KBH.Z(4420)].ToString(), -1L));
                }
                else if (fieldType == KBH.Z(3930))
                {
                    int num;
                    if (row[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        // The SOX result is truncated toward zero by the cast, so 2.9 becomes 2
                        // and -0.5 becomes 0, which is then skipped.
                        num = (int) this.SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        num = this.WMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    if (num == 0)
                    {
                        continue;
                    }
                    if (!this.XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    string code = row[KBH.Z(4431)].ToString();
                    if (code.Equals(KBH.Z(7041)))
                    {
                        // For these two codes a one-character number such as 5 gets the
                        // KBH.Z(0xd0) string in front of it. A value like -5 or 12 already has two
                        // characters and is left unchanged.
                        string text = Convert.ToString(num);
                        if (text.Length == 1)
                        {
                            text = KBH.Z(0xd0) + text;
                        }
                        records.Add(this.SHX(code, text));
                    }
                    else if (code.Equals(KBH.Z(7052)))
                    {
                        string text = Convert.ToString(num);
                        if (text.Length == 1)
                        {
                            text = KBH.Z(0xd0) + text;
                        }
                        records.Add(this.SHX(code, text));
                    }
                    else
                    {
                        records.Add(this.HHX(code, num));
                    }
                }
                else if (fieldType == KBH.Z(7038))
                {
                    // Text fields are not checked against XMX here. An empty text is skipped, and
                    // every occurrence of KBH.Z(7063) is removed before the record is built.
                    string text = this.QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    records.Add(this.SHX(row[KBH.Z(4431)].ToString(), text.Replace(KBH.Z(7063), "")));
                }
                else if (fieldType == KBH.Z(1575))
                {
                    // The group check happens before the value is read, so unflagged groups never
                    // call QMX or EOX.
                    if (!this.XMX(int.Parse(row[KBH.Z(4431)].ToString())))
                    {
                        continue;
                    }
                    string answer = this.QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()).ToUpper();
                    // EOX takes priority and yields the value 1. Otherwise an upper-cased answer
                    // equal to KBH.Z(7066) yields 2, and any other answer adds nothing.
                    if (this.EOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()))
                    {
                        records.Add(this.HHX(row[KBH.Z(4431)].ToString(), 1));
                    }
                    else if (answer.Equals(KBH.Z(7066)))
                    {
                        records.Add(this.HHX(row[KBH.Z(4431)].ToString(), 2));
                    }
                }
            }
        }

        /// <summary>
        /// Fills items starting at index count and advances count once per item, so the caller sees
        /// the total through the ref parameter. The order is fixed: qualifying rows of the
        /// KBH.Z(0x87) table, then forms from three indexed families and an optional single form,
        /// then ROH.TC forms of the last family. The caller must size items for every possible
        /// entry, or the array index will go out of range. progress.K() is called once per item
        /// when a progress object is given.
        /// </summary>
        protected void AZX(SelectedFinancialDataType[] items, NMH progress, bool skipSingle, ref int count)
        {
            DataTable table = this.A.OM(KBH.Z(0x87));
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (this.AD(i))
                {
                    items[count] = new SelectedFinancialDataType();
                    this.ZE(items[count], i);
                    count++;
                    if (progress != null)
                    {
                        progress.K();
                    }
                }
            }
            // Form indexes 0 through 23 (0x18 is 24) are tried. A null form or one whose GD is
            // false is skipped without using a slot.
            for (int j = 0; j < 0x18; j++)
            {
                BXM form = this.A.FB(KBH.Z(0x92), j);
                if ((form != null) && form.GD)
                {
                    items[count] = new SelectedFinancialDataType();
                    form.HE(items[count], j);
                    count++;
                    if (progress != null)
                    {
                        progress.K();
                    }
                }
            }
            for (int k = 0; k < 6; k++)
            {
                BXM form2 = this.A.FB(KBH.Z(0xa1), k);
                if ((form2 != null) && form2.GD)
                {
                    items[count] = new SelectedFinancialDataType();
                    form2.HE(items[count], k);
                    count++;
                    if (progress != null)
                    {
                        progress.K();
                    }
                }
            }
            // skipSingle leaves out the one form fetched with index 0 from the KBH.Z(120) family.
            if (!skipSingle)
            {
                BXM form3 = this.A.FB(KBH.Z(120), 0);
                if ((form3 != null) && form3.GD)
                {
                    items[count] = new SelectedFinancialDataType();
                    form3.HE(items[count], 0);
                    count++;
                    if (progress != null)
                    {
                        progress.K();
                    }
                }
            }
            for (int m = 0; m < ROH.TC; m++)
            {
                BXM form4 = this.A.FB(KBH.Z(0xb0), m);
                if ((form4 != null) && form4.GD)
                {
                    items[count] = new SelectedFinancialDataType();
                    form4.HE(items[count], m);
                    count++;
                    if (progress != null)
                    {
                        progress.K();
                    }
                }
            }
        }

        /// <summary>
        /// Maps the text in KX.WX to a marital status code by exact comparison with five strings,
        /// in order. Any other value, including null, falls through to Item6.
        /// </summary>
        private TaxpayerMaritalStatusCode YZX
        {
            get
            {
                string wx = this.KX.WX;
                if (wx == KBH.Z(0x1e9))
                {
                    return TaxpayerMaritalStatusCode.Item1;
                }
                if (wx == KBH.Z(0x1ec))
                {
                    return TaxpayerMaritalStatusCode.Item2;
                }
                if (wx == KBH.Z(0x1ef))
                {
                    return TaxpayerMaritalStatusCode.Item3;
                }
                if (wx == KBH.Z(0x63e))
                {
                    return TaxpayerMaritalStatusCode.Item4;
                }
                if (wx == KBH.Z(0x646))
                {
                    return TaxpayerMaritalStatusCode.Item5;
                }
                return TaxpayerMaritalStatusCode.Item6;
            }
        }

        /// <summary>
        /// Builds a single address string. The optional KX.E part is placed either before the KX.D
        /// line or before the street part, and the street part is built from W, Q and L in that
        /// order. Each piece is added only if its own check method returns false and the piece is
        /// not empty.
        /// </summary>
        private string VZX
        {
            get
            {
                string line = "";
                string prefix = "";
                if (!this.KX.RM() && (this.KX.E.Length != 0))
                {
                    prefix = this.VBX(this.KX.E) + KBH.Z(0xe0);
                }
                if (!this.KX.UM() && (this.KX.D.Length != 0))
                {
                    line = this.VBX(this.KX.D);
                    // A D line that contains none of the three marker strings gets a prefix
                    // literal chosen by BMH.U, plus the E part. prefix is then cleared so E is not
                    // repeated before the street. If any marker is present, E stays in front of
                    // the street part instead.
                    if (!line.ToUpper().Contains(KBH.Z(0x22c)) && !line.ToUpper().Contains(KBH.Z(0x233)) && !line.ToUpper().Contains(KBH.Z(7071)))
                    {
                        if (BMH.U == VZH.P)
                        {
                            line = prefix + KBH.Z(7076) + line;
                        }
                        else
                        {
                            line = prefix + KBH.Z(7087) + line;
                        }
                        prefix = "";
                    }
                }
                // W is followed by the KBH.Z(0x147) separator and Q by KBH.Z(0xe0), while L is
                // appended bare. With only W and L present, the result is W, then the separator,
                // then L.
                string street = "";
                if (!this.KX.NZ() && (this.KX.W.Length > 0))
                {
                    street = street + this.KX.W + KBH.Z(0x147);
                }
                if (!this.KX.VZ() && (this.KX.Q.Length > 0))
                {
                    street = street + this.KX.Q + KBH.Z(0xe0);
                }
                if (!this.KX.DZ() && (this.KX.L.Length > 0))
                {
                    street = street + this.KX.L;
                }
                if (street.Length != 0)
                {
                    prefix = prefix + this.VBX(street);
                }
                // With a D line the result is the line, the KBH.Z(0xe0) separator, then the
                // remaining prefix. Without one, only the prefix (E part plus street) is returned,
                // which may be empty.
                if (line.Length != 0)
                {
                    return ((line + KBH.Z(0xe0)) + prefix);
                }
                return prefix;
            }
        }

        /// <summary>
        /// Chooses a string by BMH.IX. P and Z share one format over S and R, O and M return the
        /// same fixed string, and every other value uses a format over S and W.
        /// </summary>
        public static string JZX
        {
            get
            {
                switch (BMH.IX)
                {
                    case UMH.P:
                    case UMH.Z:
                        return string.Format(KBH.Z(7096), S, R, KBH.Z(7123));
                    case UMH.O:
                        return KBH.Z(7138);
                    case UMH.M:
                        return KBH.Z(7138);
                    default:
                        return string.Format(KBH.Z(7149), S, W, KBH.Z(7176));
                }
            }
        }

        /// <summary>
        /// BMH.QX selects between a format over S, R and Q and one over S, W and L.
        /// </summary>
        public static string NZX =>
            (BMH.QX ? string.Format(KBH.Z(7187), S, R, Q) : string.Format(KBH.Z(7210), S, W, L));

        /// <summary>
        /// The simple name of the executing assembly, used by DZX as the prefix of the embedded
        /// resource name.
        /// </summary>
        protected static string CZX =>
            Assembly.GetExecutingAssembly().GetName().Name;

        public virtual string FD(string table, string field) =>
            this.FD();

        /// <summary>
        /// Loads the group table from an embedded XML resource and builds the lookup arrays. JX[i]
        /// is the code of row i, NX[i] is the slot in CX holding that row's group, and CX lists the
        /// distinct groups in order of first appearance, with -1 marking unused slots. DX holds one
        /// flag per slot. For rows (10,5), (11,7), (12,5) the result is JX=[10,11,12], NX=[0,1,0]
        /// and CX=[5,7,-1]. Both columns are parsed with int.Parse, so non-numeric cells throw.
        /// </summary>
        protected void DZX()
        {
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(CZX + KBH.Z(7233));
            using (DataSet queries = new DataSet())
            {
                queries.ReadXml(manifestResourceStream);
                DataTable table = queries.Tables[KBH.Z(7264)];
                // When KE equals KBH.Z(5292), ten extra rows are appended with ids 2000 through
                // 2009 (0x7d0 upward), pairing each entry of the first array with the group at the
                // same position in the second.
                if (this.KE == KBH.Z(5292))
                {
                    string[] strArray = new string[] { KBH.Z(7293), KBH.Z(7304), KBH.Z(7315), KBH.Z(7326), KBH.Z(7337), KBH.Z(7348), KBH.Z(7304), KBH.Z(7315), KBH.Z(7337), KBH.Z(7348) };
                    string[] strArray2 = new string[] { KBH.Z(7359), KBH.Z(7368), KBH.Z(7368), KBH.Z(7368), KBH.Z(7368), KBH.Z(7368), KBH.Z(7379), KBH.Z(7379), KBH.Z(7379), KBH.Z(7379) };
                    int num = 0x7d0;
                    for (int i = 0; i < strArray.GetLength(0); i++)
                    {
                        DataRow row = table.NewRow();
                        row[KBH.Z(7390)] = num++;
                        row[KBH.Z(4431)] = strArray[i];
                        row[KBH.Z(7395)] = strArray2[i];
                        table.Rows.Add(row);
                    }
                }
                // All four arrays are sized to the row count, because the number of distinct
                // groups can never exceed the number of rows.
                this.JX = new int[table.Rows.Count];
                this.NX = new int[table.Rows.Count];
                this.CX = new int[table.Rows.Count];
                this.DX = new bool[table.Rows.Count];
                for (int j = 0; j < this.CX.Length; j++)
                {
                    this.CX[j] = -1;
                    this.DX[j] = false;
                }
                int index = 0;
                foreach (DataRow row2 in table.Rows)
                {
                    short num4;
                    int num3 = int.Parse(row2[KBH.Z(4431)].ToString());
                    int num5 = int.Parse(row2[KBH.Z(7395)].ToString());
                    // The search stops at the first -1 slot or at a slot that already holds the
                    // group. Either way num4 ends inside the array, since at most as many groups
                    // as rows seen so far are stored.
                    for (num4 = 0; (num4 < this.CX.Length) && (this.CX[num4] != -1); num4 += 1)
                    {
                        if (this.CX[num4] == num5)
                        {
                            break;
                        }
                    }
                    if (this.CX[num4] == -1)
                    {
                        this.CX[num4] = num5;
                    }
                    this.JX[index] = num3;
                    this.NX[index] = num4;
                    index++;
                }
                // LX.EZ and LX.TZ get the same two strings that YZX maps to Item1 and Item2.
                this.LX.EZ = KBH.Z(0x1e9);
                this.LX.TZ = KBH.Z(0x1ec);
            }
        }

        /// <summary>
        /// Clears every group flag so that a following TZX pass starts from a state where no group
        /// has data.
        /// </summary>
        protected void EZX()
        {
            for (int i = 0; i < this.CX.Length; i++)
            {
                this.DX[i] = false;
            }
        }

        /// <summary>
        /// Pre-pass over the same definition rows LZX uses. It flags, through PMX, the group of
        /// every field whose value passes a test close to LZX's own. The tests are not identical.
        /// For KBH.Z(4380), a value such as 0.5 flags its group here because IMX is true, while LZX
        /// drops it. For KBH.Z(4383), the value is not rounded before the 0.02 threshold.
        /// </summary>
        protected void TZX(DataTable fields)
        {
            foreach (DataRow row in fields.Rows)
            {
                double num;
                if (row[KBH.Z(4364)].ToString().Length == 0)
                {
                    continue;
                }
                if (row[KBH.Z(4371)].ToString().Equals(KBH.Z(4380)))
                {
                    if (row[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        num = this.SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        num = this.FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    num = Math.Round(num, 2);
                    // A value counts here if it is outside the 0.001 band around zero or has a
                    // non-zero integer part.
                    if (this.IMX(num) || ((int) num != 0))
                    {
                        this.PMX(int.Parse(row[KBH.Z(4431)].ToString()));
                    }
                }
                else if (row[KBH.Z(4371)].ToString().Equals(KBH.Z(4383)))
                {
                    if (row[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        num = this.SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        num = this.FMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    if (this.IMX(num) && ((num > 0.02) || this.DBX(row[KBH.Z(4431)].ToString())))
                    {
                        this.PMX(int.Parse(row[KBH.Z(4431)].ToString()));
                    }
                }
                else if (row[KBH.Z(4371)].ToString().Equals(KBH.Z(3930)))
                {
                    int num2;
                    if (row[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        num2 = (int) this.SOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        num2 = this.WMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString());
                    }
                    if (num2 != 0)
                    {
                        this.PMX(int.Parse(row[KBH.Z(4431)].ToString()));
                    }
                }
                else if (row[KBH.Z(4371)].ToString().Equals(KBH.Z(1575)))
                {
                    string str = this.QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()).ToUpper();
                    // A yes/no field flags its group when EOX is true or when the upper-cased
                    // answer equals KBH.Z(7066), which are the two cases in which LZX adds a
                    // record.
                    if (this.EOX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()) || str.Equals(KBH.Z(7066)))
                    {
                        this.PMX(int.Parse(row[KBH.Z(4431)].ToString()));
                    }
                }
                else if (row[KBH.Z(4371)].ToString().Equals(KBH.Z(7038)))
                {
                    if (this.QMX(row[KBH.Z(4420)].ToString(), row[KBH.Z(4364)].ToString()).Length != 0)
                    {
                        this.PMX(int.Parse(row[KBH.Z(4431)].ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// True when the first two characters are letters and every remaining one is a digit.
        /// "AB123" and "AB" pass, while "A1B" fails. A string shorter than two characters throws
        /// IndexOutOfRangeException, and null throws.
        /// </summary>
        public static bool KMX(string code)
        {
            char[] chArray = code.ToCharArray();
            if (!char.IsLetter(chArray[0]) || !char.IsLetter(chArray[1]))
            {
                return false;
            }
            for (int i = 2; i < chArray.Length; i++)
            {
                if (!char.IsDigit(chArray[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Finds the group's slot by scanning CX up to the first -1. It returns that slot's flag
        /// from DX, or true when the group is not in the table, so ungrouped codes are never
        /// suppressed.
        /// </summary>
        protected bool XMX(int group)
        {
            for (int i = 0; (i < this.CX.Length) && (this.CX[i] != -1); i++)
            {
                if (this.CX[i] == group)
                {
                    return this.DX[i];
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the flag of every group linked to this code. A code listed under several groups
        /// marks all of them, and a code absent from JX marks nothing.
        /// </summary>
        private void PMX(int code)
        {
            for (int i = 0; i < this.JX.Length; i++)
            {
                if (this.JX[i] == code)
                {
                    this.DX[this.NX[i]] = true;
                }
            }
        }

        protected int ZMX(string tableName, string column)
        {
            return this.A.YP(tableName, column);
        }

        /// <summary>
        /// Subtracts the number in the first four characters of KX.OX from VMH.P. A negative
        /// difference becomes 0, and a short, null or non-numeric value is caught and also gives 0.
        /// </summary>
        public int MMX()
        {
            try
            {
                string birthDate = this.KX.OX;
                int num = VMH.P - Convert.ToInt32(birthDate.Substring(0, 4));
                if (num < 0)
                {
                    num = 0;
                }
                return num;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int OMX()
        {
            try
            {
                // Only an 8-character KX.JX is used, and ZB() returning true short-circuits to 0.
                // The rest is the same subtraction and clamp as MMX.
                if (this.KX.ZB() || (this.KX.JX.Length != 8))
                {
                    return 0;
                }
                int num = VMH.P - Convert.ToInt32(this.KX.JX.Substring(0, 4));
                if (num < 0)
                {
                    num = 0;
                }
                return num;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums KX-independent dependant amounts: each Dependant row for which UZ() is false adds
        /// its C value, capped at QOH.K. With a cap of 100, values 150 and 40 give 140. Every row
        /// must be an XJO, because the as-cast result is used without a null check.
        /// </summary>
        protected double BMX()
        {
            double num = 0.0;
            foreach (DataRow row in this.A.XM.Dependant.Rows)
            {
                XJO dependant = row as XJO;
                if (!dependant.UZ())
                {
                    if (dependant.C > QOH.K)
                    {
                        num += QOH.K;
                    }
                    else
                    {
                        num += dependant.C;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Sums a column over all UserT3 rows, combining each cell with that row's share through
        /// LOX. Null cells are skipped, and a row that throws (for example, a non-double cell) is
        /// skipped while the sum continues. A null table gives 0.
        /// </summary>
        protected double HMX(string column)
        {
            double num = 0.0;
            double num2 = 1.0;
            DataTable userT = this.A.XM.UserT3;
            if (userT == null)
            {
                return 0.0;
            }
            foreach (DataRow row in userT.Rows)
            {
                try
                {
                    num2 = 1.0;
                    if (!row.IsNull(KBH.Z(5607)))
                    {
                        // The share is the KBH.Z(5607) percentage divided by 100, then clamped.
                        // For example, 50 gives 0.5, -20 gives 0, and 150 gives 1. A value within
                        // 1e-5 of zero also becomes 1, so a 0 percentage counts as a full share.
                        num2 = ((double) row[KBH.Z(5607)]) / 100.0;
                    }
                    if (num2 < 0.0)
                    {
                        num2 = 0.0;
                    }
                    else if (this.NMX(num2, 0.0) || (num2 > 1.0))
                    {
                        num2 = 1.0;
                    }
                    if (!row.IsNull(column))
                    {
                        num += this.LOX((double) row[column], num2);
                    }
                }
                catch (Exception)
                {
                }
            }
            return num;
        }

        /// <summary>
        /// Same sum as the string overload, but the cell is addressed by the column's ordinal and
        /// the share comes from the EKB property B unless YX() is true. A row that is not an EKB
        /// raises an exception inside the try and is skipped.
        /// </summary>
        protected double HMX(DataColumn column)
        {
            double num = 0.0;
            double num2 = 1.0;
            DataTable userT = this.A.XM.UserT3;
            if (userT == null)
            {
                return 0.0;
            }
            foreach (DataRow row in userT.Rows)
            {
                try
                {
                    EKB ekb = row as EKB;
                    num2 = 1.0;
                    if (!ekb.YX())
                    {
                        num2 = ekb.B / 100.0;
                    }
                    if (num2 < 0.0)
                    {
                        num2 = 0.0;
                    }
                    else if (this.NMX(num2, 0.0) || (num2 > 1.0))
                    {
                        num2 = 1.0;
                    }
                    if (!row.IsNull(column.Ordinal))
                    {
                        num += this.LOX((double) row[column.Ordinal], num2);
                    }
                }
                catch (Exception)
                {
                }
            }
            return num;
        }

        /// <summary>
        /// Single-row form of the UserT3 sum. An index of -1 means row 0, and an index past the
        /// end, a null table or any exception gives 0.
        /// </summary>
        protected double HMX(string column, int index)
        {
            double num = 0.0;
            double num2 = 1.0;
            int num3 = (index == -1) ? 0 : index;
            DataTable userT = this.A.XM.UserT3;
            if ((userT == null) || (userT.Rows.Count <= num3))
            {
                return 0.0;
            }
            try
            {
                DataRow row = userT.Rows[num3];
                num2 = 1.0;
                if (!row.IsNull(KBH.Z(5607)))
                {
                    num2 = ((double) row[KBH.Z(5607)]) / 100.0;
                }
                if (num2 < 0.0)
                {
                    num2 = 0.0;
                }
                else if (this.NMX(num2, 0.0) || (num2 > 1.0))
                {
                    num2 = 1.0;
                }
                if (!row.IsNull(column))
                {
                    num += this.LOX((double) row[column], num2);
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Sums weighted amounts over rows whose KBH.Z(5579) text matches the filter chosen by
        /// category 0, 1 or 2; other category values keep the initial filter. A row counts only
        /// when its base value times the share is at least 1. With share 0.5, a base of 3 (1.5)
        /// counts and a base of 1.5 (0.75) does not. The whole loop sits in one try, so the first
        /// exception ends the sum and returns what was accumulated so far.
        /// </summary>
        protected double UMX(DataTable table, string baseColumn, string amountColumn, string mode, int category)
        {
            double num = 0.0;
            double num2 = 1.0;
            if (table == null)
            {
                return 0.0;
            }
            try
            {
                string str = "";
                if (category == 0)
                {
                    str = KBH.Z(7410);
                }
                else if (category == 1)
                {
                    str = KBH.Z(7417);
                }
                else if (category == 2)
                {
                    str = KBH.Z(7424);
                }
                foreach (DataRow row in table.Rows)
                {
                    if (!row.IsNull(KBH.Z(5579)) && ((string) row[KBH.Z(5579)]).Equals(str))
                    {
                        num2 = 1.0;
                        // Tables named KBH.Z(5590) or KBH.Z(0x87) always use a full share of 1,
                        // whatever their percentage column holds.
                        if (!table.TableName.Equals(KBH.Z(5590)) && (!table.TableName.Equals(KBH.Z(0x87)) && !row.IsNull(KBH.Z(5607))))
                        {
                            num2 = ((double) row[KBH.Z(5607)]) / 100.0;
                        }
                        if (num2 < 0.0)
                        {
                            num2 = 0.0;
                        }
                        else if (this.NMX(num2, 0.0) || (num2 > 1.0))
                        {
                            num2 = 1.0;
                        }
                        if (!row.IsNull(baseColumn))
                        {
                            // An empty mode adds the weighted base itself and needs the amount
                            // cell to be non-null. Any other mode adds the weighted amount
                            // instead.
                            if (mode.Length == 0)
                            {
                                if (row.IsNull(amountColumn))
                                {
                                    continue;
                                }
                                double num3 = ((double) row[baseColumn]) * num2;
                                double num4 = (double) row[amountColumn];
                                if (num3 >= 1.0)
                                {
                                    num += num3;
                                }
                            }
                            else
                            {
                                double num5 = ((double) row[baseColumn]) * num2;
                                double num6 = ((double) row[amountColumn]) * num2;
                                if (num5 >= 1.0)
                                {
                                    num += num6;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Returns false as soon as a second row has a non-zero weighted amount together with a
        /// weighted base of at least 1. found becomes true at the first such row. A null table,
        /// zero or one qualifying row, or an exception all return true. As in UMX, the two named
        /// tables skip the share calculation.
        /// </summary>
        protected bool SMX(DataTable table, string baseColumn, string amountColumn, out bool found)
        {
            double num = 1.0;
            bool flag = true;
            found = false;
            if (table == null)
            {
                return true;
            }
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    num = 1.0;
                    if (!table.TableName.Equals(KBH.Z(5590)) && !table.TableName.Equals(KBH.Z(0x87)))
                    {
                        if (!row.IsNull(KBH.Z(5607)))
                        {
                            num = ((double) row[KBH.Z(5607)]) / 100.0;
                        }
                        if (num < 0.0)
                        {
                            num = 0.0;
                        }
                        else if (this.NMX(num, 0.0) || (num > 1.0))
                        {
                            num = 1.0;
                        }
                    }
                    if (!row.IsNull(baseColumn))
                    {
                        if (row.IsNull(amountColumn))
                        {
                            continue;
                        }
                        double num2 = this.LOX((double) row[amountColumn], num);
                        double num3 = this.LOX((double) row[baseColumn], num);
                        if (!this.YMX(num2, 0.0) && (num3 >= 1.0))
                        {
                            found = true;
                            if (!flag)
                            {
                                return false;
                            }
                            flag = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        protected double RMX(string name)
        {
            return this.A.BB(name);
        }

        /// <summary>
        /// Single-row read from table T5 with the same index, share and clamping rules as the
        /// single-row UserT3 overload of HMX.
        /// </summary>
        protected double RMX(string column, int index)
        {
            double num = 0.0;
            double num2 = 1.0;
            int num3 = (index == -1) ? 0 : index;
            DataTable t = this.A.XM.T5;
            if ((t == null) || (t.Rows.Count <= num3))
            {
                return 0.0;
            }
            try
            {
                DataRow row = t.Rows[num3];
                num2 = 1.0;
                if (!row.IsNull(KBH.Z(5607)))
                {
                    num2 = ((double) row[KBH.Z(5607)]) / 100.0;
                }
                if (num2 < 0.0)
                {
                    num2 = 0.0;
                }
                else if (this.NMX(num2, 0.0) || (num2 > 1.0))
                {
                    num2 = 1.0;
                }
                if (!row.IsNull(column))
                {
                    num += this.LOX((double) row[column], num2);
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Reads row 0 by ordinal. A null table, an empty table or a non-double cell (including
        /// DBNull) gives 0.
        /// </summary>
        protected double FMX(DataTable table, DataColumn column)
        {
            if (table == null)
            {
                return 0.0;
            }
            try
            {
                return (double) table.Rows[0][column.Ordinal];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        protected double FMX(DataTable table, string column)
        {
            if (table == null)
            {
                return 0.0;
            }
            try
            {
                return (double) table.Rows[0][column];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        protected double FMX(string tableName, string column)
        {
            try
            {
                DataTable table = this.A.OM(tableName);
                if (table != null)
                {
                    return (table.Rows[this.V].IsNull(column) ? 0.0 : (double) table.Rows[this.V][column]);
                }
                return 0.0;
            }
            catch (Exception)
            {
                try
                {
                    return Convert.ToDouble(this.A.OM(tableName).Rows[this.V][column]);
                }
                catch (Exception)
                {
                }
            }
            return 0.0;
        }

        protected string QMX(string tableName, string column) =>
            this.QMX(tableName, column, 0);

        /// <summary>
        /// Text of a cell in the named table. Any failure, including a missing table, becomes an
        /// empty string.
        /// </summary>
        protected string QMX(string tableName, string column, int index)
        {
            try
            {
                DataTable table = this.A.OM(tableName);
                return this.QMX(table, column, index);
            }
            catch (Exception)
            {
            }
            return "";
        }

        protected string QMX(DataTable table, string column, int index)
        {
            try
            {
                // An index of -1 is treated as row 0, and an index past the last row returns an
                // empty string instead of throwing.
                int num = (index == -1) ? 0 : index;
                if (table.Rows.Count <= num)
                {
                    return "";
                }
                return table.Rows[num][column].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Returns the cell's ToString, so DBNull gives an empty string. A missing column is caught
        /// and also gives an empty string.
        /// </summary>
        protected string QMX(DataRow row, string column)
        {
            try
            {
                return row[column].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        protected double FMX(string tableName, string column, int index) =>
            this.FMX(this.A.OM(tableName), column, index);

        /// <summary>
        /// Index -1 means row 0. A null table, a short table or a cell that is not a boxed double
        /// (including DBNull) gives 0.
        /// </summary>
        protected double FMX(DataTable table, string column, int index)
        {
            try
            {
                int num = (index == -1) ? 0 : index;
                if ((table != null) && (table.Rows.Count > num))
                {
                    return (double) table.Rows[num][column];
                }
            }
            catch (Exception)
            {
            }
            return 0.0;
        }

        protected int WMX(string tableName, string column) =>
            this.WMX(tableName, column, 0);

        protected int WMX(DataTable table, string column) =>
            this.WMX(table, column, 0);

        protected int WMX(string tableName, string column, int index) =>
            this.WMX(this.A.OM(tableName), column, index);

        /// <summary>
        /// Integer reader behind all WMX overloads, which default the index to 0. The cell text is
        /// parsed with int.TryParse, so "42" gives 42 while "12.5", null or a null table gives 0.
        /// </summary>
        protected int WMX(DataTable table, string column, int index)
        {
            try
            {
                int num = 0;
                int num2 = (index == -1) ? 0 : index;
                if (table.Rows.Count > num2)
                {
                    DataRow row = table.Rows[num2];
                    if (row.IsNull(column) || !int.TryParse(row[column].ToString(), out num))
                    {
                        return 0;
                    }
                    return num;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// True when the value lies outside the open band from -0.001 to 0.001. Because NaN fails
        /// both comparisons, IMX(NaN) is true and LMX(NaN) is false.
        /// </summary>
        protected bool IMX(double value)
        {
            return (!(value > -0.001) || !(value < 0.001));
        }

        /// <summary>
        /// Tests the integer part after truncation toward zero: GMX(0.99) is false and GMX(-1.2) is
        /// true. AMX is its negation.
        /// </summary>
        protected bool GMX(double value)
        {
            return ((int) value != 0);
        }

        protected bool LMX(double value)
        {
            return ((value > -0.001) && (value < 0.001));
        }

        protected bool AMX(double value)
        {
            return ((int) value == 0);
        }

        /// <summary>
        /// The value is unboxed as a double. A boxed int, null or DBNull cannot be unboxed that way
        /// and is compared as 0.0 instead.
        /// </summary>
        protected bool YMX(object value, double target)
        {
            double num = 0.0;
            try
            {
                num = (double) value;
            }
            catch (Exception)
            {
            }
            return this.YMX(num, target);
        }

        /// <summary>
        /// The tolerance tests differ only in width: YMX uses 0.001, VMX 0.1, JMX 1 and NMX 1e-5,
        /// each an open band around target.
        /// </summary>
        protected bool YMX(double value, double target)
        {
            return ((value > (target - 0.001)) && (value < (target + 0.001)));
        }

        protected bool VMX(double value, double target)
        {
            return ((value > (target - 0.1)) && (value < (target + 0.1)));
        }

        protected bool JMX(double value, double target)
        {
            return ((value > (target - 1.0)) && (value < (target + 1.0)));
        }

        protected bool NMX(double value, double target)
        {
            return ((value > (target - 1E-05)) && (value < (target + 1E-05)));
        }

        /// <summary>
        /// Strict comparisons with the YMX tolerance: CMX(4.9995, 5) and DMX(5.0005, 5) are both
        /// false because the values count as equal, while EMX is true for any value at least as
        /// large as about 4.999.
        /// </summary>
        protected bool CMX(double value, double target)
        {
            return (!this.YMX(value, target) && (value < target));
        }

        protected bool DMX(double value, double target)
        {
            return (!this.YMX(value, target) && (value > target));
        }

        protected bool EMX(double value, double target)
        {
            return (this.YMX(value, target) || (value > target));
        }

        /// <summary>
        /// Like EMX but with the wider VMX band, so TMX(4.95, 5) is true.
        /// </summary>
        protected bool TMX(double value, double target)
        {
            return (this.VMX(value, target) || (value > target));
        }

        /// <summary>
        /// Removes four separator strings from the cell text and returns the result only if
        /// int.Parse accepts it. The text keeps any leading zeros, so "0123" stays "0123". Anything
        /// non-numeric or outside the int range gives an empty string.
        /// </summary>
        protected string KOX(DataRow row, string column)
        {
            try
            {
                string s = row[column].ToString().Replace(KBH.Z(1916), "").Replace(KBH.Z(1919), "").Replace(KBH.Z(0x147), "").Replace(KBH.Z(0xe0), "");
                int.Parse(s);
                return s;
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// True only for six characters alternating letter and number, as in "A1B2C3".
        /// char.IsNumber accepts more Unicode numeric characters than the char.IsDigit test used by
        /// KMX, and null throws.
        /// </summary>
        public static bool XOX(string code)
        {
            if (code.Length != 6)
            {
                return false;
            }
            char[] chArray = code.ToCharArray();
            return (char.IsLetter(chArray[0]) && char.IsNumber(chArray[1]) && char.IsLetter(chArray[2]) && char.IsNumber(chArray[3]) && char.IsLetter(chArray[4]) && char.IsNumber(chArray[5]));
        }

        /// <summary>
        /// Instance shortcut that passes A.PZ as the first argument to the static POX overload.
        /// </summary>
        protected bool POX(string value)
        {
            return POX(this.A.PZ, value);
        }
    }
}
