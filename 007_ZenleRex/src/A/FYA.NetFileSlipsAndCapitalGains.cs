/*
 * Turns return data into filing output and keeps a few filing values in step. GGY walks a mapping
 * table and appends one typed element per usable row to an XML document's root. It reads each
 * value either through a lookup table or straight from Z. XWY gathers enabled slips into one
 * array, giving them a running sequence number. JGY clears two stored flags, MGY reports whether
 * any of eight amounts is set, and TGY computes a chain of form fields ending in RK.QF. HGY lazily
 * loads a static dataset, while OGY and IEY build an identifier from a counter persisted in
 * ApplicationStorage.
 */
using System;
using System.Data;
using System.Xml;
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;

namespace A
{
    public partial class FYA : WFL
    {
        /// <summary>
        /// For each row of C there are two paths. A key starting with the marker and an empty
        /// source column goes through lookup rows in A. Any other row goes through the direct
        /// branch on valueType further down. Each written value becomes a child of V's root named
        /// by GLY of the row's key, in row order.
        /// </summary>
        private void GGY(DataTable C, DataTable A, XmlDocument V)
        {
            double amount = 0d;
            int number = 0;
            String text = "";
            XmlElement root = V.DocumentElement;

            foreach (DataRow row in C.Rows)
            {
                // This is set as soon as a matching lookup row has a non-empty field, before any
                // value check. A row whose lookup value is later rejected still skips the direct
                // path.
                bool handled = false;
                if (row[JVL.V(23461)].ToString().StartsWith(JVL.V(466)))
                {
                    if (row.IsNull(JVL.V(4420)) || row[JVL.V(4420)].ToString().Length == 0)
                    {
                        // Substring(1) drops exactly one leading character, and the rest must
                        // equal A's key column exactly. An empty rowType means the number branch
                        // below never swaps in its replacement text.
                        String lookupKey = row[JVL.V(23461)].ToString().Substring(1);
                        String rowType = "";
                        if (!row.IsNull(JVL.V(23472)))
                        {
                            if (row[JVL.V(23472)].ToString().Length != 0)
                            {
                                rowType = row[JVL.V(23472)].ToString();
                            }
                        }
                        // Every lookup row with a matching key is processed, so duplicate keys in
                        // A can append several elements for one row. The continue statements
                        // inside this loop move to the next lookup row, not the next row of C.
                        foreach (DataRow lookupRow in A.Rows)
                        {
                            if (lookupRow[JVL.V(4431)].ToString().Equals(lookupKey))
                            {
                                if (lookupRow[JVL.V(4364)].ToString().Length != 0)
                                {
                                    handled = true;
                                    String lookupType = lookupRow[JVL.V(4371)].ToString();
                                    if (lookupType == JVL.V(4380) || lookupType == JVL.V(4383))
                                    {
                                        // The lookup row's own column picks the reader, SVY or
                                        // BAY, and both get the same source and field strings.
                                        if (lookupRow[JVL.V(4390)].Equals(JVL.V(4411)))
                                        {
                                            amount = SVY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString());
                                        }
                                        else
                                        {
                                            amount = BAY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString());
                                        }
                                        // The amount is rounded to cents with midpoint away from
                                        // zero, so 0.125 becomes 0.13 and -0.125 becomes -0.13.
                                        amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                                        if (!RAY(amount))
                                        {
                                            continue;
                                        }
                                        // After rounding, anything under 0.015 is dropped: zero,
                                        // negatives and 0.01 alike, while 0.02 passes. The one
                                        // exempt key is the only way a zero or negative amount
                                        // gets written.
                                        if (!(amount >= 0.015) && !lookupRow[JVL.V(4431)].ToString().Equals(JVL.V(12278)))
                                        {
                                            continue;
                                        }
                                        // int.Parse needs a numeric key, and a non-numeric key
                                        // throws FormatException out of GGY, since nothing here
                                        // catches it. When CAY refuses, only one specific key can
                                        // still be written, and only if RAY(RK.GK) holds.
                                        if (!CAY(int.Parse(lookupRow[JVL.V(4431)].ToString())))
                                        {
                                            if (!lookupRow[JVL.V(4431)].ToString().Equals(JVL.V(12267)) || !RAY(RK.GK))
                                            {
                                                continue;
                                            }
                                        }
                                        XmlNode amountNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                                        amountNode.InnerText = String.Format(JVL.V(3209), amount);
                                        root.AppendChild(amountNode);
                                    }
                                    else if (lookupType == JVL.V(3930))
                                    {
                                        if (lookupRow[JVL.V(4390)].Equals(JVL.V(4411)))
                                        {
                                            // The cast truncates toward zero, so 3.9 becomes 3 and
                                            // -2.7 becomes -2. A value between -1 and 1 ends as 0
                                            // and is skipped below.
                                            number = (int)(SVY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString()));
                                        }
                                        else
                                        {
                                            number = XAY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString());
                                        }
                                        if (number == 0)
                                        {
                                            continue;
                                        }
                                        if (!CAY(int.Parse(lookupRow[JVL.V(4431)].ToString())))
                                        {
                                            continue;
                                        }
                                        text = Convert.ToString(number);
                                        XmlNode numberNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                                        numberNode.InnerText = text;
                                        // For rows typed with the first value, either of two
                                        // number texts is replaced by that value. Any other number
                                        // keeps its digits.
                                        if (rowType.Equals(JVL.V(489)) && (text.Equals(JVL.V(1622)) || text.Equals(JVL.V(492))))
                                        {
                                            numberNode.InnerText = JVL.V(489);
                                        }
                                        root.AppendChild(numberNode);
                                    }
                                    else if (lookupType == JVL.V(7038))
                                    {
                                        text = UAY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString());
                                        if (text.Length == 0)
                                        {
                                            continue;
                                        }
                                        XmlNode textNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                                        textNode.InnerText = text;
                                        root.AppendChild(textNode);
                                    }
                                    else if (lookupType == JVL.V(1575))
                                    {
                                        // The yes value is written when OVY holds. The no value is
                                        // written only when the upper-cased answer equals one
                                        // specific value, and any other answer adds nothing.
                                        if (CAY(int.Parse(lookupRow[JVL.V(4431)].ToString())))
                                        {
                                            String answer = UAY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString()).ToUpper();
                                            if (OVY(lookupRow[JVL.V(4420)].ToString(), lookupRow[JVL.V(4364)].ToString()))
                                            {
                                                XmlNode yesNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                                                yesNode.InnerText = JVL.V(489);
                                                root.AppendChild(yesNode);
                                            }
                                            else if (answer.Equals(JVL.V(7066)))
                                            {
                                                XmlNode noNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                                                noNode.InnerText = JVL.V(492);
                                                root.AppendChild(noNode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (handled)
                {
                    continue;
                }
                // The direct path needs a non-null, non-empty source and field, and any row
                // lacking one is silently skipped.
                if (row.IsNull(JVL.V(4420)))
                {
                    continue;
                }
                if (row.IsNull(JVL.V(4364)))
                {
                    continue;
                }
                if (row[JVL.V(4420)].ToString().Length == 0)
                {
                    continue;
                }
                if (row[JVL.V(4364)].ToString().Length == 0)
                {
                    continue;
                }

                // The primary type column wins when it is non-empty, otherwise the fallback column
                // is used. When both are null or empty the row produces nothing.
                String valueType = "";
                if (!row.IsNull(JVL.V(23472)))
                {
                    if (row[JVL.V(23472)].ToString().Length != 0)
                    {
                        valueType = row[JVL.V(23472)].ToString();
                    }
                    else
                    {
                        if (row.IsNull(JVL.V(23483)) || row[JVL.V(23483)].ToString().Length == 0)
                        {
                            continue;
                        }
                        valueType = row[JVL.V(23483)].ToString();
                    }
                }
                else
                {
                    if (row.IsNull(JVL.V(23483)) || row[JVL.V(23483)].ToString().Length == 0)
                    {
                        continue;
                    }
                    valueType = row[JVL.V(23483)].ToString();
                }

                if (valueType == JVL.V(20405) || valueType == JVL.V(20395) || valueType == JVL.V(3930))
                {
                    // The (int) unboxing needs the index column to hold an Int32, and a DBNull
                    // there throws InvalidCastException; the same holds for the other direct
                    // branches. A zero result is not written.
                    number = Z.DV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    if (number == 0)
                    {
                        continue;
                    }
                    XmlNode numberNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                    numberNode.InnerText = Convert.ToString(number);
                    root.AppendChild(numberNode);
                }
                else if (valueType == JVL.V(4380) || valueType == JVL.V(20400))
                {
                    // The column value chooses Z.KW, which ignores the row's index column, or
                    // Z.JV, which passes it through.
                    if (row[JVL.V(4390)].ToString().Equals(JVL.V(23574)))
                    {
                        amount = Z.KW((string)row[JVL.V(4420)], (string)row[JVL.V(4364)]);
                    }
                    else
                    {
                        amount = Z.JV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    }
                    amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                    if (!RAY(amount))
                    {
                        continue;
                    }
                    if (!(amount > 0.015 || amount < 0.015))
                    {
                        continue;
                    }
                    XmlNode amountNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                    amountNode.InnerText = String.Format(JVL.V(3209), amount);
                    root.AppendChild(amountNode);
                }
                else if (valueType == JVL.V(489))
                {
                    // For one source and three fields, the answer is mapped instead of being
                    // tested as yes or no. Empty or one specific answer is skipped, two answers
                    // map to one output and two others to another. Any other non-empty answer
                    // appends an element with no text. The continue keeps the general check below
                    // from running.
                    if (((String)row[JVL.V(4420)]).Equals(JVL.V(21754)))
                    {
                        if (((String)row[JVL.V(4364)]).Equals(JVL.V(4810)) || ((String)row[JVL.V(4364)]).Equals(JVL.V(4936)) || ((String)row[JVL.V(4364)]).Equals(JVL.V(4984)))
                        {
                            String answer = Z.OV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)]);
                            if (answer.Length == 0 || answer.Equals(JVL.V(13188)))
                            {
                                continue;
                            }
                            XmlNode answerNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                            if (answer.Equals(JVL.V(513)) || answer.Equals(JVL.V(1009)))
                            {
                                answerNode.InnerText = JVL.V(21621);
                            }
                            else if (answer.Equals(JVL.V(590)) || answer.Equals(JVL.V(3930)))
                            {
                                answerNode.InnerText = JVL.V(3930);
                            }
                            root.AppendChild(answerNode);
                            continue;
                        }
                    }
                    // Any exception from the casts, OVY or UAY is swallowed, and the row then adds
                    // nothing. This path only ever writes the yes value, never a no.
                    try
                    {
                        if (OVY((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)])
                            || UAY((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]).Equals(JVL.V(489)))
                        {
                            XmlNode yesNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                            yesNode.InnerText = JVL.V(489);
                            root.AppendChild(yesNode);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else if (valueType == JVL.V(14969))
                {
                    text = Z.OV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    // Only a text of exactly 8 characters is passed to ZLY; every other length is
                    // dropped.
                    if (text.Length != 8)
                    {
                        continue;
                    }
                    XmlNode dateNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                    dateNode.InnerText = ZLY(text);
                    root.AppendChild(dateNode);
                }
                else if (valueType == JVL.V(7768) || valueType == JVL.V(23494) || valueType == JVL.V(23501)
                    || valueType == JVL.V(23508) || valueType == JVL.V(23515) || valueType == JVL.V(23522)
                    || valueType == JVL.V(23527) || valueType == JVL.V(23532) || valueType == JVL.V(23537)
                    || valueType == JVL.V(23248) || valueType == JVL.V(23542) || valueType == JVL.V(22461))
                {
                    // These types are copied as returned, and only empty text is skipped.
                    text = Z.OV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    XmlNode textNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                    textNode.InnerText = text;
                    root.AppendChild(textNode);
                }
                else if (valueType == JVL.V(23547))
                {
                    text = Z.OV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    // A stored width of -1 or 0 falls back to 32 before JWY receives it.
                    int maxLength = (int)row[JVL.V(23583)];
                    if (maxLength == -1 || maxLength == 0)
                    {
                        maxLength = 32;
                    }
                    XmlNode nameNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                    nameNode.InnerText = JWY(text, maxLength);
                    root.AppendChild(nameNode);
                }
                else if (valueType == JVL.V(23552))
                {
                    text = Z.OV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    XmlNode digitsNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                    digitsNode.InnerText = DWY(text);
                    root.AppendChild(digitsNode);
                }
                else if (valueType == JVL.V(23557))
                {
                    text = Z.OV((string)row[JVL.V(4420)], (string)row[JVL.V(4364)], (int)row[JVL.V(23567)]);
                    int parsed = 0;
                    // The text must be 9 characters and parse as an int. "123456789" passes and
                    // "12345678A" fails. int.TryParse also accepts a leading sign or surrounding
                    // whitespace, so "-12345678" passes. The parsed value itself is unused, and
                    // DWY receives the text.
                    if (text.Length == 9 && int.TryParse(text, out parsed))
                    {
                        XmlNode numberNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                        numberNode.InnerText = DWY(text);
                        root.AppendChild(numberNode);
                    }
                }
                else if (valueType == JVL.V(23562))
                {
                    String field = (String)row[JVL.V(4364)];
                    String source = (String)row[JVL.V(4420)];

                    text = Z.OV(source, field, (int)row[JVL.V(23567)]);
                    if (text.Length >= 1)
                    {
                        // This width is used as stored, except that -1 (unset) falls back to 32
                        // characters, so 0 yields an empty element.
                        int maxLength = (int)row[JVL.V(23583)];
                        if (maxLength == -1)
                        {
                            maxLength = 32;
                        }
                        XmlNode textNode = V.CreateElement(GLY(row[JVL.V(23461)]));
                        // Three source/field groups go through JWY with the width. Two further
                        // pairs go through DWY, and all others keep the raw text. Every result is
                        // then cut to maxLength, so a 40-character text with width 32 keeps its
                        // first 32 characters.
                        if ((source.Equals(JVL.V(927)) && field.Contains(JVL.V(23590)))
                            || (source.Equals(JVL.V(21754)) && (field.Equals(JVL.V(4973)) || field.Equals(JVL.V(5182)) || field.Equals(JVL.V(3713))))
                            || (source.Equals(JVL.V(18455)) && field.Equals(JVL.V(14923))))
                        {
                            text = JWY(text, maxLength);
                        }
                        else if ((source.Equals(JVL.V(21754)) && field.Equals(JVL.V(23599)))
                            || (source.Equals(JVL.V(18455)) && field.Equals(JVL.V(23616))))
                        {
                            text = DWY(text);
                        }
                        textNode.InnerText = (text.Length <= maxLength) ? text : text.Substring(0, maxLength);
                        root.AppendChild(textNode);
                    }
                }
            }
        }
        /// <summary>
        /// Four loops run in a fixed order: indices 18–23 of one collection, indices 0–5 of a
        /// second, indices 0–17 of the first, then VVL.WT entries of a third. count and the byte
        /// sequence run across all four loops, so numbering continues from one loop to the next.
        /// A.C() is called once per slip added.
        /// </summary>
        private void XWY(TP1DDeclarationFormulaire_TP1D C, ZAL A)
        {
            // The buffer is sized to hold every slip that the loops below can visit.
            object[] entries = new object[6 + 6 + 18 + VVL.WT];
            int count = 0;
            byte sequence = 1;
            for (int index = 18; index < 24; index++)
            {
                // The as-cast yields null when the entry is not this type, so such entries are
                // skipped without error, as are disabled ones.
                YVL slip = Z.EW(JVL.V(146), index) as YVL;
                if (slip != null && slip.IH)
                {
                    TP1DDeclarationFormulaire_TP1DFederales federal = new TP1DDeclarationFormulaire_TP1DFederales();
                    entries[count++] = federal;
                    // The new object is stored before UOY fills it, and UOY's return value is
                    // discarded here and in the next loop.
                    slip.UOY(federal, sequence++);
                    A.C();
                }
            }
            for (int index = 0; index < 6; index++)
            {
                IVL slip = Z.EW(JVL.V(161), index) as IVL;
                if (slip != null)
                {
                    if (slip.IH)
                    {
                        TP1DDeclarationFormulaire_TP1DFederales federal = new TP1DDeclarationFormulaire_TP1DFederales();
                        entries[count++] = federal;
                        slip.UOY(federal, sequence++);
                        A.C();
                    }
                }
            }
            for (int index = 0; index < 18; index++)
            {
                IFL slip = Z.EW(JVL.V(146), index) as IFL;
                if (slip != null)
                {
                    if (slip.IH)
                    {
                        TP1DDeclarationFormulaire_TP1DTP_80 form80 = new TP1DDeclarationFormulaire_TP1DTP_80();
                        // Here UOY's returned object replaces the new one before it is stored.
                        // Whatever UOY returns is what ends up in the array, as also happens in
                        // the next loop.
                        form80 = slip.UOY(form80, sequence++);
                        entries[count++] = form80;
                        A.C();
                    }
                }
            }
            for (int index = 0; index < VVL.WT; index++)
            {
                GMW slip = Z.EW(JVL.V(23627), index) as GMW;
                if (slip != null)
                {
                    if (slip.IH)
                    {
                        TP1DDeclarationFormulaire_TP1DTP_128 form128 = new TP1DDeclarationFormulaire_TP1DTP_128();
                        entries[count++] = slip.UOY(form128, sequence++);
                        A.C();
                    }
                }
            }
            // When no slip is enabled the property is left as it was rather than set to an empty
            // array. Otherwise the array is trimmed to exactly count entries.
            if (count != 0)
            {
                object[] selected = new object[count];
                for (int i = 0; i < count; i++)
                {
                    selected[i] = entries[i];
                }
                C.Donnees_Financieres_Choisies = selected;
            }
        }
        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private String EGY(String C)
        {
            return C;
        }
        /// <summary>
        /// Returns true only when C equals one of the sixteen listed values, using ordinal,
        /// case-sensitive string equality.
        /// </summary>
        private bool DGY(String C)
        {
            if (C == JVL.V(6125) || C == JVL.V(6142) || C == JVL.V(6153) || C == JVL.V(6160)
                || C == JVL.V(6169) || C == JVL.V(6196) || C == JVL.V(6221) || C == JVL.V(6238)
                || C == JVL.V(15528) || C == JVL.V(15552) || C == JVL.V(15539) || C == JVL.V(15563)
                || C == JVL.V(15478) || C == JVL.V(15491) || C == JVL.V(15502) || C == JVL.V(15517))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each check rereads the stored value, so a flag cleared by an earlier step stays cleared
        /// for the later ones. The flags are only ever moved from 1 to 0, never set.
        /// </summary>
        public void JGY()
        {
            // Both flags are cleared when ZAY holds for E.CY or E.QY.
            if (ZAY(E.CY) || ZAY(E.QY))
            {
                if (BAY(JVL.V(4894), JVL.V(1593)) == 1d)
                {
                    RVY(JVL.V(4894), JVL.V(1593), 0d);
                }
                if (BAY(JVL.V(4894), JVL.V(6292)) == 1d)
                {
                    RVY(JVL.V(4894), JVL.V(6292), 0d);
                }
            }
            if (BAY(JVL.V(4894), JVL.V(6292)) == 1d)
            {
                if (ZAY(E.WY))
                {
                    RVY(JVL.V(4894), JVL.V(6292), 0d);
                }
            }
            if (BAY(JVL.V(4894), JVL.V(6292)) == 1d)
            {
                // Each value is cast to int before summing. With WY=2, QY=1 and GY=3 the result is
                // 0, not above zero, so the flag is kept. With WY=1 and QY=GY=0 it is cleared.
                if (((int)E.WY + (int)E.QY - (int)E.GY) > 0d)
                {
                    RVY(JVL.V(4894), JVL.V(6292), 0d);
                }
            }
            // The first flag is cleared only under GAY of a third field and only when QY exceeds
            // GY after the int casts.
            if (GAY(BAY(JVL.V(4894), JVL.V(5893))))
            {
                if (BAY(JVL.V(4894), JVL.V(1593)) == 1d)
                {
                    if (((int)E.QY - (int)E.GY) > 0d)
                    {
                        RVY(JVL.V(4894), JVL.V(1593), 0d);
                    }
                }
            }
        }
        public bool MGY
        {

            // Evaluation stops at the first of the eight values for which RAY holds. False means
            // RAY held for none of them.
            get
            {
                if (RAY(BAY(BK.TP_G, JVL.V(23638))) ||
                    RAY(BAY(Z.PA.UserCapitalGain, JVL.V(5046))) ||
                    RAY(BAY(Z.PA.UserSchedule3, JVL.V(23651))) ||
                    RAY(BAY(Z.PA.UserSchedule3, JVL.V(13380))) ||
                    RAY(BAY(Z.PA.UserSchedule3, JVL.V(23666))) ||
                    RAY(BAY(Z.PA.UserSchedule3, JVL.V(23681))) ||
                    RAY(BAY(Z.PA.UserSchedule3, JVL.V(23700))) ||
                    RAY(BAY(Z.PA.UserSchedule3, JVL.V(23715))))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// It reads the first row of three tables and row N of T2017 and writes a chain of sums
        /// into the form row. The order matters because later lines read fields set earlier, for
        /// example L uses V and K uses L. W, P, S, M, T, O, YY, CY, PY, QY, UY, RY and TY are never
        /// assigned here and are read as they stand.
        /// </summary>
        private void TGY()
        {
            TaxQCDataRep.LZW form = BK.TP_G.Rows[0] as TaxQCDataRep.LZW;
            TaxDataRep.UIW schedule3 = Z.PA.UserSchedule3.Rows[0] as TaxDataRep.UIW;
            TaxDataRep.YIW capitalGain = Z.PA.UserCapitalGain.Rows[0] as TaxDataRep.YIW;
            TaxDataRep.ZHV income = Z.PA.T2017.Rows[N] as TaxDataRep.ZHV;

            form.B = income.WY + income.SY;
            form.U = ZVY(income.LY + income.QY, form.S);
            form.NY = income.K + income.AY;
            form.JY = schedule3.QW;
            // The first RL16 field minus the second goes into V, and that second field is added
            // again into SY at 541. With 1000 and 300, V gets 700 from RL16 and SY gets 300.
            form.V = SVY(BK.RL3, JVL.V(1315)) + SVY(Z.PA.T5013, JVL.V(23730)) + (SVY(BK.RL16, JVL.V(5238)) - SVY(BK.RL16, JVL.V(15932))) + SVY(BK.RL25, JVL.V(14687));
            form.L = ((capitalGain.KF + schedule3.OA) + schedule3.OF) + schedule3.IW + schedule3.PW + form.V + form.W;
            form.K = form.L - form.P;
            form.Q = form.K - form.S;
            form.R = form.B - form.U;
            form.Z = form.Q + form.R;
            form.IY = form.M - (form.T + form.O);
            form.FY = (form.IY + form.YY) + form.CY;
            // These four buckets are reset on every call so the += lines start from zero. They
            // stay zero unless RAY(schedule3.JY) holds.
            form.YC = 0d;
            form.CC = 0d;
            form.FC = 0d;
            form.VC = 0d;
            if (RAY(schedule3.JY))
            {
                // The first flag sends SY and GY to FC/VC, or to YC/CC when it is not set. The
                // second flag routes QY and EY the same way. With only the first flag set: FC=SY,
                // VC=GY, YC=QY, CC=EY.
                if (!OVY(schedule3, JVL.V(23743)))
                {
                    form.YC = schedule3.SY;
                    form.CC = schedule3.GY;
                }
                else if (OVY(schedule3, JVL.V(23743)))
                {
                    form.FC = schedule3.SY;
                    form.VC = schedule3.GY;
                }
                if (!OVY(schedule3, JVL.V(23766)))
                {
                    form.YC += schedule3.QY;
                    form.CC += schedule3.EY;
                }
                else if (OVY(schedule3, JVL.V(23766)))
                {
                    form.FC += schedule3.QY;
                    form.VC += schedule3.EY;
                }
            }
            form.KY = ((schedule3.GY + schedule3.EY) + schedule3.M) + schedule3.T + form.PY;
            form.SY = SVY(BK.RL16, JVL.V(15932)) + SVY(BK.RL25, JVL.V(14698));
            form.BY = (form.KY + form.SY) + form.QY;
            form.XY = form.BY - form.UY;
            form.GY = form.RY - form.NY;
            form.EY = form.XY + form.GY;
            form.DY = (form.Z + form.FY) + form.EY;
            form.MY = form.DY - form.JY;
            form.HY = form.MY + form.TY;
            form.OY = EVY(form.HY, 0.5);
            // RK.QF takes OY only when it is positive, and zero or negative results store 0, so
            // -120 gives 0.
            if (form.OY > 0d)
            {
                RK.QF = form.OY;
            }
            else
            {
                RK.QF = 0d;
            }
        }
        /// <summary>
        /// The dataset is loaded once from the embedded resource named by YYA.TFY plus a fixed
        /// suffix and kept in the static LP. Later reads return that same instance without
        /// reloading.
        /// </summary>
        public static QCNetfileDS HGY
        {
            get
            {
                if (LP != null)
                {
                    return LP;
                }
                LP = new QCNetfileDS();
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(YYA.TFY + JVL.V(23789));
                XmlReadMode readMode = LP.ReadXml(stream);
                return LP;
            }
        }
        public String OGY
        {
            get
            {
                // Reading the property changes state: it bumps and saves a counter each time. With
                // nothing stored, the counter stays 1 and "1" is saved.
                int importid = 1;
                String sicimportid = ApplicationStorage.T(JVL.V(23856));
                if (!string.IsNullOrEmpty(sicimportid))
                {
                    if (int.TryParse(sicimportid, out importid))
                    {
                        // A stored 41 becomes 42 and is saved below before returning, so the next
                        // read yields 43. A non-numeric stored value is replaced by a random
                        // number from 1 to 9998.
                        importid++;
                    }
                    else
                    {
                        importid = new Random().Next(1, 9999);
                    }
                }
                String str_1d = Convert.ToString(importid);
                ApplicationStorage.O(JVL.V(23856), str_1d);
                // If NWY yields 9 characters, Substring(2) keeps the last 7. The identifier is
                // then IEY's two-character prefix plus those 7.
                String str = NWY(str_1d, 9, '0');
                str = IEY + str.Substring(2);
                return str;
            }
        }
        public String IEY
        {
            get
            {
                String stored = ApplicationStorage.T(JVL.V(23869));
                // A stored prefix is used only if it has exactly two characters and parses to
                // 10–99, so "42" is kept but "07" falls back. The fallback is returned whether or
                // not it passes that check.
                String prefix = stored != null && stored.Length == 2 ? stored : JVL.V(4288);
                int value = 0;
                if (int.TryParse(prefix, out value) && value > 9 && value < 100)
                {
                    return prefix;
                }
                return JVL.V(4288);
            }
        }
    }
}
