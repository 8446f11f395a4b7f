/*
 * Builds T1135 record objects for seven record types, each from one of two sources. The first
 * source is keyed form data: a base key from KBH.Z is joined with a caller-given suffix, text is
 * read through QMX on the row, and amounts are read through FMX on this.A.XM.T1135. The second
 * source is a typed record object, where flag methods choose between a property value and an empty
 * or zero default. The two UZX overloads count entries that hold data: one probes numbered keys 1
 * to 4, the other scans DataTable rows and marks each row it counts. KZX is separate from the
 * builders and turns any serializable object into an XML string in a given encoding.
 */
namespace A
{
    using ZenleRex.TaxEngine2019.T1135XML;
    using static ZenleRex.TaxEngine2019.TaxDataRep;
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// Serializes K by its runtime type, so members declared on a derived class are written
        /// too, and returns the text decoded with P. Passing the six registered prefix and
        /// namespace pairs to Serialize replaces the default xsi and xsd declarations the
        /// serializer would otherwise add. Any exception from building or running the serializer
        /// reaches the caller unchanged.
        /// </summary>
        public static string KZX(object K, Encoding P)
        {
            try
            {
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                namespaces.Add(KBH.Z(0x7a3), KBH.Z(0x7ac));
                namespaces.Add(KBH.Z(0x7ff), KBH.Z(0x808));
                namespaces.Add(KBH.Z(0x865), KBH.Z(0x86c));
                namespaces.Add(KBH.Z(0x8bd), KBH.Z(0x8c8));
                namespaces.Add(KBH.Z(0x927), KBH.Z(0x92e));
                namespaces.Add(KBH.Z(0x977), KBH.Z(0x97e));
                MemoryStream stream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(K.GetType());
                // KOH gets both the stream and P, so the bytes in the stream are in P's encoding,
                // and P.GetString below must use that same encoding for the text to come back
                // intact.
                KOH xmlWriter = new KOH(stream, P);
                // Eight characters of indentation per nesting level; changing these settings
                // alters only whitespace, not element content.
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 8;
                serializer.Serialize((XmlWriter) xmlWriter, K, namespaces);
                stream = (MemoryStream) xmlWriter.BaseStream;
                // If the writer emitted P's byte order mark, decoding turns it into a leading
                // U+FEFF character. TrimStart removes it so the returned string begins with the
                // first XML character. For example, the UTF-8 preamble bytes EF BB BF decode to
                // that one character.
                return P.GetString(stream.ToArray()).TrimStart('\uFEFF');
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills a CanadianHeldForeignProperty record for one numbered entry. The suffix is
        /// appended to every base key, so one method serves every entry. Only the two text values
        /// are looked up against row through QMX; the four amounts come from this.A.XM.T1135
        /// through FMX.
        /// </summary>
        private CanadianHeldForeignPropertyRecordType XZX(LDO row, string suffix)
        {
            CanadianHeldForeignPropertyRecordType type = new CanadianHeldForeignPropertyRecordType();
            string str = this.QMX(row, KBH.Z(0x9d1) + suffix);
            // An empty name leaves the name property null instead of wrapping an empty string in a
            // NameDescription. The country code below follows the same rule.
            if (str.Length > 0)
            {
                type.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new NameDescription();
                type.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = str;
            }
            str = this.QMX(row, KBH.Z(0x9dc) + suffix);
            if (str.Length > 0)
            {
                type.CanadianHeldForeignPropertyCountryCode = str;
            }
            // The maximum value goes to TPX exactly as FMX returns it, while the three amounts
            // below are cast to int first.
            type.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0x9e7) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0x9f2) + suffix);
            // This record type passes year-end, income and gain or loss through TPX. The other six
            // types use Convert.ToString for these amounts.
            type.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = this.TPX(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0x9fd) + suffix);
            type.CanadianHeldForeignPropertyIncomeAmount = this.TPX(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa08) + suffix);
            type.CanadianHeldForeignPropertyDispositionGainLossAmount = this.TPX(num);
            return type;
        }

        /// <summary>
        /// Builds the same record from a DDO. Each field pairs a flag method with a value. When the
        /// flag returns true, the field falls back to an empty string or to 0, so a true flag
        /// leaves a text property null and turns an amount into TPX(0).
        /// </summary>
        private CanadianHeldForeignPropertyRecordType XZX(DDO record)
        {
            CanadianHeldForeignPropertyRecordType type = new CanadianHeldForeignPropertyRecordType();
            string str = record.D() ? "" : record.O;
            if (str.Length > 0)
            {
                type.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new NameDescription();
                type.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = str;
            }
            str = record.T() ? "" : record.B;
            if (str.Length > 0)
            {
                type.CanadianHeldForeignPropertyCountryCode = str;
            }
            // U reaches TPX without any flag check, so unlike the three amounts below it has no
            // fallback to 0.
            type.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = this.TPX(record.U);
            // If S holds a fractional number, the int cast truncates toward zero: 1234.9 becomes
            // 1234 and -7.5 becomes -7.
            int num = record.ZX() ? 0 : ((int) record.S);
            type.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = this.TPX(num);
            num = record.OX() ? 0 : ((int) record.R);
            type.CanadianHeldForeignPropertyIncomeAmount = this.TPX(num);
            num = record.HX() ? 0 : ((int) record.Q);
            type.CanadianHeldForeignPropertyDispositionGainLossAmount = this.TPX(num);
            return type;
        }

        /// <summary>
        /// Keyed builder for OtherForeignProperty records. Only the maximum cost goes through TPX;
        /// year-end cost, income and gain or loss are stored as integer strings.
        /// </summary>
        private OtherForeignPropertyRecordType PZX(LDO row, string suffix)
        {
            OtherForeignPropertyRecordType type = new OtherForeignPropertyRecordType();
            string str = this.QMX(row, KBH.Z(0xa13) + suffix);
            if (str.Length > 0)
            {
                type.OtherForeignPropertyDescription = new NameDescription();
                type.OtherForeignPropertyDescription.Value = str;
            }
            str = this.QMX(row, KBH.Z(0xa1e) + suffix);
            if (str.Length > 0)
            {
                type.OtherForeignPropertyCountryCode = str;
            }
            type.OtherForeignPropertyMaximumYearlyCostAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0xa29) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa34) + suffix);
            // Convert.ToString on an int gives a bare integer with the current culture's minus
            // sign and no separators or decimals. For example, 15000 becomes "15000" and -250
            // becomes "-250".
            type.OtherForeignPropertyYearEndCostAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa3f) + suffix);
            type.OtherForeignPropertyIncomeAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa4a) + suffix);
            type.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        private OtherForeignPropertyRecordType PZX(CDO record)
        {
            OtherForeignPropertyRecordType type = new OtherForeignPropertyRecordType();
            // D() gates the text here and T() the country code, as in the DDO, NDO, VDO and YDO
            // builders. The JDO and ADO builders use differently named flags.
            string str = record.D() ? "" : record.O;
            if (str.Length > 0)
            {
                type.OtherForeignPropertyDescription = new NameDescription();
                type.OtherForeignPropertyDescription.Value = str;
            }
            str = record.T() ? "" : record.B;
            if (str.Length > 0)
            {
                type.OtherForeignPropertyCountryCode = str;
            }
            type.OtherForeignPropertyMaximumYearlyCostAmount = this.TPX(record.U);
            int num = record.ZX() ? 0 : ((int) record.S);
            type.OtherForeignPropertyYearEndCostAmount = Convert.ToString(num);
            num = record.OX() ? 0 : ((int) record.R);
            type.OtherForeignPropertyIncomeAmount = Convert.ToString(num);
            num = record.HX() ? 0 : ((int) record.Q);
            type.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// Keyed builder for ForeignRealProperty records with the shared layout: two optional
        /// texts, one TPX maximum, then three int amounts written as strings.
        /// </summary>
        private ForeignRealPropertyRecordType ZZX(LDO row, string suffix)
        {
            ForeignRealPropertyRecordType type = new ForeignRealPropertyRecordType();
            string str = this.QMX(row, KBH.Z(0xa55) + suffix);
            if (str.Length > 0)
            {
                type.ForeignRealPropertyDescription = new NameDescription();
                type.ForeignRealPropertyDescription.Value = str;
            }
            str = this.QMX(row, KBH.Z(0xa60) + suffix);
            if (str.Length > 0)
            {
                type.ForeignRealPropertyCountryCode = str;
            }
            type.ForeignRealPropertyMaximumYearlyCostAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0xa6b) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa76) + suffix);
            type.ForeignRealPropertyYearEndCostAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa81) + suffix);
            type.ForeignRealPropertyIncomeAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xa8c) + suffix);
            type.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        private ForeignRealPropertyRecordType ZZX(NDO record)
        {
            ForeignRealPropertyRecordType type = new ForeignRealPropertyRecordType();
            string str = record.D() ? "" : record.O;
            if (str.Length > 0)
            {
                type.ForeignRealPropertyDescription = new NameDescription();
                type.ForeignRealPropertyDescription.Value = str;
            }
            str = record.T() ? "" : record.B;
            if (str.Length > 0)
            {
                type.ForeignRealPropertyCountryCode = str;
            }
            type.ForeignRealPropertyMaximumYearlyCostAmount = this.TPX(record.U);
            // ZX, OX and HX guard S, R and Q in turn; a guard that returns true writes "0" in
            // place of the value.
            int num = record.ZX() ? 0 : ((int) record.S);
            type.ForeignRealPropertyYearEndCostAmount = Convert.ToString(num);
            num = record.OX() ? 0 : ((int) record.R);
            type.ForeignRealPropertyIncomeAmount = Convert.ToString(num);
            num = record.HX() ? 0 : ((int) record.Q);
            type.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// Trust-interest records carry one more amount than most kinds: capital received sits
        /// between income and gain or loss. This builder therefore reads five amount keys, each its
        /// own base key plus the suffix.
        /// </summary>
        private NonResidentTrustInterestRecordType MZX(LDO row, string suffix)
        {
            NonResidentTrustInterestRecordType type = new NonResidentTrustInterestRecordType();
            string str = this.QMX(row, KBH.Z(0xa97) + suffix);
            if (str.Length > 0)
            {
                type.NonResidentTrustInterestName = new NameDescription();
                type.NonResidentTrustInterestName.Value = str;
            }
            str = this.QMX(row, KBH.Z(0xaa2) + suffix);
            if (str.Length > 0)
            {
                type.NonResidentTrustInterestCountryCode = str;
            }
            type.NonResidentTrustInterestMaximumYearlyCostAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0xaad) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xab8) + suffix);
            type.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xac3) + suffix);
            type.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xace) + suffix);
            type.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xad9) + suffix);
            type.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// For JDO, E() and KX() gate the two texts, and MX, BX, UX and RX gate S, R, Q and W. W
        /// feeds the gain or loss field.
        /// </summary>
        private NonResidentTrustInterestRecordType MZX(JDO record)
        {
            NonResidentTrustInterestRecordType type = new NonResidentTrustInterestRecordType();
            string str = record.E() ? "" : record.O;
            if (str.Length > 0)
            {
                type.NonResidentTrustInterestName = new NameDescription();
                type.NonResidentTrustInterestName.Value = str;
            }
            str = record.KX() ? "" : record.B;
            if (str.Length > 0)
            {
                type.NonResidentTrustInterestCountryCode = str;
            }
            type.NonResidentTrustInterestMaximumYearlyCostAmount = this.TPX(record.U);
            int num = record.MX() ? 0 : ((int) record.S);
            type.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(num);
            num = record.BX() ? 0 : ((int) record.R);
            type.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(num);
            num = record.UX() ? 0 : ((int) record.Q);
            type.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(num);
            num = record.RX() ? 0 : ((int) record.W);
            type.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// Keyed builder for NonResidentIndebtedness records, following the same text, maximum and
        /// three-amount pattern.
        /// </summary>
        private NonResidentIndebtednessRecordType OZX(LDO row, string suffix)
        {
            NonResidentIndebtednessRecordType type = new NonResidentIndebtednessRecordType();
            string str = this.QMX(row, KBH.Z(0xae4) + suffix);
            if (str.Length > 0)
            {
                type.NonResidentIndebtednessDescription = new NameDescription();
                type.NonResidentIndebtednessDescription.Value = str;
            }
            str = this.QMX(row, KBH.Z(0xaef) + suffix);
            if (str.Length > 0)
            {
                type.NonResidentIndebtednessCountryCode = str;
            }
            type.NonResidentIndebtednessMaximumYearlyCostAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0xafa) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb05) + suffix);
            type.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb10) + suffix);
            type.NonResidentIndebtednessIncomeAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb1b) + suffix);
            type.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        private NonResidentIndebtednessRecordType OZX(VDO record)
        {
            NonResidentIndebtednessRecordType type = new NonResidentIndebtednessRecordType();
            string str = record.D() ? "" : record.O;
            if (str.Length > 0)
            {
                type.NonResidentIndebtednessDescription = new NameDescription();
                type.NonResidentIndebtednessDescription.Value = str;
            }
            str = record.T() ? "" : record.B;
            if (str.Length > 0)
            {
                type.NonResidentIndebtednessCountryCode = str;
            }
            type.NonResidentIndebtednessMaximumYearlyCostAmount = this.TPX(record.U);
            int num = record.ZX() ? 0 : ((int) record.S);
            type.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(num);
            num = record.OX() ? 0 : ((int) record.R);
            type.NonResidentIndebtednessIncomeAmount = Convert.ToString(num);
            num = record.HX() ? 0 : ((int) record.Q);
            type.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// Keyed builder for NonResidentCorporationShare records. Its name and country texts are
        /// optional in the same way as the other builders.
        /// </summary>
        private NonResidentCorporationShareRecordType BZX(LDO row, string suffix)
        {
            NonResidentCorporationShareRecordType type = new NonResidentCorporationShareRecordType();
            string str = this.QMX(row, KBH.Z(0xb26) + suffix);
            if (str.Length > 0)
            {
                type.NonResidentCorporationName = new NameDescription();
                type.NonResidentCorporationName.Value = str;
            }
            str = this.QMX(row, KBH.Z(0xb31) + suffix);
            if (str.Length > 0)
            {
                type.NonResidentCorporationCountryCode = str;
            }
            type.NonResidentCorporationShareMaximumYearlyCostAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0xb3c) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb47) + suffix);
            type.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb52) + suffix);
            type.NonResidentCorporationShareIncomeAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb5d) + suffix);
            type.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        private NonResidentCorporationShareRecordType BZX(YDO record)
        {
            NonResidentCorporationShareRecordType type = new NonResidentCorporationShareRecordType();
            string str = record.D() ? "" : record.O;
            if (str.Length > 0)
            {
                type.NonResidentCorporationName = new NameDescription();
                type.NonResidentCorporationName.Value = str;
            }
            str = record.T() ? "" : record.B;
            if (str.Length > 0)
            {
                type.NonResidentCorporationCountryCode = str;
            }
            type.NonResidentCorporationShareMaximumYearlyCostAmount = this.TPX(record.U);
            int num = record.ZX() ? 0 : ((int) record.S);
            type.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(num);
            num = record.OX() ? 0 : ((int) record.R);
            type.NonResidentCorporationShareIncomeAmount = Convert.ToString(num);
            num = record.HX() ? 0 : ((int) record.Q);
            type.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// Foreign-funds records have only three amounts, with no gain or loss field: maximum held,
        /// year-end held and income. Only two int amounts are read after the maximum.
        /// </summary>
        private ForeignFundsRecordType HZX(LDO row, string suffix)
        {
            ForeignFundsRecordType type = new ForeignFundsRecordType();
            string str = this.QMX(row, KBH.Z(0xb68) + suffix);
            if (str.Length > 0)
            {
                type.ForeignFundsBankEntityName = new NameDescription();
                type.ForeignFundsBankEntityName.Value = str;
            }
            str = this.QMX(row, KBH.Z(0xb73) + suffix);
            if (str.Length > 0)
            {
                type.ForeignFundsCountryCode = str;
            }
            type.ForeignFundsMaximumYearlyHeldAmount = this.TPX(this.FMX(this.A.XM.T1135, KBH.Z(0xb7e) + suffix));
            int num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb89) + suffix);
            type.ForeignFundsHeldYearEndAmount = Convert.ToString(num);
            num = (int) this.FMX(this.A.XM.T1135, KBH.Z(0xb94) + suffix);
            type.ForeignFundsIncomeAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// For ADO, C() and E() gate the two texts, and PX() and MX() gate S and R. U goes straight
        /// to TPX.
        /// </summary>
        private ForeignFundsRecordType HZX(ADO record)
        {
            ForeignFundsRecordType type = new ForeignFundsRecordType();
            string str = record.C() ? "" : record.O;
            if (str.Length > 0)
            {
                type.ForeignFundsBankEntityName = new NameDescription();
                type.ForeignFundsBankEntityName.Value = str;
            }
            str = record.E() ? "" : record.B;
            if (str.Length > 0)
            {
                type.ForeignFundsCountryCode = str;
            }
            type.ForeignFundsMaximumYearlyHeldAmount = this.TPX(record.U);
            int num = record.PX() ? 0 : ((int) record.S);
            type.ForeignFundsHeldYearEndAmount = Convert.ToString(num);
            num = record.MX() ? 0 : ((int) record.R);
            type.ForeignFundsIncomeAmount = Convert.ToString(num);
            return type;
        }

        /// <summary>
        /// Counts how many of the four numbered entries under prefix hold any data, reading
        /// this.A.XM.T1135 by key. Every hit jumps to the next i, so each entry counts at most once
        /// and the result lies between 0 and 4. An entry counts when any of these is true: its
        /// first amount is nonzero; includeText is set and both text keys are non-empty; or one of
        /// the later amount keys is nonzero, where each later key is enabled once columnCount
        /// reaches 4, 5, 6 or 7.
        /// </summary>
        private int UZX(LDO row, string prefix, bool includeText, int columnCount)
        {
            int num = 0;
            for (int i = 1; i <= 4; i++)
            {
                if (((int) this.FMX(this.A.XM.T1135, prefix + KBH.Z(0xb9f) + i.ToString())) != 0)
                {
                    num++;
                    continue;
                }
                if (includeText)
                {
                    // Both strings from A.GO are read through Length, so they must be non-null.
                    // The entry counts only when both texts are filled; one text alone does not
                    // count it.
                    string first = this.A.GO(this.A.XM.T1135, prefix + KBH.Z(0x66b) + i.ToString());
                    string second = this.A.GO(this.A.XM.T1135, prefix + KBH.Z(0x672) + i.ToString());
                    if ((first.Length != 0) && (second.Length != 0))
                    {
                        num++;
                        continue;
                    }
                }
                // With columnCount below 4, only the first amount and the text pair are tested.
                // Example: an entry whose only nonzero amount is under the key checked at
                // columnCount 5 adds 1 when columnCount is 5, but adds nothing when it is 4.
                if ((columnCount >= 4) && (((int) this.FMX(this.A.XM.T1135, prefix + KBH.Z(0xba6) + i.ToString())) != 0))
                {
                    num++;
                    continue;
                }
                if ((columnCount >= 5) && (((int) this.FMX(this.A.XM.T1135, prefix + KBH.Z(0xbad) + i.ToString())) != 0))
                {
                    num++;
                    continue;
                }
                if ((columnCount >= 6) && (((int) this.FMX(this.A.XM.T1135, prefix + KBH.Z(0xbb4) + i.ToString())) != 0))
                {
                    num++;
                    continue;
                }
                if ((columnCount >= 7) && (((int) this.FMX(this.A.XM.T1135, prefix + KBH.Z(0xbbb) + i.ToString())) != 0))
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Counts table rows that hold data and sets the flag column to 1 on each counted row, so
        /// the caller's table is changed in place. A count of 0 returns 0 at once, and no row is
        /// read or marked. A row counts on the first check that passes, in this order: three amount
        /// columns always, a fourth and fifth only when columnCount reaches 4 and 5, then the text
        /// pair when includeText is set.
        /// </summary>
        private int UZX(int count, DataTable table, bool includeText, int columnCount)
        {
            int num = 0;
            if (count == 0)
            {
                return num;
            }
            foreach (DataRow current in table.Rows)
            {
                // Each amount cell is unboxed with (double), so a non-null cell must hold a double
                // or an InvalidCastException is thrown. Null cells are skipped before the cast and
                // never count.
                if (!current.IsNull(KBH.Z(0x68a)) && this.GMX((double) current[KBH.Z(0x68a)]))
                {
                    num++;
                    // The flag is written only on a hit; rows that fail every check keep whatever
                    // value the flag column already held.
                    current[KBH.Z(0xbc2)] = 1;
                    continue;
                }
                if (!current.IsNull(KBH.Z(0x693)) && this.GMX((double) current[KBH.Z(0x693)]))
                {
                    num++;
                    current[KBH.Z(0xbc2)] = 1;
                    continue;
                }
                if (!current.IsNull(KBH.Z(0x69c)) && this.GMX((double) current[KBH.Z(0x69c)]))
                {
                    num++;
                    current[KBH.Z(0xbc2)] = 1;
                    continue;
                }
                if ((columnCount >= 4) && (!current.IsNull(KBH.Z(0x6a5)) && this.GMX((double) current[KBH.Z(0x6a5)])))
                {
                    num++;
                    current[KBH.Z(0xbc2)] = 1;
                    continue;
                }
                if ((columnCount >= 5) && (!current.IsNull(KBH.Z(0x6ae)) && this.GMX((double) current[KBH.Z(0x6ae)])))
                {
                    num++;
                    current[KBH.Z(0xbc2)] = 1;
                    continue;
                }
                // Both text columns must be non-null and non-empty, judged by ToString length, so
                // a row with only one text value does not count.
                if (includeText && ((!current.IsNull(KBH.Z(0x6b7)) && (current[KBH.Z(0x6b7)].ToString().Length > 0)) && (!current.IsNull(KBH.Z(0x6c0)) && (current[KBH.Z(0x6c0)].ToString().Length > 0))))
                {
                    num++;
                    current[KBH.Z(0xbc2)] = 1;
                }
            }
            return num;
        }

        public static void MD(XmlDocument K)
        {
        }
    }
}
