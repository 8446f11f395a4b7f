/*
 * Keeps one person's row of the TP128 table in step with a profile source, computes per-slot
 * balances and allowances from slot class numbers, derives net amounts and totals, and fills an
 * XML form object from the results. The constructor picks the person's rows once. The first QOY
 * call copies every mapping from an embedded mapping table, and later calls only recompute.
 * MT(table, field) copies the one mapping that matches a changed source field, refreshes the sums
 * that depend on it and then calls QOY. UOY reads the computed rows when the form is built. The
 * static helpers read the tables from YAL.RC.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;
using ZenleRex.TaxEngine2019.MRQXML;
namespace A
{
    /// <summary>
    /// Subclass of VVL for one person index. It holds that person's rows and a once-only
    /// initialization flag, and overrides IH, KCY, CH, MT and SCY.
    /// </summary>
    public class GMW : VVL
    {
        /// <summary>
        /// The engine's VC cast to TaxQCDataRep; every per-person table used below is read from
        /// this object.
        /// </summary>
        private ZenleRex.TaxEngine2019.TaxQCDataRep taxData;

        /// <summary>
        /// The person's TP128 row. It supplies the address, the share N and the co-owner fields,
        /// and it receives the amounts that QOY computes.
        /// </summary>
        private ZenleRex.TaxEngine2019.TaxQCDataRep.UNW rentalRow;

        /// <summary>
        /// The first row of TP128T. QOY fills it from sums taken over the whole TP128 table, not
        /// only this person's row.
        /// </summary>
        private ZenleRex.TaxEngine2019.TaxQCDataRep.XNW rentalTotals;

        /// <summary>
        /// Person's TP1086_23_12 row; it stays null when that table has no rows, which is why QOY
        /// and UOY test it before use.
        /// </summary>
        private ZenleRex.TaxEngine2019.TaxQCDataRep.KNW tp1086Row;

        /// <summary>
        /// Person's TP1086_23_12A row; null when that table is empty, and only used together with
        /// tp1086Row.
        /// </summary>
        private ZenleRex.TaxEngine2019.TaxQCDataRep.QNW tp1086ExtraRow;

        /// <summary>
        /// False until the first QOY call has run InitializeFromProfile, so the full profile copy
        /// happens once per instance.
        /// </summary>
        private bool initialized;

        public GMW(XAL engine, int personIndex) : base(engine, personIndex)
        {
            this.taxData = engine.VC as ZenleRex.TaxEngine2019.TaxQCDataRep;
            // Each scan stops at the first row whose V equals personIndex; the same pattern is
            // repeated for the two tables below.
            foreach (System.Data.DataRow row in this.taxData.TP128.Rows)
            {
                this.rentalRow = row as ZenleRex.TaxEngine2019.TaxQCDataRep.UNW;
                if (this.rentalRow.V == personIndex)
                {
                    break;
                }
            }
            foreach (System.Data.DataRow row in this.taxData.TP1086_23_12.Rows)
            {
                this.tp1086Row = row as ZenleRex.TaxEngine2019.TaxQCDataRep.KNW;
                if (this.tp1086Row.V == personIndex)
                {
                    break;
                }
            }
            foreach (System.Data.DataRow row in this.taxData.TP1086_23_12A.Rows)
            {
                this.tp1086ExtraRow = row as ZenleRex.TaxEngine2019.TaxQCDataRep.QNW;
                if (this.tp1086ExtraRow.V == personIndex)
                {
                    break;
                }
            }
            // Rows[0] needs TP128T to hold at least one row; on an empty table the indexer throws.
            this.rentalTotals = this.taxData.TP128T.Rows[0] as ZenleRex.TaxEngine2019.TaxQCDataRep.XNW;
            this.initialized = false;
        }
        private static char carriageReturn = Convert.ToChar(13);
        /// <summary>
        /// Cache shared by all instances; it is filled on the first read of MappingTable and then
        /// reused.
        /// </summary>
        private static System.Data.DataTable mappingTable = null;

        /// <summary>
        /// Field names that make MT recompute the total written to 392167; they are the same three
        /// keys added together in that sum.
        /// </summary>
        private static string[] firstSumKeys = new string[] { JVL.V(392180), JVL.V(392191), JVL.V(392202) };

        /// <summary>
        /// Field names that make MT recompute the total written to 392213, again the same three
        /// keys that the sum adds.
        /// </summary>
        private static string[] secondSumKeys = new string[] { JVL.V(392226), JVL.V(392241), JVL.V(392256) };

        /// <summary>
        /// Field names that make MT copy the value of 4195 into 392330.
        /// </summary>
        private static string[] copyKeys = new string[] { JVL.V(392525), JVL.V(392525), JVL.V(392538) };

        /// <summary>
        /// Each row of this table names a source table, a source field, a target table and a target
        /// field, read from the columns 392131, 392140, 392149 and 392158.
        /// </summary>
        private static System.Data.DataTable MappingTable
        {
            get
            {
                if (GMW.mappingTable != null)
                {
                    return GMW.mappingTable;
                }
                // The resource name is the YYA.TFY prefix followed by a fixed suffix, and the XML
                // is read into a temporary DataSet.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(YYA.TFY + JVL.V(392053));
                System.Data.DataSet dataSet = new System.Data.DataSet();
                dataSet.ReadXml(stream);
                // Copy gives a table that belongs to no DataSet, and that copy is the one cached
                // in the static field.
                GMW.mappingTable = dataSet.Tables[JVL.V(392114)].Copy();
                return GMW.mappingTable;
            }
        }

        /// <summary>
        /// Returns false only when NAY holds for all three of PF, RY and HW; if NAY fails for any
        /// one of them the result is true.
        /// </summary>
        public override bool IH
        {
            get
            {
                if (NAY(this.rentalRow.PF))
                {
                    if (NAY(this.rentalRow.RY))
                    {
                        return !NAY(this.rentalRow.HW);
                    }
                }
                return true;
            }
        }

        protected override bool KCY
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Runs once from QOY. It copies every mapped source value to its target, fills the two
        /// sums and the conditional and province fields, tidies the address, and then scales the
        /// prefixed targets by the ownership share.
        /// </summary>
        private void InitializeFromProfile()
        {
            System.Data.DataTable dataTable = GMW.MappingTable;
            string sourceTable = "";
            string sourceField = "";
            string targetTable = "";
            string targetField = "";
            string province;
            // Copies every mapping row in table order, so each target is first filled from its
            // source before anything below changes it.
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                sourceTable = (string)dataRow[JVL.V(392131)];
                sourceField = (string)dataRow[JVL.V(392140)];
                targetTable = (string)dataRow[JVL.V(392149)];
                targetField = (string)dataRow[JVL.V(392158)];
                Z.AV(targetTable, targetField, DM, Z.YW(sourceTable, sourceField, DM));
            }
            // Each sum adds three values read from the same source table, so a change to any one
            // of them needs this line rerun, which MT does through firstSumKeys and secondSumKeys.
            Z.AV(JVL.V(23627), JVL.V(392167), DM, BAY(Z.PA.T776P1, JVL.V(392180), DM) + BAY(Z.PA.T776P1, JVL.V(392191), DM) + BAY(Z.PA.T776P1, JVL.V(392202), DM));
            Z.AV(JVL.V(23627), JVL.V(392213), DM, BAY(Z.PA.T776P1, JVL.V(392226), DM) + BAY(Z.PA.T776P1, JVL.V(392241), DM) + BAY(Z.PA.T776P1, JVL.V(392256), DM));
            // The 392295 value is copied only when the 392271 value differs from JVL.V(388579). MT
            // adds an else branch that copies 392339 instead.
            if (!UAY(Z.PA.T776P1, JVL.V(392271), DM).Equals(JVL.V(388579)))
            {
                Z.AV(this.taxData.TP128, JVL.V(392286), DM, BAY(Z.PA.T776P1, JVL.V(392295), DM));
            }
            province = UAY(Z.PA.T776P1, JVL.V(392306), DM);
            // The province text is passed through PVY before it is stored; CH later requires the
            // stored 392319 value to be exactly two characters long.
            Z.AV(this.taxData.TP128, JVL.V(392319), DM, PVY(province));
            // If L already contains W, W is cut out of L. CH and UOY join W and L themselves, so
            // leaving W inside L would make it appear twice.
            if (!this.rentalRow.WL())
            {
                if (this.rentalRow.W.Length != 0 && !this.rentalRow.KL())
                {
                    if (this.rentalRow.L.Length != 0)
                    {
                        if (this.rentalRow.L.Contains(this.rentalRow.W))
                        {
                            this.rentalRow.L = this.rentalRow.L.Replace(this.rentalRow.W, "");
                            this.rentalRow.L = this.rentalRow.L.Trim();
                            // Cutting W out can leave the JVL.V(21270) separator at the front of
                            // L, so that separator is removed too.
                            if (this.rentalRow.L.StartsWith(JVL.V(21270)))
                            {
                                this.rentalRow.L = this.rentalRow.L.Replace(JVL.V(21270), "");
                            }
                        }
                    }
                }
            }
            // Runs after the copy loop, so each prefixed target is scaled once from its freshly
            // copied value and not from a value that was already scaled.
            this.ApplyOwnershipShare();
        }

        /// <summary>
        /// Multiplies selected TP128 targets by the share N/100. With N = 50 the share is 0.5, so a
        /// copied 800 becomes 400. When RAY(N) fails the share stays 0 and nothing is scaled.
        /// </summary>
        private void ApplyOwnershipShare()
        {
            System.Data.DataTable dataTable = GMW.MappingTable;
            string text = "";
            double share = 0.0;
            if (RAY(this.rentalRow.N))
            {
                share = this.rentalRow.N / 100.0;
            }
            // The share is already divided by 100 here, so any N greater than 0 and up to 10000
            // passes this test.
            if (share > 0.0 && share <= 100.0)
            {
                foreach (System.Data.DataRow dataRow in dataTable.Rows)
                {
                    text = (string)dataRow[JVL.V(392158)];
                    if (text.StartsWith(JVL.V(1572)))
                    {
                        int value = 0;
                        // Only targets whose second character parses as 2, 3 or 4 are scaled.
                        // Substring(1, 1) needs the name to be at least two characters long.
                        if (int.TryParse(text.Substring(1, 1), out value) && value > 1 && value < 5)
                        {
                            // The value is read and written at row SM, while the copy loops above
                            // pass DM.
                            RVY(this.taxData.TP128, text, SM, BAY(this.taxData.TP128, text, SM) * share);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the change of one source field. It copies the first mapping row whose source
        /// table and source field both match, refreshes the sums that depend on that field,
        /// recomputes through QOY and returns the result of the parameterless base MT.
        /// </summary>
        public override string MT(string table, string field)
        {
            string text = base.MT();
            System.Data.DataTable dataTable = GMW.MappingTable;
            string sourceTable = "";
            string sourceField = "";
            string targetTable = "";
            string targetField = "";
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                sourceTable = (string)dataRow[JVL.V(392131)];
                sourceField = (string)dataRow[JVL.V(392140)];
                if (sourceField.Equals(field))
                {
                    if (sourceTable.Equals(table))
                    {
                        targetTable = (string)dataRow[JVL.V(392149)];
                        targetField = (string)dataRow[JVL.V(392158)];
                        Z.AV(targetTable, targetField, DM, Z.YW(sourceTable, sourceField, DM));
                        // For a prefixed target only this one freshly copied field is scaled,
                        // under the same share and digit rules as ApplyOwnershipShare.
                        if (targetField.StartsWith(JVL.V(1572)))
                        {
                            double share = 0.0;
                            if (RAY(this.rentalRow.N))
                            {
                                share = this.rentalRow.N / 100.0;
                            }
                            int value = 0;
                            if (share > 0.0 && share <= 100.0 && int.TryParse(targetField.Substring(1, 1), out value) && value > 1 && value < 5)
                            {
                                RVY(this.taxData.TP128, targetField, SM, BAY(this.taxData.TP128, targetField, SM) * share);
                            }
                        }
                        else if (targetField.Equals(JVL.V(15192)))
                        {
                            foreach (System.Data.DataRow mapRow in dataTable.Rows)
                            {
                                if (((string)mapRow[JVL.V(392158)]).StartsWith(JVL.V(1572)))
                                {
                                    Z.AV((string)mapRow[JVL.V(392149)], (string)mapRow[JVL.V(392158)], DM, Z.YW((string)mapRow[JVL.V(392131)], (string)mapRow[JVL.V(392140)], DM));
                                }
                            }
                            this.ApplyOwnershipShare();
                        }
                        // Only the first matching mapping row is handled; any later rows with the
                        // same source are ignored.
                        break;
                    }
                }
            }
            // RY is reset from YJ.EC on every call, before QOY uses it to compute OC.
            this.rentalRow.RY = YJ.EC;
            foreach (string key in GMW.firstSumKeys)
            {
                if (key.Equals(field))
                {
                    Z.AV(JVL.V(23627), JVL.V(392167), DM, BAY(Z.PA.T776P1, JVL.V(392180), DM) + BAY(Z.PA.T776P1, JVL.V(392191), DM) + BAY(Z.PA.T776P1, JVL.V(392202), DM));
                    break;
                }
            }
            foreach (string key in GMW.secondSumKeys)
            {
                if (key.Equals(field))
                {
                    Z.AV(JVL.V(23627), JVL.V(392213), DM, BAY(Z.PA.T776P1, JVL.V(392226), DM) + BAY(Z.PA.T776P1, JVL.V(392241), DM) + BAY(Z.PA.T776P1, JVL.V(392256), DM));
                    break;
                }
            }
            foreach (string key in GMW.copyKeys)
            {
                if (key.Equals(field))
                {
                    Z.AV(JVL.V(23627), JVL.V(392330), DM, BAY(Z.PA.T776P1, JVL.V(4195), DM));
                    break;
                }
            }
            // Unlike the one-time initialization, this also writes 392339 into 392286 when the
            // 392271 value equals JVL.V(388579).
            if (!UAY(Z.PA.T776P1, JVL.V(392271), DM).Equals(JVL.V(388579)))
            {
                Z.AV(this.taxData.TP128, JVL.V(392286), DM, BAY(Z.PA.T776P1, JVL.V(392295), DM));
            }
            else
            {
                Z.AV(this.taxData.TP128, JVL.V(392286), DM, BAY(Z.PA.T776P1, JVL.V(392339), DM));
            }
            // The province code is only rederived when the province field itself is the one that
            // changed.
            if (field.Equals(JVL.V(392306)))
            {
                string province = UAY(Z.PA.T776P1, JVL.V(392306), DM);
                Z.AV(this.taxData.TP128, JVL.V(392319), DM, PVY(province));
            }
            // QOY runs last so every computed field reflects the values copied above; on the first
            // call it also runs the full profile copy.
            this.QOY();
            return text;
        }

        /// <summary>
        /// Adds validation messages to the base list: a missing address, a wrong-length 392319 or
        /// 392374 value, and an M value that VVY rejects.
        /// </summary>
        protected override StringCollection CH
        {
            get
            {
                StringCollection stringCollection = base.CH;
                string text = "";
                // The address is W and L joined here with JVL.V(21270); the message is raised only
                // when both parts are empty or fail their checks.
                if (!this.rentalRow.WL() && this.rentalRow.W.Length != 0)
                {
                    text = text + this.rentalRow.W + JVL.V(21270);
                }
                if (!this.rentalRow.KL() && this.rentalRow.L.Length != 0)
                {
                    text += this.rentalRow.L;
                }
                if (text.Length == 0)
                {
                    stringCollection.Add(BKW.Q(SKW.PROF_ADDR1, JVL.V(392350)));
                }
                if (UAY(this.rentalRow, JVL.V(392363)).Length == 0)
                {
                    stringCollection.Add(BKW.Q(SKW.PROF_ADDR2, JVL.V(392350)));
                }
                // 392319 is the field that PVY(province) fills, and it must be exactly two
                // characters long.
                if (UAY(this.rentalRow, JVL.V(392319)).Length != 2)
                {
                    stringCollection.Add(BKW.Q(SKW.PROF_ADDR3, JVL.V(392350)));
                }
                // Any 392374 value whose length is not exactly six characters raises the fourth
                // message, including an empty value.
                if (UAY(this.rentalRow, JVL.V(392374)).Length != 6)
                {
                    stringCollection.Add(BKW.Q(SKW.PROF_ADDR4, JVL.V(392350)));
                }
                // M is only checked with VVY once it has at least eight characters; shorter values
                // raise no message here.
                if (!this.rentalRow.KP() && this.rentalRow.M.Length >= 8 && !VVY(this.rentalRow.M))
                {
                    stringCollection.Add(BKW.B(SKW.SIN_NOT_VALID2, this.rentalRow.M, JVL.V(392350)));
                }
                return stringCollection;
            }
        }

        /// <summary>
        /// Runs the base MT and then QOY, so the first call also performs the one-time profile
        /// copy.
        /// </summary>
        public override string MT()
        {
            string text = base.MT();
            this.QOY();
            return text;
        }

        /// <summary>
        /// Scales an amount by the share before it is stored under JVL.V(23627). With N = 40 an
        /// amount of 1000 is stored as 400. With N = 150 the share 1.5 is out of range and 0 is
        /// stored. When RAY(N) fails the full amount is kept.
        /// </summary>
        protected override void SCY(string field, double amount)
        {
            double share = 1.0;
            if (RAY(this.rentalRow.N))
            {
                share = this.rentalRow.N / 100.0;
            }
            if (share < 0.0 || share > 1.0)
            {
                share = 0.0;
            }
            ACC(JVL.V(23627), field, amount * share);
        }

        /// <summary>
        /// Recomputes everything in a fixed order: slot rates and duplicate classes, each slot's
        /// balances and allowance, the row's chain of net amounts, the table totals, and the TP1086
        /// sums. Each later stage reads fields that the earlier stages wrote.
        /// </summary>
        public void QOY()
        {
            if (!this.initialized)
            {
                this.InitializeFromProfile();
                this.initialized = true;
            }
            // One flag for each entry in PM, used to detect a class number that appears in more
            // than one slot.
            bool[] classSeen = new bool[VVL.PM.Length];
            for (int i = 0; i < VVL.PM.Length; i++)
            {
                classSeen[i] = false;
            }
            // Slots are numbered from 1 to BM inclusive, and each field name is built by appending
            // the slot number to a prefix.
            for (int j = 1; j <= VVL.BM; j++)
            {
                double classNumber = VCC(JVL.V(23627), JVL.V(20375) + j);
                if (RAY(classNumber))
                {
                    for (int k = 0; k < VVL.PM.Length; k++)
                    {
                        // The first slot that holds a class listed in PM gets MYC(classNumber) as
                        // its rate. A class that is not in PM gets no rate written here.
                        if (!classSeen[k] && classNumber == VVL.PM[k])
                        {
                            classSeen[k] = true;
                            ACC(JVL.V(23627), JVL.V(392381) + j, MYC(classNumber));
                        }
                        else if (classSeen[k] && classNumber == VVL.PM[k])
                        {
                            // A later slot that repeats an already seen class raises CCA_CLASS_DUP
                            // and has its class number zeroed. For example, if slots 1 and 2 both
                            // hold the same class, slot 2's class becomes 0.
                            Z.DW(KKW.V, SKW.CCA_CLASS_DUP, Convert.ToString(classNumber));
                            ACC(JVL.V(23627), JVL.V(20375) + j, 0.0);
                            break;
                        }
                    }
                }
                else
                {
                    // A slot for which RAY fails on the class number gets a rate of 0, so its
                    // allowance below is 0.
                    ACC(JVL.V(23627), JVL.V(392381) + j, 0.0);
                }
            }
            System.Data.DataTable dt = this.taxData.TP128;
            // Both flags are read once before the loop. keepBase skips recomputing the base
            // fields, and keepAllowance skips writing the computed allowance.
            bool keepAllowance = OVY(JVL.V(23627), JVL.V(20581));
            bool keepBase = OVY(JVL.V(23627), JVL.V(392386));
            for (int l = 1; l <= VVL.BM; l++)
            {
                double classNumber = VCC(JVL.V(23627), JVL.V(20375) + l);
                double openingBalance = VCC(JVL.V(23627), JVL.V(20380) + l);
                double additions = VCC(JVL.V(23627), JVL.V(20385) + l);
                // The left operand is a string, so l is turned into text and then JVL.V(392399) is
                // appended: a prefix, then the slot number, then a suffix.
                double acceleratedAdditions = VCC(JVL.V(23627), JVL.V(20385) + l + JVL.V(392399));
                double dispositions = VCC(JVL.V(23627), JVL.V(20390) + l);
                // The balance is opening plus additions minus dispositions; for example 10000 +
                // 2000 - 500 gives 11500.
                ACC(JVL.V(23627), JVL.V(392404) + l, openingBalance + additions - dispositions);
                double netAdjustment = ZVY(dispositions + acceleratedAdditions, additions);
                // GetClassFactor only multiplies the ZVY of the accelerated additions and the net
                // adjustment, which is stored under the 392409 suffix.
                double factor = this.GetClassFactor(classNumber);
                ACC(JVL.V(23627), JVL.V(392404) + l + JVL.V(392399), netAdjustment);
                ACC(JVL.V(23627), JVL.V(392404) + l + JVL.V(392409), factor * ZVY(acceleratedAdditions, netAdjustment));
                double netAdditions = ZVY(additions, dispositions + acceleratedAdditions);
                double allowance;
                if (!keepBase)
                {
                    // Z.HA is set to true only while the base fields are written, and the finally
                    // block puts its old value back even if a write throws.
                    bool val = Z.HA;
                    try
                    {
                        Z.HA = true;
                        if (YCC(l, netAdditions))
                        {
                            // When YCC accepts the slot and its net additions, half of the net
                            // additions is stored, for example 2000 gives 1000. Otherwise 0 is
                            // stored.
                            ACC(JVL.V(23627), JVL.V(392414) + l, netAdditions / 2.0);
                        }
                        else
                        {
                            ACC(JVL.V(23627), JVL.V(392414) + l, 0.0);
                        }
                        // The base is ZVY of the balance plus the 392409 amount, against the
                        // half-amount just stored.
                        ACC(JVL.V(23627), JVL.V(392419) + l, ZVY(VCC(JVL.V(23627), JVL.V(392404) + l) + VCC(JVL.V(23627), JVL.V(392404) + l + JVL.V(392409)), VCC(JVL.V(23627), JVL.V(392414) + l)));
                    }
                    finally
                    {
                        Z.HA = val;
                    }
                }
                // Allowance is the base times the slot rate divided by 100; for example a base of
                // 10000 at a rate of 20 gives 2000.
                allowance = VCC(JVL.V(23627), JVL.V(392419) + l) * VCC(JVL.V(23627), JVL.V(392381) + l) / 100.0;
                if (!keepAllowance)
                {
                    bool hA = Z.HA;
                    try
                    {
                        Z.HA = true;
                        // EAY is checked first so that an equal value is not written back into the
                        // TP128 cell.
                        if (!EAY(dt.Rows[SM][JVL.V(392424) + l], allowance))
                        {
                            dt.Rows[SM][JVL.V(392424) + l] = allowance;
                        }
                    }
                    finally
                    {
                        Z.HA = hA;
                    }
                }
                // Even when keepAllowance is set, a stored value larger than the computed
                // allowance is brought down to the allowance.
                if (dt != null && allowance < VCC(JVL.V(23627), JVL.V(392424) + l))
                {
                    bool hA = Z.HA;
                    try
                    {
                        Z.HA = true;
                        if (!EAY(dt.Rows[SM][JVL.V(392424) + l], allowance))
                        {
                            dt.Rows[SM][JVL.V(392424) + l] = allowance;
                        }
                    }
                    finally
                    {
                        Z.HA = hA;
                    }
                }
                // The slot remainder is the balance minus whatever value ends up in the 392424
                // field, whether computed or kept.
                ACC(JVL.V(23627), JVL.V(22484) + l, VCC(JVL.V(23627), JVL.V(392404) + l) - VCC(JVL.V(23627), JVL.V(392424) + l));
            }
            double totalAllowance = 0.0;
            for (int m = 1; m <= VVL.BM; m++)
            {
                // HW becomes the sum of the 392424 values over all slots and is used below as the
                // upper limit source for UF.
                totalAllowance += VCC(JVL.V(23627), JVL.V(392424) + m);
            }
            this.rentalRow.HW = totalAllowance;
            this.rentalRow.FC = this.rentalRow.YC + this.rentalRow.CC;
            this.rentalRow.MC = this.rentalRow.DC + this.rentalRow.JC;
            this.rentalRow.WC = this.rentalRow.ZY + this.rentalRow.NY + this.rentalRow.GY + this.rentalRow.EY + this.rentalRow.DY + this.rentalRow.JY + this.rentalRow.MY + this.rentalRow.TY + this.rentalRow.HY + this.rentalRow.YC + this.rentalRow.CC;
            this.rentalRow.TC = this.rentalRow.KC + this.rentalRow.SC + this.rentalRow.UC + this.rentalRow.XC + this.rentalRow.RC + this.rentalRow.ZC + this.rentalRow.NC + this.rentalRow.GC + this.rentalRow.EC + this.rentalRow.DC + this.rentalRow.JC;
            // HC is ZVY of the two totals, WC and TC, and OC then subtracts it from RY, which MT
            // sets from YJ.EC.
            this.rentalRow.HC = ZVY(this.rentalRow.WC, this.rentalRow.TC);
            this.rentalRow.OC = this.rentalRow.RY - this.rentalRow.HC;
            // For an N from above 0 up to 100, IF is NVY of OC and N/100; any other N, 0 included,
            // leaves IF equal to OC.
            if (this.rentalRow.N > 0.0 && this.rentalRow.N <= 100.0)
            {
                this.rentalRow.IF = NVY(this.rentalRow.OC, this.rentalRow.N / 100.0);
            }
            else
            {
                this.rentalRow.IF = this.rentalRow.OC;
            }
            this.rentalRow.FF = this.rentalRow.IF - this.rentalRow.YF;
            this.rentalRow.VF = this.rentalRow.FF + this.rentalRow.AF;
            this.rentalRow.PF = this.rentalRow.VF - this.rentalRow.WF;
            this.rentalRow.SF = this.rentalRow.PF;
            this.rentalRow.BF = this.rentalRow.PF;
            this.rentalRow.UF = this.rentalRow.HW;
            // UF is HW kept within 0 and BF. For example, with BF 5000 and HW 7000, UF is 5000 and
            // XF is 0; with BF of -300, UF is 0 and XF is -300.
            if (this.rentalRow.BF < 0.0)
            {
                this.rentalRow.UF = 0.0;
            }
            else if (this.rentalRow.UF > this.rentalRow.BF)
            {
                this.rentalRow.UF = this.rentalRow.BF;
            }
            this.rentalRow.XF = this.rentalRow.BF - this.rentalRow.UF;
            // These totals come from SVY over the whole TP128 table, and P is clamped against L in
            // the same way as UF against BF.
            this.rentalTotals.V = SVY(this.taxData.TP128, JVL.V(392429));
            this.rentalTotals.L = this.rentalTotals.V + this.rentalTotals.W;
            this.rentalTotals.P = SVY(this.taxData.TP128, JVL.V(392438));
            if (this.rentalTotals.L < 0.0)
            {
                this.rentalTotals.P = 0.0;
            }
            else if (this.rentalTotals.P > this.rentalTotals.L)
            {
                this.rentalTotals.P = this.rentalTotals.L;
            }
            this.rentalTotals.K = this.rentalTotals.L - this.rentalTotals.P;
            // K and the 392330 total are the values passed to TP_D through RVY.
            RVY(this.taxData.TP_D, JVL.V(13380), this.rentalTotals.K);
            RVY(this.taxData.TP_D, JVL.V(392447), SVY(this.taxData.TP128, JVL.V(392330)));
            // N is capped only after IF has been computed, so an N above 100 is stored as 100 here
            // while IF for this run stays equal to OC.
            if (this.rentalRow.N > 100.0)
            {
                this.rentalRow.N = 100.0;
            }
            // BA adds eight fields of the TP1086 row; XOY later tests whether this sum is zero.
            if (this.tp1086Row != null)
            {
                this.tp1086Row.BA = this.tp1086Row.RY + this.tp1086Row.HY + this.tp1086Row.UC + this.tp1086Row.MC + this.tp1086Row.VF + this.tp1086Row.RF + this.tp1086Row.IA + this.tp1086Row.QA;
            }
            // The supplementary amounts are added only when both the extra row and the main row
            // exist.
            if (this.tp1086ExtraRow != null && this.tp1086Row != null)
            {
                this.tp1086Row.BA += this.tp1086ExtraRow.R + this.tp1086ExtraRow.YY + this.tp1086ExtraRow.SY + this.tp1086ExtraRow.EY + this.tp1086ExtraRow.FC;
            }
        }

        /// <summary>
        /// Picks a multiplier for a slot's class number by comparing with EAY. Any class not listed
        /// here, 0 included, gets 0.5.
        /// </summary>
        protected double GetClassFactor(double classNumber)
        {
            if (EAY(classNumber, 54.0) || EAY(classNumber, 43.1))
            {
                return 2.3333333333333335;
            }
            if (EAY(classNumber, 53.0) || EAY(classNumber, 43.2))
            {
                return 1.0;
            }
            if (EAY(classNumber, 50.0))
            {
                return 0.8181818181818182;
            }
            if (EAY(classNumber, 55.0))
            {
                return 1.5;
            }
            return 0.5;
        }

        /// <summary>
        /// Fills the header, address, ownership and co-owner fields of the form from the rows,
        /// joins the paired TP1086 codes, then builds the financial section element by element from
        /// the TP128 rows of FYA.HGY. The form instance is returned, replaced wherever ELY returns
        /// another object.
        /// </summary>
        public ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128 UOY(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128 form, byte sequence)
        {
            form.ZG = sequence;
            form.ZGSpecified = true;
            form.Z6 = JVL.V(489);
            form.Z8 = ZLY(YJ.L);
            form.Z9 = ZLY(YJ.P);
            form.Z11 = Convert.ToString(YJ.A);
            // Each of the two JWY texts is cut to at most 30 characters before it is stored.
            string text = JWY(IY.V);
            if (text.Length > 30)
            {
                text = text.Substring(0, 30);
            }
            form.Z15 = text;
            text = JWY(IY.W);
            if (text.Length > 30)
            {
                text = text.Substring(0, 30);
            }
            form.Z14 = text;
            string address = "";
            // Here W and L are joined with JVL.V(224), while CH joins them with JVL.V(21270).
            if (!this.rentalRow.WL() && this.rentalRow.W.Length != 0)
            {
                address = address + this.rentalRow.W + JVL.V(224);
            }
            if (!this.rentalRow.KL() && this.rentalRow.L.Length != 0)
            {
                address += this.rentalRow.L;
            }
            form.Z16 = address;
            if (!this.rentalRow.UL() && this.rentalRow.K.Length != 0)
            {
                form.Z18 = this.rentalRow.K;
            }
            if (!this.rentalRow.QL() && this.rentalRow.P.Length != 0)
            {
                form.Z181 = this.rentalRow.P;
            }
            if (!this.rentalRow.RL() && this.rentalRow.S.Length != 0)
            {
                form.Z19 = XLY(this.rentalRow.S);
            }
            if (!this.rentalRow.GL() && this.rentalRow.Q.Length != 0)
            {
                form.Z20 = this.rentalRow.Q;
            }
            if (OVY(this.rentalRow, JVL.V(392462)))
            {
                form.Z32 = indicateur.Item1;
            }
            if (OVY(this.rentalRow, JVL.V(392469)))
            {
                form.Z33 = indicateur.Item1;
            }
            // R is written and marked as specified only when it is positive; the cast to ushort is
            // made after that check.
            if (this.rentalRow.R > 0)
            {
                form.Z34 = (ushort)this.rentalRow.R;
                form.Z34Specified = true;
            }
            if (RAY(this.rentalRow.Z))
            {
                form = ELY(form, JVL.V(392476), this.rentalRow.Z) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128;
                form.Z36Specified = true;
            }
            if (RAY(this.rentalRow.N))
            {
                form = ELY(form, JVL.V(392483), this.rentalRow.N) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128;
                form.Z38Specified = true;
            }
            // The type is 2 when the 392271 value equals JVL.V(388579). Otherwise it is 3 when O
            // lies strictly between 0 and 100, and 1 in every other case.
            int ownershipType = 1;
            if (UAY((System.Data.DataRow)YJ, JVL.V(392271)).Equals(JVL.V(388579)))
            {
                ownershipType = 2;
            }
            else if (this.rentalRow.O > 0.0 && this.rentalRow.O < 100.0)
            {
                ownershipType = 3;
            }
            form.Z40 = Convert.ToString(ownershipType);
            // Each of the four co-owner blocks is used only when its percentage lies strictly
            // between 0 and 100. Its identifier is copied only when it is exactly nine characters
            // long, while the percentage goes through ELY either way.
            if (this.rentalRow.O > 0.0 && this.rentalRow.O < 100.0)
            {
                if (!this.rentalRow.KP() && this.rentalRow.M.Length == 9)
                {
                    form.Z50 = this.rentalRow.M;
                }
                form = ELY(form, JVL.V(392490), this.rentalRow.O) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128;
                form.Z51Specified = true;
            }
            if (this.rentalRow.AY > 0.0 && this.rentalRow.AY < 100.0)
            {
                if (!this.rentalRow.DP() && this.rentalRow.CY.Length == 9)
                {
                    form.Z55 = this.rentalRow.CY;
                }
                form = ELY(form, JVL.V(392497), this.rentalRow.AY) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128;
                form.Z56Specified = true;
            }
            if (this.rentalRow.KY > 0.0 && this.rentalRow.KY < 100.0)
            {
                if (!this.rentalRow.AK() && this.rentalRow.LY.Length == 9)
                {
                    form.Z60 = this.rentalRow.LY;
                }
                form = ELY(form, JVL.V(392504), this.rentalRow.KY) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128;
                form.Z61Specified = true;
            }
            if (this.rentalRow.XY > 0.0 && this.rentalRow.XY < 100.0)
            {
                if (!this.rentalRow.ZK() && this.rentalRow.BY.Length == 9)
                {
                    form.Z65 = this.rentalRow.BY;
                }
                form = ELY(form, JVL.V(392511), this.rentalRow.XY) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128;
                form.Z66Specified = true;
            }
            this.rentalRow.FC = this.rentalRow.YC + this.rentalRow.CC;
            if (RAY(this.rentalRow.CC))
            {
                if (!this.rentalRow.ES())
                {
                    this.rentalRow.VC = this.rentalRow.OY;
                }
            }
            else if (!this.rentalRow.ES())
            {
                this.rentalRow.VC = this.rentalRow.OY;
            }
            this.rentalRow.MC = this.rentalRow.DC + this.rentalRow.JC;
            // TA is set only for a positive BA: it is 1 when K passes OVY, otherwise 3 when Q
            // passes OVY; in every other case TA keeps its value.
            if (this.tp1086Row != null && this.tp1086Row.BA > 0.0)
            {
                if (!this.tp1086Row.KV() && OVY(this.tp1086Row.K))
                {
                    this.tp1086Row.TA = 1;
                }
                else if (!this.tp1086Row.UV() && OVY(this.tp1086Row.Q))
                {
                    this.tp1086Row.TA = 3;
                }
            }
            // Each code joins two parts with JVL.V(16826). Any result whose total length is not
            // exactly 16 is blanked, and so is never kept partly filled.
            if (this.tp1086Row != null && RAY(this.tp1086Row.BA))
            {
                if (!this.tp1086Row.BL() && !this.tp1086Row.XL())
                {
                    this.tp1086Row.XA = this.tp1086Row.UY + JVL.V(16826) + this.tp1086Row.XY;
                    if (this.tp1086Row.XA.Length != 16)
                    {
                        this.tp1086Row.XA = "";
                    }
                }
                if (!this.tp1086Row.WP() && !this.tp1086Row.PP())
                {
                    this.tp1086Row.RA = this.tp1086Row.MY + JVL.V(16826) + this.tp1086Row.TY;
                    if (this.tp1086Row.RA.Length != 16)
                    {
                        this.tp1086Row.RA = "";
                    }
                }
                if (!this.tp1086Row.OP() && !this.tp1086Row.YK())
                {
                    this.tp1086Row.ZA = this.tp1086Row.KC + JVL.V(16826) + this.tp1086Row.SC;
                    if (this.tp1086Row.ZA.Length != 16)
                    {
                        this.tp1086Row.ZA = "";
                    }
                }
                if (!this.tp1086Row.EK() && !this.tp1086Row.JK())
                {
                    this.tp1086Row.NA = this.tp1086Row.DC + JVL.V(16826) + this.tp1086Row.JC;
                    if (this.tp1086Row.NA.Length != 16)
                    {
                        this.tp1086Row.NA = "";
                    }
                }
                if (!this.tp1086Row.BS() && !this.tp1086Row.RS())
                {
                    this.tp1086Row.GA = this.tp1086Row.FF + JVL.V(16826) + this.tp1086Row.AF;
                    if (this.tp1086Row.GA.Length != 16)
                    {
                        this.tp1086Row.GA = "";
                    }
                }
                if (!this.tp1086Row.LQ() && !this.tp1086Row.SQ())
                {
                    this.tp1086Row.EA = this.tp1086Row.UF + JVL.V(16826) + this.tp1086Row.XF;
                    if (this.tp1086Row.EA.Length != 16)
                    {
                        this.tp1086Row.EA = "";
                    }
                }
                if (!this.tp1086Row.IB() && !this.tp1086Row.CB())
                {
                    this.tp1086Row.DA = this.tp1086Row.HF + JVL.V(16826) + this.tp1086Row.OF;
                    if (this.tp1086Row.DA.Length != 16)
                    {
                        this.tp1086Row.DA = "";
                    }
                }
                if (!this.tp1086Row.JB() && !this.tp1086Row.HB())
                {
                    this.tp1086Row.JA = this.tp1086Row.PA + JVL.V(16826) + this.tp1086Row.KA;
                    if (this.tp1086Row.JA.Length != 16)
                    {
                        this.tp1086Row.JA = "";
                    }
                }
            }
            // The extra row's codes follow the same 16-character rule, but only when both rows
            // exist and RAY holds for BA.
            if (this.tp1086ExtraRow != null && this.tp1086Row != null && RAY(this.tp1086Row.BA))
            {
                if (!this.tp1086ExtraRow.AF() && !this.tp1086ExtraRow.WF())
                {
                    this.tp1086ExtraRow.VC = this.tp1086ExtraRow.B + JVL.V(16826) + this.tp1086ExtraRow.U;
                    if (this.tp1086ExtraRow.VC.Length != 16)
                    {
                        this.tp1086ExtraRow.VC = "";
                    }
                }
                if (!this.tp1086ExtraRow.OF() && !this.tp1086ExtraRow.YA())
                {
                    this.tp1086ExtraRow.WC = this.tp1086ExtraRow.O + JVL.V(16826) + this.tp1086ExtraRow.IY;
                    if (this.tp1086ExtraRow.WC.Length != 16)
                    {
                        this.tp1086ExtraRow.WC = "";
                    }
                }
                if (!this.tp1086ExtraRow.DA() && !this.tp1086ExtraRow.TA())
                {
                    this.tp1086ExtraRow.KC = this.tp1086ExtraRow.PY + JVL.V(16826) + this.tp1086ExtraRow.KY;
                    if (this.tp1086ExtraRow.KC.Length != 16)
                    {
                        this.tp1086ExtraRow.KC = "";
                    }
                }
                if (!this.tp1086ExtraRow.XV() && !this.tp1086ExtraRow.ZV())
                {
                    this.tp1086ExtraRow.SC = this.tp1086ExtraRow.NY + JVL.V(16826) + this.tp1086ExtraRow.GY;
                    if (this.tp1086ExtraRow.SC.Length != 16)
                    {
                        this.tp1086ExtraRow.SC = "";
                    }
                }
                if (!this.tp1086ExtraRow.WW() && !this.tp1086ExtraRow.PW())
                {
                    this.tp1086ExtraRow.UC = this.tp1086ExtraRow.YC + JVL.V(16826) + this.tp1086ExtraRow.CC;
                    if (this.tp1086ExtraRow.UC.Length != 16)
                    {
                        this.tp1086ExtraRow.UC = "";
                    }
                }
            }
            // A new empty financial section is serialized to XML through MLY and YYA.JLY, so
            // elements can be appended to its root by name.
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres financialInfo = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres();
            form.Informations_financieres = financialInfo;
            System.Xml.XmlDocument xmlDocument = YYA.JLY(MLY(form.Informations_financieres));
            XmlElement documentElement = xmlDocument.DocumentElement;
            double amount = 0.0;
            int number = 0;
            foreach (System.Data.DataRow dataRow in FYA.HGY.TP128.Rows)
            {
                // Rows without a 4420 or 4364 value are skipped. The type comes from 23472, or
                // from 23483 when 23472 is empty, and the row is skipped when both are empty.
                if (dataRow.IsNull(JVL.V(4420)) || dataRow.IsNull(JVL.V(4364)) || dataRow[JVL.V(4420)].ToString().Length == 0 || dataRow[JVL.V(4364)].ToString().Length == 0)
                {
                    continue;
                }
                string dataType = "";
                if (!dataRow.IsNull(JVL.V(23472)) && dataRow[JVL.V(23472)].ToString().Length != 0)
                {
                    dataType = dataRow[JVL.V(23472)].ToString();
                }
                else
                {
                    if (dataRow.IsNull(JVL.V(23483)) || dataRow[JVL.V(23483)].ToString().Length == 0)
                    {
                        continue;
                    }
                    dataType = dataRow[JVL.V(23483)].ToString();
                }
                int rowIndex = DM;
                if (((string)dataRow[JVL.V(4420)]).Equals(JVL.V(392002)))
                {
                    // For the JVL.V(392002) table the row index passed to the readers is -1 in
                    // place of DM.
                    rowIndex = -1;
                }
                if (dataType == JVL.V(20405) || dataType == JVL.V(3930) || dataType == JVL.V(392518))
                {
                    // Integer-type values are written only when they are not zero.
                    number = XAY((string)dataRow[JVL.V(4420)], (string)dataRow[JVL.V(4364)], rowIndex);
                    if (number != 0)
                    {
                        XmlNode xmlNode = xmlDocument.CreateElement((string)dataRow[JVL.V(23461)]);
                        xmlNode.InnerText = Convert.ToString(number);
                        documentElement.AppendChild(xmlNode);
                    }
                }
                else if (dataType == JVL.V(4380) || dataType == JVL.V(20400))
                {
                    amount = BAY((string)dataRow[JVL.V(4420)], (string)dataRow[JVL.V(4364)], rowIndex);
                    // Rounds half away from zero to cents, so 0.004 becomes 0.00 and is skipped,
                    // while 0.005 becomes 0.01 and is written.
                    amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                    if (RAY(amount) && (amount > 0.009 || amount < -0.009))
                    {
                        XmlNode xmlNode = xmlDocument.CreateElement((string)dataRow[JVL.V(23461)]);
                        xmlNode.InnerText = string.Format(JVL.V(3209), amount);
                        documentElement.AppendChild(xmlNode);
                    }
                }
                else if (dataType == JVL.V(489))
                {
                    // Flag-type rows produce an element holding JVL.V(489) only when OVY is true;
                    // otherwise nothing is added.
                    if (OVY((string)dataRow[JVL.V(4420)], (string)dataRow[JVL.V(4364)], rowIndex))
                    {
                        XmlNode xmlNode = xmlDocument.CreateElement((string)dataRow[JVL.V(23461)]);
                        xmlNode.InnerText = JVL.V(489);
                        documentElement.AppendChild(xmlNode);
                    }
                }
                else if (dataType == JVL.V(7768) || dataType == JVL.V(14969) || dataType == JVL.V(23494) || dataType == JVL.V(23522) || dataType == JVL.V(23515) || dataType == JVL.V(23542))
                {
                    // Text-type values are trimmed, and are written only when the text read is not
                    // empty.
                    text = UAY((string)dataRow[JVL.V(4420)], (string)dataRow[JVL.V(4364)], rowIndex);
                    if (text.Length != 0)
                    {
                        XmlNode xmlNode = xmlDocument.CreateElement((string)dataRow[JVL.V(23461)]);
                        xmlNode.InnerText = text.Trim();
                        documentElement.AppendChild(xmlNode);
                    }
                }
            }
            // The filled XML is read back through XmlSerializer into the financial section type
            // and replaces the empty section set earlier. Elements were appended in the table's
            // row order.
            form.Informations_financieres = DLY(xmlDocument, new XmlSerializer(typeof(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres))) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP_128Informations_financieres;
            return form;
        }

        /// <summary>
        /// True when the person's BA is at least 0.0001 away from zero, so a BA of 0.00005 gives
        /// false and one of -0.5 gives true. Returns false when no row is found.
        /// </summary>
        public static bool XOY(int personIndex)
        {
            ZenleRex.TaxEngine2019.TaxQCDataRep taxQCDataRep = YAL.RC.VC as ZenleRex.TaxEngine2019.TaxQCDataRep;
            ZenleRex.TaxEngine2019.TaxQCDataRep.KNW row = null;
            foreach (System.Data.DataRow dataRow in taxQCDataRep.TP1086_23_12.Rows)
            {
                row = dataRow as ZenleRex.TaxEngine2019.TaxQCDataRep.KNW;
                if (row.V == personIndex)
                {
                    break;
                }
            }
            if (row != null)
            {
                return !(row.BA > -0.0001) || !(row.BA < 0.0001);
            }
            return false;
        }

        /// <summary>
        /// Sums five fields of the person's extra row, taking 0 when no row exists, and returns
        /// true when that sum lies at least 0.0001 away from zero.
        /// </summary>
        public static bool ROY(int personIndex)
        {
            ZenleRex.TaxEngine2019.TaxQCDataRep taxQCDataRep = YAL.RC.VC as ZenleRex.TaxEngine2019.TaxQCDataRep;
            ZenleRex.TaxEngine2019.TaxQCDataRep.QNW row = null;
            foreach (System.Data.DataRow dataRow in taxQCDataRep.TP1086_23_12A.Rows)
            {
                row = dataRow as ZenleRex.TaxEngine2019.TaxQCDataRep.QNW;
                if (row.V == personIndex)
                {
                    break;
                }
            }
            double total = 0.0;
            if (row != null)
            {
                total = row.R + row.YY + row.SY + row.EY + row.FC;
            }
            return !(total > -0.0001) || !(total < 0.0001);
        }

        /// <summary>
        /// Resets every KEY128 row through engine.AV. Double columns get 0.0, int columns get 0,
        /// and columns of any other type get an empty string.
        /// </summary>
        public static void ZOY()
        {
            XAL engine = YAL.RC;
            ZenleRex.TaxEngine2019.TaxQCDataRep taxQCDataRep = engine.VC as ZenleRex.TaxEngine2019.TaxQCDataRep;
            for (int i = 0; i < taxQCDataRep.KEY128.Rows.Count; i++)
            {
                ZenleRex.TaxEngine2019.TaxQCDataRep.PXW keyRow = taxQCDataRep.KEY128.Rows[i] as ZenleRex.TaxEngine2019.TaxQCDataRep.PXW;
                keyRow.V = 0;
                keyRow.W = 0;
                foreach (System.Data.DataColumn dataColumn in taxQCDataRep.KEY128.Columns)
                {
                    if (dataColumn.DataType == typeof(double))
                    {
                        engine.AV(taxQCDataRep.KEY128, dataColumn.ColumnName, i, 0.0);
                    }
                    else if (dataColumn.DataType == typeof(int))
                    {
                        engine.AV(taxQCDataRep.KEY128, dataColumn.ColumnName, i, 0);
                    }
                    else
                    {
                        engine.AV(taxQCDataRep.KEY128, dataColumn.ColumnName, i, "");
                    }
                }
            }
        }

        /// <summary>
        /// Copies this person's TP128 values into KEY128 at rowIndex. The 5572 column receives
        /// rowIndex and the 7694 column receives A, and 7441 is left untouched.
        /// </summary>
        public void NOY(int rowIndex)
        {
            Z.AV(this.taxData.KEY128, JVL.V(5572), rowIndex, rowIndex);
            Z.AV(this.taxData.KEY128, JVL.V(7694), rowIndex, this.rentalRow.A);
            foreach (System.Data.DataColumn dataColumn in this.taxData.KEY128.Columns)
            {
                if (!dataColumn.ColumnName.Equals(JVL.V(5572)) && !dataColumn.ColumnName.Equals(JVL.V(7441)) && !dataColumn.ColumnName.Equals(JVL.V(7694)))
                {
                    // Each remaining KEY128 column is looked up by name in the person's row, so
                    // every such column name must also exist in that row's table. A null source is
                    // replaced by the typed default that ZOY uses.
                    if (!this.rentalRow.IsNull(dataColumn.ColumnName))
                    {
                        Z.AV(this.taxData.KEY128, dataColumn.ColumnName, rowIndex, this.rentalRow[dataColumn.ColumnName]);
                    }
                    else
                    {
                        if (dataColumn.DataType == typeof(double))
                        {
                            Z.AV(this.taxData.KEY128, dataColumn.ColumnName, rowIndex, 0.0);
                        }
                        else if (dataColumn.DataType == typeof(int))
                        {
                            Z.AV(this.taxData.KEY128, dataColumn.ColumnName, rowIndex, 0);
                        }
                        else
                        {
                            Z.AV(this.taxData.KEY128, dataColumn.ColumnName, rowIndex, "");
                        }
                    }
                }
            }
        }
    }
}
