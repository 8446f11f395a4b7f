/*
 * Turns T1135 foreign-property data into record objects of the T1135XML schema types for seven
 * categories of holding, and counts how many entries of a category carry data. Each category has
 * two builders that produce the same record: one reads a numbered slot of the main form, where
 * keys follow the pattern L{table}_{column}_{slot}, and the other reads a typed attachment row. In
 * that row, Desc and Code hold form columns 1 and 2, and Col1 onward hold form column 3 onward.
 * Text values fill a name or description and a country code only when they are non-empty, while
 * every amount property is assigned, with null attachment cells read as 0. The two RowCount
 * overloads decide which form slots or attachment rows hold anything, and the attachment version
 * also marks each counted row by setting its gen column to 1.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using T1135XML = ZenleRex.TaxEngine2019.T1135XML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

using ZenleRex.TaxEngine2019.T1135XML;

namespace ZenleRex.TaxEngine2019
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        #region T1135 TXM
        public static void ValidateT1135(XmlDocument xdoc)
        {
        }

        /// <summary>
        /// Builds the table 7 record for form slot idx, so idx "2" reads keys L7_1_2 through
        /// L7_6_2. Columns 1 and 2 come from the passed row through GetString, but the four amounts
        /// are looked up in engMgr.DataCache.T1135. The row argument therefore supplies only the
        /// name and the country code. Unlike the other six categories, every amount here is turned
        /// into text through ConvertToString.
        /// </summary>
        private CanadianHeldForeignPropertyRecordType CanadianHeldForeignPropertyRecord(T1135Row row, string idx)
        {
            CanadianHeldForeignPropertyRecordType CanadianHeldForeignPropertyRecord = new CanadianHeldForeignPropertyRecordType();
            // An empty name leaves the NameDescription property null rather than creating one with
            // an empty Value. The country code below follows the same rule.
            string strVal = this.GetString(row, "L7_1_" + idx);
            if (strVal.Length > 0)
            {
                CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new T1135XML.NameDescription();
                CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = strVal;
            }

            strVal = this.GetString(row, "L7_2_" + idx);
            if (strVal.Length > 0)
            {
                CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyCountryCode = strVal;
            }

            // Column 3 is handed to ConvertToString just as GetValue returns it, without the int
            // cast applied to columns 4 to 6.
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L7_3_" + idx));

            // Columns 4 to 6 are cast to int before conversion, so each written amount is a whole
            // number. The local val is reused for each column in turn.
            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L7_4_" + idx);
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = ConvertToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L7_5_" + idx);
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyIncomeAmount = ConvertToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L7_6_" + idx);
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyDispositionGainLossAmount = ConvertToString(val);

            return CanadianHeldForeignPropertyRecord;
        }
        /// <summary>
        /// Builds the same table 7 record from one attachment row instead of a form slot. Desc and
        /// Code take the place of columns 1 and 2, and Col1 to Col4 take the place of columns 3 to
        /// 6. Each cell is tested with its IsXNull method before it is read, so a null text becomes
        /// empty and a null amount becomes 0.
        /// </summary>
        private CanadianHeldForeignPropertyRecordType CanadianHeldForeignPropertyRecord(T1135_AT7Row T1135_att)
        {
            CanadianHeldForeignPropertyRecordType CanadianHeldForeignPropertyRecord = new CanadianHeldForeignPropertyRecordType();
            // A null or empty Desc leaves the name property null, matching the form builder's
            // treatment of an empty column 1.
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new T1135XML.NameDescription();
                CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyCountryCode = strVal;
            }

            // When Col1 is present it reaches ConvertToString in its own type, with no int cast. A
            // null Col1 gives the literal 0 instead.
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            // Col2 to Col4 go through an int cast. If the column holds a fractional amount, the
            // cast truncates toward zero, so 1999.75 is written as 1999.
            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = ConvertToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyIncomeAmount = ConvertToString(val);

            val = T1135_att.IsCol4Null() ? 0 : (int)T1135_att.Col4;
            CanadianHeldForeignPropertyRecord.CanadianHeldForeignPropertyDispositionGainLossAmount = ConvertToString(val);

            return CanadianHeldForeignPropertyRecord;
        }
        /// <summary>
        /// Builds the table 6 record for form slot idx from keys L6_1_idx to L6_6_idx. As in the
        /// table 7 builder, the text comes from row and the amounts come from the cached T1135
        /// table. Columns 4 to 6 are written with Convert.ToString on an int, which gives plain
        /// digits such as "1500".
        /// </summary>
        private OtherForeignPropertyRecordType OtherForeignPropertyRecord(T1135Row row, string idx)
        {
            OtherForeignPropertyRecordType otherForeignPropertyRecord = new OtherForeignPropertyRecordType();
            string strVal = this.GetString(row, "L6_1_" + idx);
            if (strVal.Length > 0)
            {
                otherForeignPropertyRecord.OtherForeignPropertyDescription = new T1135XML.NameDescription();
                otherForeignPropertyRecord.OtherForeignPropertyDescription.Value = strVal;
            }

            strVal = this.GetString(row, "L6_2_" + idx);
            if (strVal.Length > 0)
            {
                otherForeignPropertyRecord.OtherForeignPropertyCountryCode = strVal;
            }

            // Maximum yearly cost is the only amount here that goes through ConvertToString.
            // Year-end cost, income and gain or loss use Convert.ToString.
            otherForeignPropertyRecord.OtherForeignPropertyMaximumYearlyCostAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L6_3_" + idx));

            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L6_4_" + idx);
            // The same val local is overwritten for columns 5 and 6, so the order of these three
            // steps does not matter.
            otherForeignPropertyRecord.OtherForeignPropertyYearEndCostAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L6_5_" + idx);
            otherForeignPropertyRecord.OtherForeignPropertyIncomeAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L6_6_" + idx);
            otherForeignPropertyRecord.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(val);

            return otherForeignPropertyRecord;
        }
        /// <summary>
        /// Builds the table 6 record from an attachment row. Col1 maps to form column 3 (maximum
        /// cost) and Col4 maps to form column 6 (gain or loss). Null cells become "" or 0 before
        /// the empty check or the int cast.
        /// </summary>
        private OtherForeignPropertyRecordType OtherForeignPropertyRecord(T1135_AT6Row T1135_att)
        {
            OtherForeignPropertyRecordType otherForeignPropertyRecord = new OtherForeignPropertyRecordType();
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                otherForeignPropertyRecord.OtherForeignPropertyDescription = new T1135XML.NameDescription();
                otherForeignPropertyRecord.OtherForeignPropertyDescription.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                otherForeignPropertyRecord.OtherForeignPropertyCountryCode = strVal;
            }

            // Col1 keeps its column type, while Col2 to Col4 are cast to int, matching the split
            // in the form overload.
            otherForeignPropertyRecord.OtherForeignPropertyMaximumYearlyCostAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            otherForeignPropertyRecord.OtherForeignPropertyYearEndCostAmount = Convert.ToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            otherForeignPropertyRecord.OtherForeignPropertyIncomeAmount = Convert.ToString(val);

            val = T1135_att.IsCol4Null() ? 0 : (int)T1135_att.Col4;
            otherForeignPropertyRecord.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(val);

            return otherForeignPropertyRecord;
        }
        /// <summary>
        /// Builds the table 5 record for form slot idx from keys L5_1_idx to L5_6_idx. Description
        /// and country code are read from row, and the four cost, income and gain amounts are read
        /// from engMgr.DataCache.T1135.
        /// </summary>
        private ForeignRealPropertyRecordType ForeignRealPropertyRecord(T1135Row row, string idx)
        {
            ForeignRealPropertyRecordType foreignRealPropertyRecord = new ForeignRealPropertyRecordType();
            string strVal = this.GetString(row, "L5_1_" + idx);
            if (strVal.Length > 0)
            {
                foreignRealPropertyRecord.ForeignRealPropertyDescription = new T1135XML.NameDescription();
                foreignRealPropertyRecord.ForeignRealPropertyDescription.Value = strVal;
            }

            strVal = this.GetString(row, "L5_2_" + idx);
            if (strVal.Length > 0)
            {
                foreignRealPropertyRecord.ForeignRealPropertyCountryCode = strVal;
            }

            // Column 3 is passed to ConvertToString without a cast, while columns 4 to 6 are cast
            // to int and converted with Convert.ToString.
            foreignRealPropertyRecord.ForeignRealPropertyMaximumYearlyCostAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L5_3_" + idx));

            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L5_4_" + idx);
            foreignRealPropertyRecord.ForeignRealPropertyYearEndCostAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L5_5_" + idx);
            foreignRealPropertyRecord.ForeignRealPropertyIncomeAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L5_6_" + idx);
            foreignRealPropertyRecord.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(val);

            return foreignRealPropertyRecord;
        }
        /// <summary>
        /// Builds the table 5 record from an attachment row. Desc becomes the description, Code
        /// becomes the country code, and Col1 to Col4 become the four amounts in form column order.
        /// </summary>
        private ForeignRealPropertyRecordType ForeignRealPropertyRecord(T1135_AT5Row T1135_att)
        {
            ForeignRealPropertyRecordType foreignRealPropertyRecord = new ForeignRealPropertyRecordType();
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                foreignRealPropertyRecord.ForeignRealPropertyDescription = new T1135XML.NameDescription();
                foreignRealPropertyRecord.ForeignRealPropertyDescription.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                foreignRealPropertyRecord.ForeignRealPropertyCountryCode = strVal;
            }

            // A null Col1 becomes 0, so the maximum cost property is set even for an attachment
            // row with no amounts.
            foreignRealPropertyRecord.ForeignRealPropertyMaximumYearlyCostAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            foreignRealPropertyRecord.ForeignRealPropertyYearEndCostAmount = Convert.ToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            foreignRealPropertyRecord.ForeignRealPropertyIncomeAmount = Convert.ToString(val);

            val = T1135_att.IsCol4Null() ? 0 : (int)T1135_att.Col4;
            foreignRealPropertyRecord.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(val);

            return foreignRealPropertyRecord;
        }
        /// <summary>
        /// Builds the table 4 record for form slot idx. This category has seven columns, keys
        /// L4_1_idx to L4_7_idx, because it carries both income received and capital received
        /// before the gain or loss. This is the only form table that needs RowCount to look as far
        /// as column 7.
        /// </summary>
        private NonResidentTrustInterestRecordType NonResidentTrustInterestRecord(T1135Row row, string idx)
        {
            NonResidentTrustInterestRecordType NonResidentTrustInterestRecord = new NonResidentTrustInterestRecordType();
            string strVal = this.GetString(row, "L4_1_" + idx);
            if (strVal.Length > 0)
            {
                NonResidentTrustInterestRecord.NonResidentTrustInterestName = new T1135XML.NameDescription();
                NonResidentTrustInterestRecord.NonResidentTrustInterestName.Value = strVal;
            }

            strVal = this.GetString(row, "L4_2_" + idx);
            if (strVal.Length > 0)
            {
                NonResidentTrustInterestRecord.NonResidentTrustInterestCountryCode = strVal;
            }

            // Column 3 is the only amount passed to ConvertToString uncast. Columns 4 to 7 each go
            // through an int cast.
            NonResidentTrustInterestRecord.NonResidentTrustInterestMaximumYearlyCostAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L4_3_" + idx));

            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L4_4_" + idx);
            NonResidentTrustInterestRecord.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L4_5_" + idx);
            NonResidentTrustInterestRecord.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L4_6_" + idx);
            // Column 6 is capital received, and column 7 below is the gain or loss. Swapping these
            // two keys would move values between the two properties without any error.
            NonResidentTrustInterestRecord.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L4_7_" + idx);
            NonResidentTrustInterestRecord.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(val);

            return NonResidentTrustInterestRecord;
        }
        /// <summary>
        /// Builds the table 4 record from an attachment row, which needs Col1 to Col5 because of
        /// the extra capital column. Col5 matches form column 7, and the attachment RowCount tests
        /// Col5 only when its colNumber is at least 5.
        /// </summary>
        private NonResidentTrustInterestRecordType NonResidentTrustInterestRecord(T1135_AT4Row T1135_att)
        {
            NonResidentTrustInterestRecordType NonResidentTrustInterestRecord = new NonResidentTrustInterestRecordType();
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                NonResidentTrustInterestRecord.NonResidentTrustInterestName = new T1135XML.NameDescription();
                NonResidentTrustInterestRecord.NonResidentTrustInterestName.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                NonResidentTrustInterestRecord.NonResidentTrustInterestCountryCode = strVal;
            }

            // When Col1 is non-null it goes to ConvertToString in its own type. When it is null,
            // the literal 0 is used.
            NonResidentTrustInterestRecord.NonResidentTrustInterestMaximumYearlyCostAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            NonResidentTrustInterestRecord.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            NonResidentTrustInterestRecord.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(val);

            val = T1135_att.IsCol4Null() ? 0 : (int)T1135_att.Col4;
            NonResidentTrustInterestRecord.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(val);

            // Col5 holds the gain or loss here, whereas the other categories keep it in Col4.
            val = T1135_att.IsCol5Null() ? 0 : (int)T1135_att.Col5;
            NonResidentTrustInterestRecord.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(val);

            return NonResidentTrustInterestRecord;
        }
        /// <summary>
        /// Builds the table 3 record for form slot idx from keys L3_1_idx to L3_6_idx. Text comes
        /// from row through GetString, and the amounts come from the cached T1135 table.
        /// </summary>
        private NonResidentIndebtednessRecordType NonResidentIndebtednessRecord(T1135Row row, string idx)
        {
            NonResidentIndebtednessRecordType nonResidentIndebtednessRecord = new NonResidentIndebtednessRecordType();
            string strVal = this.GetString(row, "L3_1_" + idx);
            if (strVal.Length > 0)
            {
                nonResidentIndebtednessRecord.NonResidentIndebtednessDescription = new T1135XML.NameDescription();
                nonResidentIndebtednessRecord.NonResidentIndebtednessDescription.Value = strVal;
            }

            strVal = this.GetString(row, "L3_2_" + idx);
            if (strVal.Length > 0)
            {
                nonResidentIndebtednessRecord.NonResidentIndebtednessCountryCode = strVal;
            }

            // Maximum yearly cost comes from column 3 and goes to ConvertToString without a cast.
            // The three following amounts are cast to int.
            nonResidentIndebtednessRecord.NonResidentIndebtednessMaximumYearlyCostAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L3_3_" + idx));

            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L3_4_" + idx);
            nonResidentIndebtednessRecord.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L3_5_" + idx);
            nonResidentIndebtednessRecord.NonResidentIndebtednessIncomeAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L3_6_" + idx);
            nonResidentIndebtednessRecord.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(val);

            return nonResidentIndebtednessRecord;
        }
        /// <summary>
        /// Builds the table 3 record from an attachment row. Desc and Code give the description and
        /// country code, and Col1 to Col4 fill the four amounts, with nulls read as 0.
        /// </summary>
        private NonResidentIndebtednessRecordType NonResidentIndebtednessRecord(T1135_AT3Row T1135_att)
        {
            NonResidentIndebtednessRecordType nonResidentIndebtednessRecord = new NonResidentIndebtednessRecordType();
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                nonResidentIndebtednessRecord.NonResidentIndebtednessDescription = new T1135XML.NameDescription();
                nonResidentIndebtednessRecord.NonResidentIndebtednessDescription.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                nonResidentIndebtednessRecord.NonResidentIndebtednessCountryCode = strVal;
            }

            // Col1 is used uncast, or 0 when it is null. Col2 to Col4 are truncated to int before
            // conversion.
            nonResidentIndebtednessRecord.NonResidentIndebtednessMaximumYearlyCostAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            nonResidentIndebtednessRecord.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            nonResidentIndebtednessRecord.NonResidentIndebtednessIncomeAmount = Convert.ToString(val);

            val = T1135_att.IsCol4Null() ? 0 : (int)T1135_att.Col4;
            nonResidentIndebtednessRecord.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(val);

            return nonResidentIndebtednessRecord;
        }
        /// <summary>
        /// Builds the table 2 record for form slot idx from keys L2_1_idx to L2_6_idx. Column 1 is
        /// the corporation name and column 2 is its country code. Columns 3 to 6 are read from
        /// engMgr.DataCache.T1135, not from row.
        /// </summary>
        private NonResidentCorporationShareRecordType NonResidentCorporationShare(T1135Row row, string idx)
        {
            NonResidentCorporationShareRecordType nonResidentCorporationShareRecord = new NonResidentCorporationShareRecordType();
            string strVal = this.GetString(row, "L2_1_" + idx);
            if (strVal.Length > 0)
            {
                nonResidentCorporationShareRecord.NonResidentCorporationName = new T1135XML.NameDescription();
                nonResidentCorporationShareRecord.NonResidentCorporationName.Value = strVal;
            }

            strVal = this.GetString(row, "L2_2_" + idx);
            if (strVal.Length > 0)
            {
                nonResidentCorporationShareRecord.NonResidentCorporationCountryCode = strVal;
            }

            // Column 3 is the only amount given to ConvertToString. Columns 4 to 6 are cast to int
            // first.
            nonResidentCorporationShareRecord.NonResidentCorporationShareMaximumYearlyCostAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L2_3_" + idx));

            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L2_4_" + idx);
            nonResidentCorporationShareRecord.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L2_5_" + idx);
            nonResidentCorporationShareRecord.NonResidentCorporationShareIncomeAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L2_6_" + idx);
            nonResidentCorporationShareRecord.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(val);

            return nonResidentCorporationShareRecord;
        }
        /// <summary>
        /// Builds the table 2 record from an attachment row. It uses the same null-to-empty and
        /// null-to-zero defaults as the other attachment builders, so a blank row still produces a
        /// record with all four amounts set.
        /// </summary>
        private NonResidentCorporationShareRecordType NonResidentCorporationShare(T1135_AT2Row T1135_att)
        {
            NonResidentCorporationShareRecordType nonResidentCorporationShareRecord = new NonResidentCorporationShareRecordType();
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                nonResidentCorporationShareRecord.NonResidentCorporationName = new T1135XML.NameDescription();
                nonResidentCorporationShareRecord.NonResidentCorporationName.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                nonResidentCorporationShareRecord.NonResidentCorporationCountryCode = strVal;
            }

            // The ternary yields Col1's own type when the cell is present, or 0 when it is null.
            nonResidentCorporationShareRecord.NonResidentCorporationShareMaximumYearlyCostAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            nonResidentCorporationShareRecord.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            nonResidentCorporationShareRecord.NonResidentCorporationShareIncomeAmount = Convert.ToString(val);

            val = T1135_att.IsCol4Null() ? 0 : (int)T1135_att.Col4;
            nonResidentCorporationShareRecord.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(val);

            return nonResidentCorporationShareRecord;
        }
        /// <summary>
        /// Builds the table 1 record for form slot idx. This category has only five columns,
        /// L1_1_idx to L1_5_idx, so the record has no gain or loss amount and stops after income.
        /// </summary>
        private ForeignFundsRecordType ForeignFundsRecord(T1135Row row, string idx)
        {
            ForeignFundsRecordType foreignFundsRecord = new ForeignFundsRecordType();
            string strVal = this.GetString(row, "L1_1_" + idx);
            if (strVal.Length > 0)
            {
                foreignFundsRecord.ForeignFundsBankEntityName = new T1135XML.NameDescription();
                foreignFundsRecord.ForeignFundsBankEntityName.Value = strVal;
            }

            strVal = this.GetString(row, "L1_2_" + idx);
            if (strVal.Length > 0)
            {
                foreignFundsRecord.ForeignFundsCountryCode = strVal;
            }

            // Maximum amount held during the year comes from column 3 and goes to ConvertToString
            // uncast. Year-end amount and income are cast to int.
            foreignFundsRecord.ForeignFundsMaximumYearlyHeldAmount = ConvertToString(this.GetValue(engMgr.DataCache.T1135, "L1_3_" + idx));

            int val = (int)this.GetValue(engMgr.DataCache.T1135, "L1_4_" + idx);
            foreignFundsRecord.ForeignFundsHeldYearEndAmount = Convert.ToString(val);

            val = (int)this.GetValue(engMgr.DataCache.T1135, "L1_5_" + idx);
            foreignFundsRecord.ForeignFundsIncomeAmount = Convert.ToString(val);

            return foreignFundsRecord;
        }
        /// <summary>
        /// Builds the table 1 record from an attachment row. Only Col1 to Col3 are read, matching
        /// form columns 3 to 5, and any further attachment columns are not used.
        /// </summary>
        private ForeignFundsRecordType ForeignFundsRecord(T1135_AT1Row T1135_att)
        {
            ForeignFundsRecordType foreignFundsRecord = new ForeignFundsRecordType();
            string strVal = T1135_att.IsDescNull() ? "" : T1135_att.Desc;
            if (strVal.Length > 0)
            {
                foreignFundsRecord.ForeignFundsBankEntityName = new T1135XML.NameDescription();
                foreignFundsRecord.ForeignFundsBankEntityName.Value = strVal;
            }

            strVal = T1135_att.IsCodeNull() ? "" : T1135_att.Code;
            if (strVal.Length > 0)
            {
                foreignFundsRecord.ForeignFundsCountryCode = strVal;
            }

            // A null Col1 becomes 0, so ForeignFundsMaximumYearlyHeldAmount is always assigned.
            foreignFundsRecord.ForeignFundsMaximumYearlyHeldAmount = ConvertToString(T1135_att.IsCol1Null() ? 0 : T1135_att.Col1);

            int val = T1135_att.IsCol2Null() ? 0 : (int)T1135_att.Col2;
            foreignFundsRecord.ForeignFundsHeldYearEndAmount = Convert.ToString(val);

            val = T1135_att.IsCol3Null() ? 0 : (int)T1135_att.Col3;
            foreignFundsRecord.ForeignFundsIncomeAmount = Convert.ToString(val);

            return foreignFundsRecord;
        }
        /// <summary>
        /// Counts how many of a form table's four slots hold data. Values are read from
        /// engMgr.DataCache.T1135, using keys built from tabeid such as "L4". A slot counts if
        /// column 3 is non-zero, or if allValAreNil is set and both text columns are filled, or if
        /// one of the amount columns 4 up to colCount is non-zero. The row argument is not read.
        /// </summary>
        private int RowCount(T1135Row row, string tabeid, bool allValAreNil, int colCount)
        {
            int _count = 0;

            // Form tables have exactly four slots, so the result always falls between 0 and 4. It
            // is the number of filled slots, not the index of the last one.
            for (int i = 1; i <= 4; i++)
            {
                // A non-zero column 3 counts the slot at once, so no text or later column is
                // examined for it.
                if ((int)this.GetValue(engMgr.DataCache.T1135, tabeid + "_3_" + i.ToString()) != 0)
                {
                    _count++;
                }
                else
                {
                    // With allValAreNil set, a slot with zero amounts still counts if it has both
                    // a name and a country code. A slot with only one of the two falls through to
                    // the amount checks.
                    if (allValAreNil)
                    {
                        // These lookups go through engMgr.GetString on the cached table, not
                        // this.GetString on the row.
                        string strVal = engMgr.GetString(engMgr.DataCache.T1135, tabeid + "_1_" + i.ToString());
                        string strVal1 = engMgr.GetString(engMgr.DataCache.T1135, tabeid + "_2_" + i.ToString());
                        if (strVal.Length != 0 && strVal1.Length != 0)
                        {
                            _count++;
                            // The continue skips the amount checks, so this slot cannot be counted
                            // a second time.
                            continue;
                        }
                    }
                    // The else-if chain adds at most one to the count per slot, and colCount
                    // limits how far it looks. For example, with tabeid "L1" and colCount 5, a
                    // slot where L1_3_3 and L1_4_3 are 0 but L1_5_3 is 120 is counted. A slot
                    // whose only non-zero value sits in column 6 is not counted.
                    if (colCount >= 4 && (int)this.GetValue(engMgr.DataCache.T1135, tabeid + "_4_" + i.ToString()) != 0)
                    {
                        _count++;
                    }
                    else if (colCount >= 5 && (int)this.GetValue(engMgr.DataCache.T1135, tabeid + "_5_" + i.ToString()) != 0)
                    {
                        _count++;
                    }
                    else if (colCount >= 6 && (int)this.GetValue(engMgr.DataCache.T1135, tabeid + "_6_" + i.ToString()) != 0)
                    {
                        _count++;
                    }
                    else if (colCount >= 7 && (int)this.GetValue(engMgr.DataCache.T1135, tabeid + "_7_" + i.ToString()) != 0)
                    {
                        _count++;
                    }
                }
            }
            return _count;
        }
        /// <summary>
        /// Counts the attachment rows in tab that hold data and marks each counted row by setting
        /// its gen column to 1. Col1 to Col3 are always tested, Col4 is tested when colNumber is at
        /// least 4, and Col5 when it is at least 5. When allValAreNil is set, a row with both Desc
        /// and Code filled also counts. Only whether hasEntries is zero matters.
        /// </summary>
        private int RowCount(int hasEntries, DataTable tab, bool allValAreNil, int colNumber)
        {
            int _count = 0;
            // When hasEntries is 0, the method returns before any row is visited, so no gen value
            // is written, even if tab has rows.
            if (hasEntries == 0)
            {
                return _count;
            }

            // The first matching test counts a row, so each row adds at most one to the count.
            foreach (DataRow row in tab.Rows)
            {
                // Each amount column must hold a double when it is not null, because (double) on
                // an object is an unboxing cast and throws InvalidCastException for any other
                // stored type. NzeroDol decides whether the value counts as non-zero.
                if (!row.IsNull("Col1") && NzeroDol((double)row["Col1"]))
                {
                    _count++;
                    // The gen column must exist in tab, because writing to an unknown column name
                    // throws. Rows that match no test keep whatever gen value they already had,
                    // since this method never writes 0.
                    row["gen"] = 1;
                }
                else if (!row.IsNull("Col2") && NzeroDol((double)row["Col2"]))
                {
                    _count++;
                    row["gen"] = 1;
                }
                else if (!row.IsNull("Col3") && NzeroDol((double)row["Col3"]))
                {
                    _count++;
                    row["gen"] = 1;
                }
                else if (colNumber >= 4 && !row.IsNull("Col4") && NzeroDol((double)row["Col4"]))
                {
                    // Col4 is tested only when colNumber is at least 4, so for a three-amount
                    // table a value in Col4 neither counts the row nor marks it.
                    _count++;
                    row["gen"] = 1;
                }
                else if (colNumber >= 5 && !row.IsNull("Col5") && NzeroDol((double)row["Col5"]))
                {
                    _count++;
                    row["gen"] = 1;
                }
                else if (allValAreNil && !row.IsNull("Desc") && row["Desc"].ToString().Length > 0 && !row.IsNull("Code") && row["Code"].ToString().Length > 0)
                {
                    // This branch is reached only when every tested amount is null or rejected by
                    // NzeroDol. Here, with allValAreNil set, a row that has a Desc and a Code but
                    // only zero amounts is still counted and marked.
                    _count++;
                    row["gen"] = 1;
                }
            }
            // The count equals the number of rows set to gen 1 during this call.
            return _count;
        }
        #endregion T1135
    }
}
