/*
 * Turns filled tax-line rows into export items and fills an array of financial-data entries. It
 * uses a tag-to-group mapping read from an embedded XML resource, and it also supplies the
 * tolerant cell readers, share-weighted sums and approximate number comparisons that the rest of
 * the class relies on. HFY builds four parallel arrays that the group logic shares: DY holds each
 * mapping row's field tag, JY its group index, MY the distinct group tags ended by -1, and TY one
 * included flag per group. OFY clears the flags, IAY walks the tax lines and calls FAY to flag the
 * group of each field that holds data, and NFY then writes items, letting CAY hold back a value
 * that matches an unflagged group tag. HFY must therefore run before the others, and the flags
 * must be set before NFY runs or those group tags are held back. When a table, row or cell is
 * missing or has the wrong type, the readers return 0, an empty string or a fallback code instead
 * of throwing.
 */
using System;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml.Schema;
using System.Xml;
using System.Reflection;
using ZenleRex.TaxEngine2019.CRAXML;


namespace A
{
    public abstract partial class YYA : NFL
    {

        /// <summary>
        /// Handles the validation error.
        /// </summary>
        public static void RFY(object sender, ValidationEventArgs e) {
            // Collects every schema validation message in the static V, each ending with a
            // carriage return, and counts them in the static C; nothing here resets either of
            // them, so they keep growing across calls.
            V += e.Message + "\r";
            YYA.C++;
        }

        public static void ZFY(XmlDocument document) {
        }


        /// <summary>
        /// Adds the export items for the filled tax lines listed in the table.
        /// </summary>
        private void NFY(ArrayList items, DataTable lines) {
            // Each row describes one tax line: Adr2 names the source table, NumA the source
            // column, NumE the export format, NumD whether the value comes through SVY ("Net") or
            // a direct read, and NumE2 the export tag. Rows with no NumA are skipped, and a NumE
            // value not listed in the switch adds nothing. Direct amount reads through BAY take
            // row N of the table, while text reads and the NP integer read take row 0.
            double amount;
            string text;
            int number;
            foreach (DataRow row in lines.Rows) {
                if (row["NumA"].ToString().Length == 0) {
                    continue;
                }
                switch (row["NumE"].ToString()) {
                    case "P4":
                        if (row["NumD"].Equals("Net")) {
                            amount = this.SVY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        else {
                            amount = this.BAY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        // Format P4 keeps the amount as a decimal. It is rounded to cents and
                        // dropped when its whole part is zero, so 0.75 or -0.4 are not written,
                        // while 1.004 goes to KLY as 1.0.
                        amount = Math.Round(amount, 2);
                        if ((int)amount == 0) {
                            continue;
                        }
                        // A tag that matches a group tag in MY whose flag IAY has not set is held
                        // back here; a tag that matches no group passes.
                        if (!this.CAY(int.Parse(row["NumE2"].ToString()))) {
                            continue;
                        }
                        int index = items.Add(
                            this.KLY(row["NumE2"].ToString(), 
                            amount, row["Adr2"].ToString(), -1L));
                        continue;
                    case "95":
                        if (row["NumD"].Equals("Net")) {
                            amount = this.SVY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        else {
                            amount = this.BAY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        amount = Math.Round(amount, 2);
                        // Format 95 is written in cents. The rounded amount must not lie within
                        // 0.001 of zero, an amount of 0.02 or less passes only when HWY accepts
                        // the tag, and the group check must pass; 12.34 reaches QLY as 1234.0.
                        if (
                            !this.RAY(amount) || (!(amount > 0.02) && 
                            !this.HWY(row["NumE2"].ToString())) || 
                            !this.CAY(int.Parse(row["NumE2"].ToString()))) {
                            continue;
                        }
                        items.Add(this.QLY(
                            row["NumE2"].ToString(), amount * 100.0, 
                                row["Adr2"].ToString(), -1L));
                        continue;
                    case "NP":
                        if (row["NumD"].Equals("Net")) {
                            // Format NP writes a whole number. A Net value is truncated by the
                            // cast, so 3.9 becomes 3, while the other path parses the cell text
                            // through XAY, which gives 0 for text such as "3.5".
                            number = (int)this.SVY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        else {
                            number = this.XAY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        if (number == 0) {
                            continue;
                        }
                        if (!this.CAY(int.Parse(row["NumE2"].ToString()))) {
                            continue;
                        }
                        string tag = row["NumE2"].ToString();
                        // The T4A and T4ARCA tags are written as two-character text codes, so 7
                        // becomes "07" and 12 stays "12"; any other tag is written as an integer
                        // through PLY.
                        if (tag.Equals("T4A")) {
                            string code = Convert.ToString(number);
                            if (code.Length == 1) {
                                code = "0" + code;
                            }
                            items.Add(this.SLY(tag, code));
                            continue;
                        }
                        else if (tag.Equals("T4ARCA")) {
                            string rcaCode = Convert.ToString(number);
                            if (rcaCode.Length == 1) {
                                rcaCode = "0" + rcaCode;
                            }
                            items.Add(this.SLY(tag, rcaCode));
                            continue;
                        }
                        else {
                            int numberIndex = items.Add(this.PLY(tag, number));
                            continue;
                        }
                    case "67":
                        // Format 67 writes the cell text with every dollar sign removed, so
                        // "$1,200" becomes "1,200"; empty text writes nothing.
                        text = this.UAY(row["Adr2"].ToString(), row["NumA"].ToString());
                        if (text.Length == 0) {
                            continue;
                        }
                        int textIndex = items.Add(this.SLY(
                            row["NumE2"].ToString(), text.Replace("$", "")));
                        continue;
                    case "P":
                        if (!this.CAY(int.Parse(row["NumE2"].ToString()))) {
                            continue;
                        }
                        // After the group check, format P writes 1 when OVY holds for the cell,
                        // otherwise 2 when the upper-cased text is "NB", and nothing in any other
                        // case. OVY is tested first, so it decides the result even when the text
                        // is "NB".
                        string province = this.UAY(
                            row["Adr2"].ToString(), row["NumA"].ToString()).ToUpper();
                        if (this.OVY(row["Adr2"].ToString(), row["NumA"].ToString()))
                        {
                            items.Add(this.PLY(row["NumE2"].ToString(), 1));
                            continue;
                        }
                        else if (province.Equals("NB")) {
                            int provinceIndex = items.Add(this.PLY(row["NumE2"].ToString(), 2));
                            continue;
                        }
                        continue;
                }
            }
        }

        /// <summary>
        /// Fills data from position count onward and leaves count one past the last entry written,
        /// so the caller must size the array for every entry that can be added and read count back
        /// afterwards. Entries come in a fixed order: UserT3 slips for which YH holds (filled by
        /// this object's UH), then 24 schedule records, 6 dependant records, the main form, and
        /// VVL.WT provincial records. Each record is fetched through Z.EW, kept only when it is
        /// non-null with IH set, and fills its own entry through ZH. When progress is given, it
        /// advances once per entry written.
        /// </summary>
        protected void GFY(SelectedFinancialDataType[] data, ZAL progress, bool skipForm, ref int count) {
            YYA record;
            DataTable slips = this.Z.BA("UserT3");
            for (int slip = 0; slip < slips.Rows.Count; slip++) {
                if (!this.YH(slip)) {
                    continue;
                }
                data[count] = new SelectedFinancialDataType();
                this.UH(data[count], slip);
                count++;
                if (progress == null) {
                    continue;
                }
                progress.C();
            }
            for (int schedule = 0; schedule < 24; schedule++) {
                record = this.Z.EW(TaxDataTables.QPMTaxSchedule.V(), schedule);
                if (record == null) {
                    continue;
                }
                if (!record.IH) {
                    continue;
                }
                data[count] = new SelectedFinancialDataType();
                record.ZH(data[count], schedule);
                count++;
                if (progress == null) {
                    continue;
                }
                progress.C();
            }
            for (int dependant = 0; dependant < 6; dependant++) {
                record = this.Z.EW(TaxDataTables.QPMTaxFormDependant.V(), dependant);
                if (record == null) {
                    continue;
                }
                if (!record.IH) {
                    continue;
                }
                data[count] = new SelectedFinancialDataType();
                record.ZH(data[count], dependant);
                count++;
                if (progress == null) {
                    continue;
                }
                progress.C();
            }
            // The main form at index 0 is the only entry that skipForm can leave out.
            if (!skipForm) {
                record = this.Z.EW(TaxDataTables.QPMTaxForm.V(), 0);
                if (record != null) {
                    if (record.IH) {
                        data[count] = new SelectedFinancialDataType();
                        record.ZH(data[count], 0);
                        count++;
                        if (progress != null) {
                            progress.C();
                        }
                    }
                }
            }
            for (int provForm = 0; provForm < VVL.WT; provForm++) {
                record = this.Z.EW(TaxDataTables.QPMTaxProvFormDependant.V(), provForm);
                if (record == null) {
                    continue;
                }
                if (!record.IH) {
                    continue;
                }
                data[count] = new SelectedFinancialDataType();
                record.ZH(data[count], provForm);
                count++;
                if (progress == null) {
                    continue;
                }
                progress.C();
            }
        }
        /// <summary>
        /// Maps the user's marital status to the marital status code.
        /// </summary>
        private TaxpayerMaritalStatusCode EFY {
            // Codes "1" to "5" map to Item1 to Item5; any other value, including empty text, falls
            // back to Item6.
            get {
                string status = this.IY.UY;
                switch (status) {
                    case "1":
                        return TaxpayerMaritalStatusCode.Item1;
                    case "2":
                        return TaxpayerMaritalStatusCode.Item2;
                    case "3":
                        return TaxpayerMaritalStatusCode.Item3;
                    case "4":
                        return TaxpayerMaritalStatusCode.Item4;
                    case "5":
                        return TaxpayerMaritalStatusCode.Item5;
                    default:
                        return TaxpayerMaritalStatusCode.Item6;
                }
            }
        }

        /// <summary>
        /// Builds a single address line from the parts of IY, skipping any part whose check method
        /// (GA, ZA, YA, OF or FA) returns true or whose text is empty. The T part comes first,
        /// followed by "; ", and the U, B and R parts are joined with ", " and "; " into one piece
        /// that is placed after it.
        /// </summary>
        private string DFY {
            get {
                string unit = "";
                string line = "";
                if (!this.IY.GA()) {
                    if (this.IY.T.Length != 0) {
                        line = this.DWY(this.IY.T) + "; ";
                    }
                }
                if (!this.IY.ZA()) {
                    if (this.IY.M.Length != 0) {
                        unit = this.DWY(this.IY.M);
                        // A unit text that has no APT, SUITE or UNIT in any letter case gets a
                        // prefix and takes over the T part, which is cleared from line so it is
                        // not written twice. Taking DWY as returning its text unchanged, T "t", M
                        // "4", U "u", B "b" and R "r" with the literal prefix give "t; Unit 4; u,
                        // b; r", while M "Apt 4" keeps its text and gives "Apt 4; t; u, b; r".
                        if (
                            !unit.ToUpper().Contains("APT") && 
                            !unit.ToUpper().Contains("SUITE") && 
                            !unit.ToUpper().Contains("UNIT")) {
                            // The literal "Unit " prefix is used when YAL.K equals XFL.A;
                            // otherwise JVL supplies the prefix text.
                            if (YAL.K == XFL.A) {
                                unit = line + "Unit " + unit;
                            }
                            else {
                                unit = line + JVL.V(7087) + unit;
                            }
                            line = "";
                        }
                    }
                }
                string place = "";
                if (!this.IY.YA()) {
                    if (this.IY.U.Length > 0) {
                        place = place + this.IY.U + ", ";
                    }
                }
                if (!this.IY.OF()) {
                    if (this.IY.B.Length > 0) {
                        place = place + this.IY.B + "; ";
                    }
                }
                if (!this.IY.FA()) {
                    if (this.IY.R.Length > 0) {
                        place += this.IY.R;
                    }
                }
                if (place.Length != 0) {
                    line += this.DWY(place);
                }
                if (unit.Length != 0) {
                    return unit + "; " + line;
                }
                return line;
            }
        }

        /// <summary>
        /// Picks the heading by YAL.XY. FAL.A and FAL.V use the YYA.Q build value marked Prototype,
        /// FAL.L and FAL.W give an empty string, and every other value uses the YYA.U build value
        /// marked Public; YYA.S fills the tax year in both formats.
        /// </summary>
        public static string JFY {
            get {
                switch (YAL.XY)
                {
                    case FAL.A:
                    case FAL.V:
                        return string.Format(
                            "Schedule 651 Statement of Participation\nTax Year: {0} (Build: {1} {2})", 
                            YYA.S, YYA.Q, "Prototype");
                    case FAL.L:
                        return "";
                    case FAL.W:
                        return "";
                    default:
                        return string.Format(
                            "Schedule 651 Statement of Participation\nTax Year: {0} (Build: {1} {2})", 
                            YYA.S, YYA.U, "Public");
                }
            }
        }

        /// <summary>
        /// When YAL.BY is set, the text is built from YYA.S, YYA.Q and YYA.B, otherwise from YYA.S,
        /// YYA.U and YYA.R; the two formats also differ in their fixed wording.
        /// </summary>
        public static string MFY {
            get {
                if (YAL.BY) {
                    return string.Format(
                        "QPMTax Calculation Engine, Version {0} (CVS Revision {1}) (Build: {2} February 6,2014\nhttp://www.zenlerex.com\nFifteen or AFTER days from the T1 Prototype", 
                        YYA.S, YYA.Q, YYA.B);
                }
                return string.Format(
                    "TaxEngine, Version {0} (CVS Revision {1}) (Build: {2} February 6, 2014)\nhttp://www.zenlerex.com", 
                    YYA.S, YYA.U, YYA.R);
            }
        }

        /// <summary>
        /// Gives the simple name of the running assembly, which HFY uses as the prefix of the
        /// embedded resource name.
        /// </summary>
        protected static string TFY {
            get {
                return Assembly.GetExecutingAssembly().GetName().Name;
            }
        }
        /// <summary>
        /// Retrieves the tax form text.
        /// </summary>
        public virtual string MT(string form, string line) {
            // Both arguments are ignored here and the text comes from the parameterless MT;
            // derived classes can override this method to use them.
            return this.MT();
        }
        /// <summary>
        /// Initializes the arrays relating the tax fields to their 
        /// groups from the embedded relationship resource.
        /// </summary>
        protected void HFY() {
            // The resource name is the assembly name followed by
            // ".SchemataFY651DataRelationship.xml". The stream is read into a data set and the
            // mapping rows come from its EnumFY651ExDataRelationship table; the data set is
            // disposed at the end, but the arrays built from it stay on this object.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(YYA.TFY + 
                ".SchemataFY651DataRelationship.xml");
            using (DataSet dataSet = new DataSet()) {
                dataSet.ReadXml(stream);
                DataTable relations = dataSet.Tables["EnumFY651ExDataRelationship"];
                // For a T1 form, ten extra rows are appended with MappingID 2000 to 2009 in order.
                // None of their NumE2 or Namespace values is a number, so the loop below marks
                // each of them unmapped.
                if (this.QH.Equals("T1")) {
                    string[] tags = {
                        "DV50600", "IPAdjustment", "ITREPSAAuthorized", 
                        "ITREPSATransferred", "ITREPSATransferredLine", 
                        "ITREPSA", "IPAdjustment", 
                        "ITREPSAAuthorized", 
                        "ITREPSATransferredLine", 
                        "ITREPSA"};
                    string[] namespaces = {
                        "http://schemas.zenlerex.com/USC/V14/USC.xsd", "USC", 
                        "USC", "USC", "USC", "USC", "USCPub", "USCPub", 
                        "USCPub", "USCPub"};
                    int mappingId = 2000;
                    int tagIndex = 0;
                    while (tagIndex < tags.GetLength(0)) {
                        DataRow newRow = relations.NewRow();
                        newRow["MappingID"] = mappingId++;
                        newRow["NumE2"] = tags[tagIndex];
                        newRow["Namespace"] = namespaces[tagIndex];
                        relations.Rows.Add(newRow);
                        tagIndex++;
                    }
                }
                // All four arrays get one slot per mapping row. MY starts filled with -1, which
                // marks the end of the distinct group tags, and TY starts with every group
                // unflagged.
                this.DY = new int[relations.Rows.Count];
                this.JY = new int[relations.Rows.Count];
                this.MY = new int[relations.Rows.Count];
                this.TY = new bool[relations.Rows.Count];
                for (int i = 0; i < this.MY.Length; i++) {
                    this.MY[i] = -1;
                    this.TY[i] = false;
                }
                int rowIndex = 0;
                foreach (DataRow row in relations.Rows) {
                    short group = 0;
                    // A row whose NumE2 or Namespace does not parse as int is left out of the
                    // mapping.
                    int tag;
                    int groupTag;
                    if (!int.TryParse(row["NumE2"].ToString(), out tag) ||
                        !int.TryParse(row["Namespace"].ToString(), out groupTag)) {
                        this.DY[rowIndex] = -1;
                        rowIndex++;
                        continue;
                    }
                    // Finds the slot that already holds this row's group tag, or else the first -1
                    // slot after the tags seen so far, and stores the tag there on first sight.
                    // For rows (NumE2 100, Namespace 7), (101, 7) and (200, 9), the result is DY
                    // [100, 101, 200], JY [0, 0, 1] and MY [7, 9, -1].
                    while (group < this.MY.Length && this.MY[group] != -1) {
                        if (this.MY[group] == groupTag) {
                            break;
                        }
                        group++;
                    }
                    if (this.MY[group] == -1) {
                        this.MY[group] = groupTag;
                    }
                    this.DY[rowIndex] = tag;
                    this.JY[rowIndex] = group;
                    rowIndex++;
                }
                this.ZY.AA = "1";
                this.ZY.VA = "2";
            }
        }

        /// <summary>
        /// Clears every group flag, so the next IAY pass starts with no group marked, and until
        /// then CAY holds back every value that matches a group tag.
        /// </summary>
        protected void OFY() {
            for (int i = 0; i < this.MY.Length; i++) {
                this.TY[i] = false;
            }
        }

        /// <summary>
        /// Walks the same tax-line rows and formats as NFY but, instead of writing items, uses FAY
        /// to flag the group of each tag whose line holds a value. Its tests are looser in places:
        /// a P4 amount such as 0.5 flags its group even though NFY drops it for its zero whole
        /// part, the 95 amount is compared without rounding, and P lines are not passed through CAY
        /// first.
        /// </summary>
        protected void IAY(DataTable lines) {
            double amount;
            foreach (DataRow row in lines.Rows) {
                if (row["NumA"].ToString().Length == 0) {
                    continue;
                }
                switch (row["NumE"].ToString()) {
                    case "P4":
                        if (row["NumD"].Equals("Net")) {
                            amount = this.SVY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        else {
                            amount = this.BAY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        amount = Math.Round(amount, 2);
                        // RAY is false only within 0.001 of zero, where the whole part is always
                        // 0, so only near-zero amounts are skipped here.
                        if (
                            !this.RAY(amount) && (int)amount == 0) {
                            continue;
                        }
                        this.FAY(int.Parse(row["NumE2"].ToString()));
                        continue;
                    case "95":
                        if (row["NumD"].Equals("Net")) {
                            amount = this.SVY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        else {
                            amount = this.BAY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        if (!this.RAY(amount)) {
                            continue;
                        }
                        if (amount <= 0.02) {
                            if (!this.HWY(row["NumE2"].ToString())) {
                                continue;
                            }
                        }
                        this.FAY(int.Parse(row["NumE2"].ToString()));
                        continue;
                    case "NP":
                        int number;
                        if (row["NumD"].Equals("Net")) {
                            number = (int)this.SVY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        else {
                            number = this.XAY(
                                row["Adr2"].ToString(), row["NumA"].ToString());
                        }
                        if (number == 0) {
                            continue;
                        }
                        this.FAY(int.Parse(row["NumE2"].ToString()));
                        continue;
                    case "P":
                        string province = UAY(
                            row["Adr2"].ToString(), 
                            row["NumA"].ToString()).ToUpper();
                        if (this.OVY(
                            row["Adr2"].ToString(), row["NumA"].ToString())) {
                            this.FAY(int.Parse(row["NumE2"].ToString()));
                            continue;
                        }
                        else if (province.Equals("NB")) {
                            this.FAY(int.Parse(row["NumE2"].ToString()));
                            continue;
                        }
                        continue;
                    case "67":
                        string text = UAY(
                            row["Adr2"].ToString(), 
                            row["NumA"].ToString());
                        if (text.Length == 0) {
                            continue;
                        }
                        this.FAY(int.Parse(row["NumE2"].ToString()));
                        continue;
                }
            }
        }
        /// <summary>
        /// Checks that the value starts with two letters followed by digits only.
        /// </summary>
        public static bool YAY(string value) {
            // Callers must pass at least two characters. "AB123" and "AB" pass, while "A1234" and
            // "AB12C" fail.
            char[] chars = value.ToCharArray();
            if (!char.IsLetter(chars[0]) || !char.IsLetter(chars[1])) {
                return false;
            }
            for (int i = 2; i < chars.Length; i++) {
                if (!char.IsDigit(chars[i])) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Identifies the tags which shall be included when exporting the selected schedules.
        /// </summary>
        protected bool CAY(int tag) {
            // Scans the distinct group tags in MY up to the first -1. A value that matches no
            // group tag passes, and so does one whose group is flagged in TY; the result is false
            // only for a matching group that is still unflagged. With MY [7, 9, -1] and only group
            // 9 flagged, 7 gives false, while 9 and 8 give true.
            for (int i = 0; i < this.MY.Length; i++) {
                if (this.MY[i] == -1) {
                    break;
                }
                if (this.MY[i] != tag) {
                    continue;
                }
                if (this.TY[i]) {
                    break;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flags the group of every mapping row whose field tag equals the value. Two rows with the
        /// same tag flag both their groups, and a value found in no row changes nothing.
        /// </summary>
        private void FAY(int tag) {
            for (int i = 0; i < this.DY.Length; i++) {
                if (this.DY[i] == tag) {
                    this.TY[this.JY[i]] = true;
                }
            }
        }

        protected int AAY(string table, string column) {
            return this.Z.TC(table, column);
        }

        /// <summary>
        /// Computes the age from the birth year.
        /// </summary>
        public int VAY() {
            // Takes the first four characters of VY as a whole number and subtracts it from XAL.A.
            // A negative difference is reported as 0, and text that is shorter than four
            // characters or not numeric there also gives 0 through the catch.
            try {
                string birthDate = this.IY.VY;
                int age = XAL.A - Convert.ToInt32(birthDate.Substring(0, 4));
                if (age < 0) {
                    return 0;
                }
                return age;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Computes the age for the respondent.
        /// </summary>
        public int WAY() {
            // Counts the age only when BW returns false and DY is exactly eight characters long,
            // subtracting its first four characters, read as a number, from XAL.A. Every other
            // case, including a negative difference and unparseable text, gives 0.
            try {
                if (!this.IY.BW()) {
                    if (this.IY.DY.Length == 8) {
                        int age = XAL.A - Convert.ToInt32(this.IY.DY.Substring(0, 4));
                        if (age < 0) {
                            return 0;
                        }
                        return age;
                    }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Adds each dependant's D, capped at LVL.C, and skips dependants for which BF returns
        /// true; with a cap of 100, D values of 40 and 150 give 140.
        /// </summary>
        protected double LAY() {
            double total = 0.0;
            foreach (OEV dependant in this.Z.PA.Dependant.Rows) {
                if (!dependant.BF()) {
                    if (dependant.D > LVL.C) {
                        total += LVL.C;
                        continue;
                    }
                    total += dependant.D;
                }
            }
            return total;
        }

        /// <summary>
        /// Sums a column of the UserT3 table weighted by each row's share.
        /// </summary>
        protected double PAY(string column) {
            // Each row's share is NumF divided by 100, or 1 when NumF is null. A negative share
            // becomes 0, and a share within 0.00001 of zero or above 1 becomes 1, so NumF 50 gives
            // 0.5 while NumF 0 counts the full amount. The row's value and its share go through
            // NVY, and a row whose cells are not doubles is skipped by the catch.
            double total = 0.0;
            double share = 1.0;
            DataTable table = this.Z.PA.UserT3;
            if (table == null) {
                return 0.0;
            }
            foreach (DataRow row in table.Rows) {
                try {
                    share = 1.0;
                    if (!row.IsNull("NumF")) {
                        share = (double)row["NumF"] / 100.0;
                    }
                    if (share < 0.0) {
                        share = 0.0;
                    }
                    else if (this.MAY(share, 0.0) || share > 1.0) {
                        share = 1.0;
                    }
                    if (!row.IsNull(column)) {
                        total += this.NVY((double)row[column], share);
                    }
                }
                catch (Exception)
                {
                }
            }
            return total;
        }

        /// <summary>
        /// Works like the column-name overload, but the share comes from the row read as an MIW
        /// slip, using P unless GY returns true, and the cell is read by the column's ordinal. A
        /// row that is not an MIW leaves slip null, and the resulting exception skips that row.
        /// </summary>
        protected double PAY(DataColumn column) {
            double total = 0.0;
            double share = 1.0;
            DataTable table = this.Z.PA.UserT3;
            if (table == null) {
                return 0.0;
            }
            foreach (DataRow row in table.Rows) {
                try {
                    MIW slip = row as MIW;
                    share = 1.0;
                    if (!slip.GY()) {
                        share = slip.P / 100.0;
                    }
                    if (share < 0.0) {
                        share = 0.0;
                    }
                    else if (this.MAY(share, 0.0) || share > 1.0) {
                        share = 1.0;
                    }
                    if (!row.IsNull(column.Ordinal)) {
                        total += this.NVY((double)row[column.Ordinal], share);
                    }
                }
                catch (Exception)
                {
                }
            }
            return total;
        }

        /// <summary>
        /// Reads one UserT3 row instead of summing. Index -1 means row 0, an index at or past the
        /// row count gives 0, and the value goes through NVY with the same clamped share as in the
        /// other overloads.
        /// </summary>
        protected double PAY(string column, int index) {
            double total = 0.0;
            double share = 1.0;
            int rowIndex = index == -1 ? 0 : index;
            DataTable table = this.Z.PA.UserT3;
            if (table == null || table.Rows.Count <= rowIndex) {
                return 0.0;
            }
            try {
                DataRow row = table.Rows[rowIndex];
                share = 1.0;
                if (!row.IsNull("NumF")) {
                    share = (double)row["NumF"] / 100.0;
                }
                if (share < 0.0) {
                    share = 0.0;
                }
                else if (this.MAY(share, 0.0) || share > 1.0) {
                    share = 1.0;
                }
                if (!row.IsNull(column)) {
                    total += this.NVY((double)row[column], share);
                }
            }
            catch (Exception)
            {
            }
            return total;
        }

        /// <summary>
        /// Sums only rows whose TagDetail equals the text picked by kind: 0, 1 and 2 select fixed
        /// words, and any other kind selects the empty string. Rows from tables other than
        /// UserAddDep and UserT3 are weighted by their clamped NumF share, and rows from those two
        /// tables use a share of 1. A row needs both columns filled and a weighted amount of at
        /// least 1. With an empty option the weighted amount is added, otherwise the weighted
        /// value, so amount 200, share 0.5 and value 40 add 100 or 20. An exception returns the
        /// total reached so far.
        /// </summary>
        protected double KAY(
            DataTable table, string amountColumn, string valueColumn, string option, int kind) {
            double total = 0.0;
            double share = 1.0;
            if (table == null) {
                return 0.0;
            }
            try {
                string detail = "";
                if (kind == 0) {
                    detail = "Feminine";
                }
                else if (kind == 1) {
                    detail = "Masculine";
                }
                else if (kind == 2) {
                    detail = "Parent";
                }
                foreach (DataRow row in table.Rows) {
                    if (row.IsNull("TagDetail")) {
                        continue;
                    }
                    if (!((string)row["TagDetail"]).Equals(detail)) {
                        continue;
                    }
                    share = 1.0;
                    if (!table.TableName.Equals("UserAddDep")) {
                        if (!table.TableName.Equals("UserT3")) {
                            if (!row.IsNull("NumF")) {
                                share = (double)row["NumF"] / 100.0;
                            }
                            if (share < 0.0) {
                                share = 0.0;
                            }
                            else if (this.MAY(share, 0.0) || share > 1.0) {
                                share = 1.0;
                            }
                        }
                    }
                    if (row.IsNull(amountColumn)) {
                        continue;
                    }
                    if (option.Length == 0) {
                        if (row.IsNull(valueColumn)) {
                            continue;
                        }
                        double amount = (double)row[amountColumn] * share;
                        double value = (double)row[valueColumn];
                        if (!(amount >= 1.0)) {
                            continue;
                        }
                        total += amount;
                        continue;
                    }
                    if (row.IsNull(valueColumn)) {
                        continue;
                    }
                    double sharedAmount = (double)row[amountColumn] * share;
                    double sharedValue = (double)row[valueColumn] * share;
                    if (!(sharedAmount >= 1.0)) {
                        continue;
                    }
                    total += sharedValue;
                }
            }
            catch (Exception)
            {
                return total;
            }
            return total;
        }

        /// <summary>
        /// Reports whether at most one row qualifies and sets found once any row does. A row
        /// qualifies when both columns are filled, its value after NVY with the share is not within
        /// 0.001 of zero, and its amount after NVY is at least 1; the share follows the same table
        /// rules as in KAY. A second qualifying row returns false at once, while a null table, zero
        /// or one qualifying row, or an exception returns true.
        /// </summary>
        protected bool SAY(
            DataTable table, string amountColumn, string valueColumn, out bool found) {
            double share = 1.0;
            bool first = true;
            found = false;
            if (table == null) {
                return true;
            }
            try {
                foreach (DataRow row in table.Rows) {
                    share = 1.0;
                    if (!table.TableName.Equals("UserAddDep")) {
                        if (!table.TableName.Equals("UserT3")) {
                            if (!row.IsNull("NumF")) {
                                share = (double)row["NumF"] / 100.0;
                            }
                            if (share < 0.0) {
                                share = 0.0;
                            }
                            else if (this.MAY(share, 0.0) || share > 1.0) {
                                share = 1.0;
                            }
                        }
                    }
                    if (row.IsNull(amountColumn)) {
                        continue;
                    }
                    if (row.IsNull(valueColumn)) {
                        continue;
                    }
                    double value = this.NVY((double)row[valueColumn], share);
                    double amount = this.NVY((double)row[amountColumn], share);
                    if (this.EAY(value, 0.0) || !(amount >= 1.0)) {
                        continue;
                    }
                    found = true;
                    if (!first) {
                        return false;
                    }
                    first = false;
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        protected double QAY(string column) {
            return this.Z.XW(column);
        }

        /// <summary>
        /// Reads one row of the T5 table the same way PAY reads a UserT3 row: index -1 means row 0,
        /// and the cell goes through NVY with the clamped NumF share.
        /// </summary>
        protected double QAY(string column, int index) {
            double total = 0.0;
            double share = 1.0;
            int rowIndex = index == -1 ? 0 : index;
            DataTable table = this.Z.PA.T5;
            if (table == null || table.Rows.Count <= rowIndex) {
                return 0.0;
            }
            try {
                DataRow row = table.Rows[rowIndex];
                share = 1.0;
                if (!row.IsNull("NumF")) {
                    share = (double)row["NumF"] / 100.0;
                }
                if (share < 0.0) {
                    share = 0.0;
                }
                else if (this.MAY(share, 0.0) || share > 1.0) {
                    share = 1.0;
                }
                if (!row.IsNull(column)) {
                    total += this.NVY((double)row[column], share);
                }
            }
            catch (Exception)
            {
            }
            return total;
        }

        /// <summary>
        /// Reads the first row's cell by ordinal and expects a double; a missing row, a null cell
        /// or any other type gives 0.
        /// </summary>
        protected double BAY(DataTable table, DataColumn column) {
            if (table == null) {
                return 0.0;
            }
            try {
                return (double)table.Rows[0][column.Ordinal];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Same as the ordinal overload but reads by column name, so a column that is not in the
        /// table also gives 0.
        /// </summary>
        protected double BAY(DataTable table, string column) {
            if (table == null) {
                return 0.0;
            }
            try {
                return (double)table.Rows[0][column];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Reads row N of the named table rather than row 0, and a null cell gives 0. When the cell
        /// is not a double, the value is converted instead, so a decimal or int cell still gives
        /// its number. If that conversion also fails, or the table or row is missing, the result is
        /// 0.
        /// </summary>
        protected double BAY(string tableName, string column) {
            try {
                DataTable table = this.Z.BA(tableName);
                if (table == null) {
                    return 0.0;
                }
                if (table.Rows[this.N].IsNull(column)) {
                    return 0.0;
                }
                return (double)table.Rows[this.N][column];
            }
            catch (Exception)
            {
                try {
                    return Convert.ToDouble(this.Z.BA(tableName).Rows[N][column]);
                }
                catch (Exception)
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// NFY and IAY read text cells through this overload, so they always see row 0.
        /// </summary>
        protected string UAY(string tableName, string column) {
            return this.UAY(tableName, column, 0);
        }

        /// <summary>
        /// A failure while looking up the table gives an empty string.
        /// </summary>
        protected string UAY(string tableName, string column, int index) {
            try {
                DataTable table = this.Z.BA(tableName);
                return UAY(table, column, index);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Index -1 means row 0. An index at or past the row count, a null table or a missing
        /// column gives an empty string, and a null cell gives the empty text of DBNull.
        /// </summary>
        protected string UAY(DataTable table, string column, int index) {
            try {
                int start;
                if (index != -1) {
                    start = index;
                }
                else {
                    start = 0;
                }
                int rowIndex = start;
                if (table.Rows.Count <= rowIndex) {
                    return "";
                }
                return table.Rows[rowIndex][column].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// A column the row does not have gives an empty string instead of an exception.
        /// </summary>
        protected string UAY(DataRow row, string column) {
            try {
                return row[column].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        protected double BAY(string tableName, string column, int index) {
            return this.BAY(
                this.Z.BA(tableName), column, index);
        }

        /// <summary>
        /// Index -1 means row 0. A null table or an index at or past the row count gives 0, and so
        /// does a cell that is null or not a double, because the cast fails into the catch.
        /// </summary>
        protected double BAY(DataTable table, string column, int index) {
            try {
                int start;
                if (index != -1) {
                    start = index;
                }
                else {
                    start = 0;
                }
                int rowIndex = start;
                if (table == null || table.Rows.Count <= rowIndex) {
                    return 0.0;
                }
                return (double)table.Rows[rowIndex][column];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// The XAY overloads without an index read row 0.
        /// </summary>
        protected int XAY(string tableName, string column) {
            return this.XAY(tableName, column, 0);
        }

        protected int XAY(DataTable table, string column) {
            return this.XAY(table, column, 0);
        }

        protected int XAY(string tableName, string column, int index) {
            return this.XAY(
                this.Z.BA(tableName), column, index);
        }

        /// <summary>
        /// Parses the cell's text as an integer, so a null cell, text such as "3.5" or a value
        /// outside the int range gives 0. An index past the last row also gives 0, and a missing
        /// table fails into the catch and gives 0; index -1 means row 0.
        /// </summary>
        protected int XAY(DataTable table, string column, int index) {
            try {
                int value = 0;
                int start;
                if (index != -1) {
                    start = index;
                }
                else {
                    start = 0;
                }
                int rowIndex = start;
                if (table.Rows.Count <= rowIndex) {
                    return 0;
                }
                DataRow row = table.Rows[rowIndex];
                if (row.IsNull(column) || !int.TryParse(row[column].ToString(), out value)) {
                    return 0;
                }
                return value;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// True when the value is at least 0.001 away from zero, so 0.0005 gives false and -0.002
        /// gives true; NaN also gives true, because both comparisons fail.
        /// </summary>
        protected bool RAY(double value) {
            if (!(value > -0.001) || !(value < 0.001)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests the whole part after truncation toward zero, so 0.9 and -0.9 give false while 1.2
        /// gives true.
        /// </summary>
        protected bool ZAY(double value) {
            return (int)value != 0;
        }

        /// <summary>
        /// The inverse band of RAY: true only strictly inside 0.001 of zero, and false for NaN.
        /// </summary>
        protected bool NAY(double value) {
            if (value > -0.001) {
                return value < 0.001;
            }
            return false;
        }

        /// <summary>
        /// True when truncation toward zero gives 0, so every value above -1 and below 1 counts as
        /// zero.
        /// </summary>
        protected bool GAY(double value) {
            return (int)value == 0;
        }

        /// <summary>
        /// Unboxes the object as a double; anything else, such as a boxed int or DBNull, fails into
        /// the catch and is compared as 0.
        /// </summary>
        protected bool EAY(object value, double target) {
            double number = 0.0;
            try {
                number = (double)value;
            }
            catch (Exception)
            {
            }
            return this.EAY(number, target);
        }

        /// <summary>
        /// True when the value lies strictly inside 0.001 of the target; DAY, JAY and MAY below
        /// work the same way with bands of 0.1, 1.0 and 0.00001.
        /// </summary>
        protected bool EAY(double value, double target) {
            if (value > target - 0.001) {
                return value < target + 0.001;
            }
            return false;
        }

        protected bool DAY(double value, double target) {
            if (value > target - 0.1) {
                return value < target + 0.1;
            }
            return false;
        }

        protected bool JAY(double value, double target) {
            if (value > target - 1.0) {
                return value < target + 1.0;
            }
            return false;
        }

        protected bool MAY(double value, double target) {
            if (value > target - 0.00001) {
                return value < target + 0.00001;
            }
            return false;
        }

        /// <summary>
        /// Strictly less than the target by 0.001 or more: against 5, 4.9995 gives false and 4.99
        /// gives true.
        /// </summary>
        protected bool TAY(double value, double target) {
            if (!this.EAY(value, target)) {
                return value < target;
            }
            return false;
        }

        /// <summary>
        /// Strictly greater than the target by 0.001 or more, so 5.0005 against 5 gives false.
        /// </summary>
        protected bool HAY(double value, double target) {
            if (!this.EAY(value, target)) {
                return value > target;
            }
            return false;
        }

        /// <summary>
        /// Greater than the target or within 0.001 of it, so 4.9995 against 5 gives true.
        /// </summary>
        protected bool OAY(double value, double target) {
            if (!this.EAY(value, target)) {
                return value > target;
            }
            return true;
        }

        /// <summary>
        /// Same as OAY but with the 0.1 band of DAY, so 4.95 against 5 gives true.
        /// </summary>
        protected bool IVY(double value, double target) {
            if (!this.DAY(value, target)) {
                return value > target;
            }
            return true;
        }

        /// <summary>
        /// Removes arrows, double dashes and the ", " and "; " separators from the cell text, and
        /// returns the result only when it converts to an Int32. "1, 234" gives "1234", while
        /// "12.5", empty text, a null cell or a missing column gives an empty string.
        /// </summary>
        protected string YVY(DataRow row, string column) {
            try {
                string text = row[column].ToString()
                    .Replace("→", "").Replace("--", "").Replace(", ", "").Replace("; ", "");
                int number = Convert.ToInt32(text);
                return text;
            }
            catch (Exception)
            {
            }
            return "";
        }
        /// <summary>
        /// Checks that the code alternates letters and digits over six characters.
        /// </summary>
        public static bool CVY(string code) {
            // Accepts exactly six characters in letter, number, letter, number, letter, number
            // order, so "A1B2C3" passes while "A1B2CC" and "A1B2C" fail; char.IsNumber also
            // accepts numeric characters other than 0 to 9.
            if (code.Length != 6) {
                return false;
            }
            char[] chars = code.ToCharArray();
            if (!char.IsLetter(chars[0])) {
                return false;
            }
            if (!char.IsNumber(chars[1])) {
                return false;
            }
            if (!char.IsLetter(chars[2])) {
                return false;
            }
            if (!char.IsNumber(chars[3])) {
                return false;
            }
            if (!char.IsLetter(chars[4])) {
                return false;
            }
            if (!char.IsNumber(chars[5])) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes Z.WF as the first argument to the two-argument FVY.
        /// </summary>
        protected bool FVY(string value) {
            return this.FVY(this.Z.WF, value);
        }
    }
}
