/*
 * Lets the user pick which columns to export, an output format, a target file and, outside
 * state-studio mode, a source folder and password, then writes one row per WFR record. On OK, the
 * export routine clears any existing target file and loads the records. They come either from the
 * current session file or from each matching file in the chosen folder. It then appends a header,
 * the rows and, for the table format, a footer. The text format first measures every record so
 * that the header and rows share column widths through padColumn. The table format instead wraps
 * each value in cell markers taken from resource strings. Each column appears only when its
 * checkbox-backed property is true, and the header builders and row loops must test these in the
 * same order so the columns line up.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using ZenleRex.TaxEngine;

namespace A
{
    public class SO : Form
    {
        /// <summary>
        /// Character widths of the text-export columns; computeColumnWidths sets them and both
        /// buildTextHeader and the text row loop read them, so they must be computed before either
        /// runs.
        /// </summary>
        private int nNameLen = 0;
        private int nFirstNameLen;
        private int nLastNameLen;
        private int nSpouseNameLen;
        private int nAddressLen;
        private int nCityLen;
        private int nResultLen;
        private int nPhoneLen;
        private int nAmountLen;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbxOptions;
        private System.Windows.Forms.CheckBox cbRecipient;
        private System.Windows.Forms.CheckBox cbMissingSSN;
        private System.Windows.Forms.CheckBox cbAccountInfo;
        private System.Windows.Forms.CheckBox cbDependents;
        private System.Windows.Forms.CheckBox cbIRSeSummary;
        private System.Windows.Forms.CheckBox cbFilingStatus;
        private System.Windows.Forms.CheckBox cbPin;
        private System.Windows.Forms.CheckBox cbEFilingItems;
        private System.Windows.Forms.CheckBox cbDirectDebit;
        private System.Windows.Forms.CheckBox cbEIC;
        private System.Windows.Forms.CheckBox cbIrsTransSummary;
        private ZenleRex.OkCancel okCancel1;
        private System.Windows.Forms.GroupBox gbxExportType;
        private System.Windows.Forms.RadioButton rbXLSXOption;
        private System.Windows.Forms.RadioButton rbTextOption;
        private System.Windows.Forms.GroupBox gbxWhere;
        private System.Windows.Forms.Button btnTo;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox gbxIn;
        private System.Windows.Forms.Button btnFrom;
        private System.Windows.Forms.TextBox tbDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblDropBoxPasswordMask;

        /// <summary>
        /// Read once when the form is built; it picks between the two label variants used
        /// throughout the form and between the two PO box prefixes.
        /// </summary>
        private bool bTaxIsStudio = (NonCustomizablePart.pgmType == NonCustomizablePart.EQuickTaxType.Studio);

        public SO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Written before the header row and after the last row of the table export; static, so
        /// every instance of the form shares them.
        /// </summary>
        public static string sHeader = OZ.R(436055);

        public static string sFooter = OZ.R(18982);

        /// <summary>
        /// The file-type filter follows the selected format, and the dialog opens on the current
        /// target path; a cancelled dialog or an empty name leaves tbTo unchanged.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            if (rbXLSXOption.Checked)
                saveFileDialog1.Filter = "Excel Workbook(.xlsx)|*.xlsx";
            else
                saveFileDialog1.Filter = "ZenleRex Text file(.txt)|*.txt";
            saveFileDialog1.FileName = tbTo.Text;
            if (DialogResult.OK == saveFileDialog1.ShowDialog(this))
            {
                string s = saveFileDialog1.FileName;
                if (s != null)
                    if (s.Length > 0)
                        tbTo.Text = s;
            }
        }

        /// <summary>
        /// The source-folder group is hidden in state-studio mode because loadReturns then reads
        /// the current session file instead of a folder.
        /// </summary>
        private void SO_Load(object sender, EventArgs e)
        {
            gbxIn.Visible = !ApplicationStorage.bStateStudio;

            string tfsd = ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir;
            if (!String.IsNullOrEmpty(tfsd))
                if (Directory.Exists(tfsd))
                {
                    tbDir.Text = tfsd;
                    // The default name is the save directory joined directly to "ATax_", the date
                    // as yyyyMMdd and "_1040.txt"; no separator is inserted, so the directory
                    // string must already end with one.
                    string sFileNameTmp = "ATax_" + DateTime.Now.ToString("yyyyMMdd");
                    tbTo.Text = tfsd + sFileNameTmp + "_1040.txt";
                }

            // Everything below runs only for the studio program type and replaces the designer's
            // texts with studio labels.
            if (!bTaxIsStudio)
                return;

            gbxOptions.Text = "Please select the contents desired (Omitting currency and numeric separator commas)";
            cbRecipient.Text = "Recipient (or 'Primary')";
            cbMissingSSN.Text = "Missing SSNs (to support IRS Combined Notice 971-C for extension)";
            cbAccountInfo.Text = "Direct Deposit: Account Number  (this will store your bank account number externally where it will not be useable by TaxCaster though the Refund Direct Deposit type may still be used by TaxCaster).";
            cbIRSeSummary.Text = "Results";
            cbPin.Text = "E-File Pin";
            cbEFilingItems.Text = "E-File Items";
            cbDirectDebit.Text = "Direct Debit";
            cbIrsTransSummary.Text = "IRS Transmission Summary";

            gbxExportType.Text = "Export Type (TaxCaster uses text files with anticipation of support for XLSX format or conversion exports in the future)";
            rbXLSXOption.Text = OZ.R(433025);
            rbTextOption.Text = "Text(txt)";

            gbxWhere.Text = "Export As (where)";

            gbxIn.Text = "Export As (from)";
            btnFrom.Text = btnTo.Text = "Change";

            lblDropBoxPasswordMask.Text = OZ.R(433311);
            this.Text = OZ.R(433372);
        }

        /// <summary>
        /// Fires on both check and uncheck, so choosing XLSX also lands here; only the exact
        /// "_1040.txt" or "_1040.xlsx" suffix is swapped, and a path without it is left as is.
        /// </summary>
        private void rbTextOption_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbTextOption.Checked)
                tbTo.Text = tbTo.Text.Replace("_1040.xlsx", "_1040.txt");
            else
                tbTo.Text = tbTo.Text.Replace("_1040.txt", "_1040.xlsx");
        }

        /// <summary>
        /// Each property gates one column in both export formats. By the code,
        /// bShowCBX_Egov_CredInfo gates the return number, bShowEIC the first name, bShowDDebit the
        /// last name and bShowEFItems the SIN. bShowPin gates the spouse, and bShowFilingStatus
        /// gates address, city, province and postal code. bShowDependents gates the home phone,
        /// bShowDDAcctNumber the refund, bShowMissingSSN the work phone and bShowRecipient the
        /// balance.
        /// </summary>
        public bool bShowCBX_Egov_CredInfo { get { return cbIrsTransSummary.Checked; } }
        public bool bShowEIC { get { return cbEIC.Checked; } }
        public bool bShowDDebit { get { return cbDirectDebit.Checked; } }
        public bool bShowEFItems { get { return cbEFilingItems.Checked; } }
        public bool bShowPin { get { return cbPin.Checked; } }
        public bool bShowFilingStatus { get { return cbFilingStatus.Checked; } }
        public bool bShowIRSeSummary { get { return cbIRSeSummary.Checked; } }
        public bool bShowDependents { get { return cbDependents.Checked; } }
        public bool bShowDDAcctNumber { get { return cbAccountInfo.Checked; } }
        public bool bShowMissingSSN { get { return cbMissingSSN.Checked; } }
        public bool bShowRecipient { get { return cbRecipient.Checked; } }

        /// <summary>
        /// Any state other than the text radio being checked is treated as the table export.
        /// </summary>
        private void okCancel1_OK_Click(object sender, EventArgs e)
        {
            if (rbTextOption.Checked)
                export_statements_to_txt();
            else
                export_statements_to_excel();
        }

        /// <summary>
        /// Each width starts at a minimum, grows to the longest value in any record and then gets a
        /// two-character gutter. For example, a longest first name of 14 gives 16, and names all
        /// under 10 give 12. The phone width covers both home and work phones, and the amount width
        /// covers both refund and balance.
        /// </summary>
        private void computeColumnWidths(List<WFR> wfrList)
        {
            nResultLen = 5;
            nPhoneLen = 15;
            nAmountLen = 12;
            nFirstNameLen = 10;
            nLastNameLen = 10;

            foreach (WFR wfr in wfrList)
            {
                // The name width is measured only when the name column will be written, matching
                // the same test in the header and row code.
                if (!ApplicationStorage.bStateStudio)
                    nNameLen = Math.Max(nNameLen, wfr.dnm.Length);
                nFirstNameLen = Math.Max(nFirstNameLen, wfr.firstName.Length);
                nLastNameLen = Math.Max(nLastNameLen, wfr.lastName.Length);
                nSpouseNameLen = Math.Max(nSpouseNameLen, wfr.spouseName.Length);
                nCityLen = Math.Max(nCityLen, wfr.city.Length);
                nResultLen = Math.Max(nResultLen, wfr.result.Length);
                nPhoneLen = Math.Max(nPhoneLen, wfr.homePhone.Length);
                nPhoneLen = Math.Max(nPhoneLen, wfr.workPhone.Length);
                nAmountLen = Math.Max(nAmountLen, wfr.refund.Length);
                nAmountLen = Math.Max(nAmountLen, wfr.balance.Length);
                // The address is measured through formatAddress, so the width fits the exact
                // string that is later written.
                nAddressLen = Math.Max(nAddressLen, formatAddress(wfr).Length);
            }

            nNameLen += 2;
            nFirstNameLen += 2;
            nLastNameLen += 2;
            // Any spouse name adds four characters, otherwise two; this is then added to a base of
            // 18 (studio) or 12 for the spouse column.
            nSpouseNameLen += (nSpouseNameLen != 0) ? 4 : 2;
            nAddressLen += 2;
            nCityLen += 2;
            nResultLen += 2;
            nPhoneLen += 2;
            nAmountLen += 2;
        }

        /// <summary>
        /// Builds one address string. A PO box is placed first and, when its upper-cased text
        /// contains none of three resource markers, gets a prefix chosen by program type. Rural
        /// route, unit, street number and street name follow, each present part with its own
        /// resource separator. An address with every part empty returns an empty string.
        /// </summary>
        private string formatAddress(WFR wfr)
        {
            string box = "";
            string street = "";
            if (wfr.poBox.Length > 0)
            {
                box = wfr.poBox.Trim();
                string upper = box.ToUpper();
                if (!upper.Contains(OZ.R(342613)) && !upper.Contains(OZ.R(178490)) && !upper.Contains(OZ.R(342620)))
                {
                    if (NonCustomizablePart.pgmType == NonCustomizablePart.EQuickTaxType.Studio)
                        box = OZ.R(342625) + box;
                    else
                        box = OZ.R(342632) + box;
                }
            }

            if (wfr.ruralRoute.Length > 0)
                street += wfr.ruralRoute + OZ.R(5954);
            if (wfr.unitNumber.Length > 0)
                street += wfr.unitNumber + OZ.R(17202);
            if (wfr.streetNumber.Length > 0)
                street += wfr.streetNumber + OZ.R(5954);
            if (wfr.streetName.Length > 0)
                street += wfr.streetName;

            // Trim drops leading or trailing whitespace left when the trailing parts are empty.
            if (box.Length > 0)
                return (box + OZ.R(5954) + street).Trim();
            return street.Trim();
        }

        /// <summary>
        /// Separators are inserted at index 6 first and then at 3, so the earlier insert does not
        /// shift the later position. "123456789" becomes "123", separator, "456", separator, "789".
        /// A value of six characters or fewer returns a fixed resource string instead of the value.
        /// </summary>
        private static string formatSin(string sin)
        {
            if (sin.Length > 6)
                return sin.Insert(6, OZ.R(17202)).Insert(3, OZ.R(17202));
            return OZ.R(5954);
        }

        /// <summary>
        /// The spouse name is appended between two resource strings only when the SIN was long
        /// enough to be formatted and a name exists; otherwise only formatSin's result is returned.
        /// </summary>
        private static string formatSpouse(WFR wfr)
        {
            string spouse = formatSin(wfr.spouseSin);
            if (wfr.spouseSin.Length > 6 && wfr.spouseName.Length > 0)
                spouse += OZ.R(129146) + wfr.spouseName + OZ.R(26864);
            return spouse;
        }

        /// <summary>
        /// A value longer than three characters gets a separator after its third character, so
        /// "ABC123" becomes "ABC", separator, "123"; shorter values pass through unchanged.
        /// </summary>
        private static string formatPostalCode(string postalCode)
        {
            if (postalCode.Length > 3)
                return postalCode.Insert(3, OZ.R(5954));
            return postalCode;
        }

        /// <summary>
        /// The order of columns and their widths, including the fixed 11, 14, 6 and 12 and the
        /// spouse base of 18 or 12, must match the row loop in export_statements_to_txt.
        /// </summary>
        private string buildTextHeader()
        {
            string header = "";
            if (!ApplicationStorage.bStateStudio)
                header += padColumn(bTaxIsStudio ? OZ.R(433466) : OZ.R(433495), nNameLen);
            if (bShowCBX_Egov_CredInfo)
                header += padColumn(bTaxIsStudio ? "IRS Transmission Summary" : "Cred", 11);
            if (bShowEIC)
                header += padColumn(bTaxIsStudio ? OZ.R(237994) : OZ.R(379878), nFirstNameLen);
            if (bShowDDebit)
                header += padColumn(bTaxIsStudio ? OZ.R(158858) : OZ.R(379899), nLastNameLen);
            if (bShowEFItems)
                header += padColumn(bTaxIsStudio ? OZ.R(433535) : OZ.R(433514), 14);
            if (bShowPin)
                header += padColumn(bTaxIsStudio ? OZ.R(433575) : OZ.R(433554), (bTaxIsStudio ? 18 : 12) + nSpouseNameLen);
            if (bShowIRSeSummary)
                header += padColumn("Results", nResultLen);
            if (bShowFilingStatus)
            {
                header += padColumn(bTaxIsStudio ? OZ.R(237863) : OZ.R(433610), nAddressLen);
                header += padColumn(bTaxIsStudio ? OZ.R(237889) : OZ.R(26833), nCityLen);
                header += padColumn(OZ.R(433623), 6);
                header += padColumn(bTaxIsStudio ? OZ.R(433655) : OZ.R(433632), 12);
            }
            if (bShowDependents)
                header += padColumn(bTaxIsStudio ? OZ.R(433705) : OZ.R(433678), nPhoneLen);
            if (bShowDDAcctNumber)
                header += padColumn(bTaxIsStudio ? OZ.R(433751) : OZ.R(433732), nAmountLen);
            if (bShowMissingSSN)
                header += padColumn(bTaxIsStudio ? OZ.R(433811) : OZ.R(433778), nPhoneLen);
            if (bShowRecipient)
                header += padColumn(bTaxIsStudio ? OZ.R(433869) : OZ.R(433844), nAmountLen);
            return header;
        }

        /// <summary>
        /// Returns true without asking when the target does not exist. Cancel in the prompt, or a
        /// failed delete reported to the user, returns false and stops the export. The delete
        /// matters because both exports open the writer in append mode, which would otherwise add
        /// to the old content.
        /// </summary>
        private bool confirmOverwrite()
        {
            if (!File.Exists(tbTo.Text))
                return true;

            string question = bTaxIsStudio ? OZ.R(434013) : OZ.R(433902);
            if (MessageBox.Show(this, question, OZ.R(64083), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return false;

            try
            {
                File.Delete(tbTo.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, (bTaxIsStudio ? OZ.R(434169) : OZ.R(434110)) + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps header text between two resource strings; tableCell does the same for data cells
        /// with its own pair.
        /// </summary>
        private static string tableHeaderCell(string text)
        {
            return OZ.R(434515) + text + OZ.R(434524);
        }

        private static string tableCell(string text)
        {
            return OZ.R(434569) + text + OZ.R(434578);
        }

        /// <summary>
        /// The opening resource text, a formatted title chosen by program type and the same row
        /// opener that data rows begin with come first. The cells follow in the same order as
        /// export_statements_to_excel, and the row closer ends them.
        /// </summary>
        private string buildTableHeader()
        {
            string header = sHeader + OZ.R(134288);
            header += string.Format(OZ.R(434234), bTaxIsStudio ? OZ.R(434388) : OZ.R(434451));
            header += OZ.R(434506);
            if (!ApplicationStorage.bStateStudio)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433466) : OZ.R(433495));
            if (bShowCBX_Egov_CredInfo)
                header += tableHeaderCell(bTaxIsStudio ? "IRS Transmission Summary" : "Cred");
            if (bShowEIC)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(237994) : OZ.R(379878));
            if (bShowDDebit)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(158858) : OZ.R(379899));
            if (bShowEFItems)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433535) : OZ.R(433514));
            if (bShowPin)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433575) : OZ.R(433554));
            if (bShowIRSeSummary)
                header += tableHeaderCell("Results");
            if (bShowFilingStatus)
            {
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(237863) : OZ.R(433610));
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(237889) : OZ.R(26833));
                header += tableHeaderCell(OZ.R(433623));
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433655) : OZ.R(433632));
            }
            if (bShowDependents)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433705) : OZ.R(433678));
            if (bShowDDAcctNumber)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433751) : OZ.R(434535));
            if (bShowMissingSSN)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433811) : OZ.R(433778));
            if (bShowRecipient)
                header += tableHeaderCell(bTaxIsStudio ? OZ.R(433869) : OZ.R(433844));
            header += OZ.R(434558);
            return header;
        }

        /// <summary>
        /// In state-studio mode the records come from the open session file; otherwise every
        /// matching file in the chosen folder is read.
        /// </summary>
        private List<WFR> loadReturns()
        {
            if (ApplicationStorage.bStateStudio)
                return TaxSession.CurrentFile.ExportToWFR(null);
            return listFilesNames();
        }

        private void export_statements_to_excel()
        {
            if (!confirmOverwrite())
                return;

            // Append mode is safe here only because confirmOverwrite has already removed any
            // existing file.
            TextWriter writer = new StreamWriter(tbTo.Text, true);
            List<WFR> wfrList = loadReturns();
            writer.WriteLine(buildTableHeader());

            foreach (WFR wfr in wfrList)
            {
                string row = OZ.R(434506);
                if (!ApplicationStorage.bStateStudio)
                    row += tableCell(wfr.dnm);
                if (bShowCBX_Egov_CredInfo)
                    row += tableCell(Convert.ToString(wfr.returnNumber));
                if (bShowEIC)
                    row += tableCell(wfr.firstName);
                if (bShowDDebit)
                    row += tableCell(wfr.lastName);
                if (bShowEFItems)
                    row += tableCell(formatSin(wfr.sin));
                if (bShowPin)
                    row += tableCell(formatSpouse(wfr));
                if (bShowIRSeSummary)
                    row += tableCell(wfr.result);
                if (bShowFilingStatus)
                {
                    row += tableCell(formatAddress(wfr));
                    row += tableCell(wfr.city);
                    row += tableCell(wfr.province);
                    row += tableCell(formatPostalCode(wfr.postalCode));
                }
                if (bShowDependents)
                    row += tableCell(wfr.homePhone);
                if (bShowDDAcctNumber)
                    row += tableCell(wfr.refund);
                if (bShowMissingSSN)
                    row += tableCell(wfr.workPhone);
                if (bShowRecipient)
                    row += tableCell(wfr.balance);
                row += OZ.R(434558);
                writer.WriteLine(row);
            }

            // The footer closes what sHeader opened, so it is written after all rows, including
            // when there are no records.
            writer.WriteLine(sFooter);
            writer.Close();
            // Help.ShowHelp is given the written file's path, which opens the result for the user.
            Help.ShowHelp(this, tbTo.Text);
        }

        private void export_statements_to_txt()
        {
            if (!confirmOverwrite())
                return;

            TextWriter writer = new StreamWriter(tbTo.Text, true);
            List<WFR> wfrList = loadReturns();
            // Widths must be computed from the same list before the header is built, since the
            // header and every row read them.
            computeColumnWidths(wfrList);
            writer.WriteLine(buildTextHeader());
            // An empty line separates the header from the first record.
            writer.WriteLine("");

            foreach (WFR wfr in wfrList)
            {
                string line = "";
                if (!ApplicationStorage.bStateStudio)
                    line += padColumn(wfr.dnm, nNameLen);
                if (bShowCBX_Egov_CredInfo)
                    line += padColumn(Convert.ToString(wfr.returnNumber), 11);
                if (bShowEIC)
                    line += padColumn(wfr.firstName, nFirstNameLen);
                if (bShowDDebit)
                    line += padColumn(wfr.lastName, nLastNameLen);
                if (bShowEFItems)
                    line += padColumn(formatSin(wfr.sin), 14);
                if (bShowPin)
                    line += padColumn(formatSpouse(wfr), (bTaxIsStudio ? 18 : 12) + nSpouseNameLen);
                if (bShowIRSeSummary)
                    line += padColumn(wfr.result, nResultLen);
                if (bShowFilingStatus)
                {
                    line += padColumn(formatAddress(wfr), nAddressLen);
                    line += padColumn(wfr.city, nCityLen);
                    line += padColumn(wfr.province, 6);
                    line += padColumn(formatPostalCode(wfr.postalCode), 12);
                }
                if (bShowDependents)
                    line += padColumn(wfr.homePhone, nPhoneLen);
                if (bShowDDAcctNumber)
                    line += padColumn(wfr.refund, nAmountLen);
                if (bShowMissingSSN)
                    line += padColumn(wfr.workPhone, nPhoneLen);
                if (bShowRecipient)
                    line += padColumn(wfr.balance, nAmountLen);
                writer.WriteLine(line);
            }

            writer.Close();
            Help.ShowHelp(this, tbTo.Text);
        }

        /// <summary>
        /// Null becomes empty, and longer text is cut to the width so that columns stay aligned;
        /// the resource separator is then appended. "Smith" at width 8 gives "Smith   ", while
        /// "Johnson-Smith" gives "Johnson-".
        /// </summary>
        private static string padColumn(string value, int width)
        {
            string text = value ?? "";
            if (text.Length > width)
                text = text.Substring(0, width);
            else
                text = text.PadRight(width, ' ');
            return text + OZ.R(58955);
        }

        private List<WFR> listFilesNames()
        {
            List<WFR> wfrList = new List<WFR>();
            // The search pattern is assembled from three resource strings and matches files in the
            // top folder only.
            string fileextension = string.Concat(OZ.R(434589), OZ.R(26242).Substring(2), OZ.R(151765));

            try
            {
                List<string> statements = new List<string>(
                    Directory.GetFiles(tbDir.Text, fileextension, SearchOption.TopDirectoryOnly));

                foreach (string file in statements)
                {
                    try
                    {
                        NFR nfrObj = null;
                        string _ftsdPasswordMask = this.tbPassword.Text.Trim();
                        // With a password entered, opening with it is tried first; any failure
                        // there falls back to opening the file without a password.
                        if (_ftsdPasswordMask.Length > 0)
                            try
                            {
                                nfrObj = new NFR(file, _ftsdPasswordMask);
                                nfrObj.loadInputRecords();
                            }
                            catch (System.Exception)
                            {
                                nfrObj = null;
                            }
                        if (nfrObj == null)
                        {
                            nfrObj = new NFR(file);
                            nfrObj.loadInputRecords();
                        }

                        List<WFR> listForCurrentFile = nfrObj.ExportToWFR(null);
                        // Files that yield no records are skipped, and a file that throws anywhere
                        // is skipped too, so one unreadable file does not end the scan.
                        if (listForCurrentFile.Count == 0)
                            continue;
                        foreach (var wfr in listForCurrentFile)
                        {
                            wfrList.Add(wfr);
                            // Each record is labelled with the file name after the last backslash,
                            // so "C:\a\b.x" becomes "b.x"; it is the same object already in the
                            // list, so the label is kept.
                            wfr.dnm = file.Substring(file.LastIndexOf(@"\") + 1);
                        }
                    }
                    catch (System.Exception)
                    {
                        continue;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return wfrList;
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // The browser opens at the current folder, and the textbox is updated only on OK.
            folderBrowserDialog1.SelectedPath = tbDir.Text;
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog(this))
            {
                tbDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        //==============================================
        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The defaults set here are: the text format selected, with Account Number, Dependents,
        /// Results, E-File Items, Direct Debit and EIC checked. tbTo and tbDir are read-only, so
        /// paths change only through the dialogs and the load handler, and the password box masks
        /// its characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxOptions = new System.Windows.Forms.GroupBox();
            this.cbMissingSSN = new System.Windows.Forms.CheckBox();
            this.cbRecipient = new System.Windows.Forms.CheckBox();
            this.cbAccountInfo = new System.Windows.Forms.CheckBox();
            this.cbDependents = new System.Windows.Forms.CheckBox();
            this.cbIRSeSummary = new System.Windows.Forms.CheckBox();
            this.cbFilingStatus = new System.Windows.Forms.CheckBox();
            this.cbPin = new System.Windows.Forms.CheckBox();
            this.cbEFilingItems = new System.Windows.Forms.CheckBox();
            this.cbDirectDebit = new System.Windows.Forms.CheckBox();
            this.cbEIC = new System.Windows.Forms.CheckBox();
            this.cbIrsTransSummary = new System.Windows.Forms.CheckBox();
            this.gbxExportType = new System.Windows.Forms.GroupBox();
            this.rbXLSXOption = new System.Windows.Forms.RadioButton();
            this.rbTextOption = new System.Windows.Forms.RadioButton();
            this.gbxWhere = new System.Windows.Forms.GroupBox();
            this.btnTo = new System.Windows.Forms.Button();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.gbxIn = new System.Windows.Forms.GroupBox();
            this.btnFrom = new System.Windows.Forms.Button();
            this.tbDir = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.okCancel1 = new ZenleRex.OkCancel();
            this.lblDropBoxPasswordMask = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.gbxOptions.SuspendLayout();
            this.gbxExportType.SuspendLayout();
            this.gbxWhere.SuspendLayout();
            this.gbxIn.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxOptions
            // 
            this.gbxOptions.Controls.Add(this.cbMissingSSN);
            this.gbxOptions.Controls.Add(this.cbRecipient);
            this.gbxOptions.Controls.Add(this.cbAccountInfo);
            this.gbxOptions.Controls.Add(this.cbDependents);
            this.gbxOptions.Controls.Add(this.cbIRSeSummary);
            this.gbxOptions.Controls.Add(this.cbFilingStatus);
            this.gbxOptions.Controls.Add(this.cbPin);
            this.gbxOptions.Controls.Add(this.cbEFilingItems);
            this.gbxOptions.Controls.Add(this.cbDirectDebit);
            this.gbxOptions.Controls.Add(this.cbEIC);
            this.gbxOptions.Controls.Add(this.cbIrsTransSummary);
            this.gbxOptions.Location = new System.Drawing.Point(12, 23);
            this.gbxOptions.Name = "gbxOptions";
            this.gbxOptions.Size = new System.Drawing.Size(297, 371);
            this.gbxOptions.TabIndex = 0;
            this.gbxOptions.TabStop = false;
            this.gbxOptions.Text = "Please select the contents desired (Omitting currency and numeric separator comma" +
    "s)";
            // 
            // cbMissingSSN
            // 
            this.cbMissingSSN.AutoSize = true;
            this.cbMissingSSN.Location = new System.Drawing.Point(6, 305);
            this.cbMissingSSN.Name = "cbMissingSSN";
            this.cbMissingSSN.Size = new System.Drawing.Size(275, 24);
            this.cbMissingSSN.TabIndex = 10;
            this.cbMissingSSN.Text = "Missing SSNs (extension addendum)";
            this.cbMissingSSN.UseVisualStyleBackColor = true;
            // 
            // cbRecipient
            // 
            this.cbRecipient.AutoSize = true;
            this.cbRecipient.Location = new System.Drawing.Point(7, 335);
            this.cbRecipient.Name = "cbRecipient";
            this.cbRecipient.Size = new System.Drawing.Size(163, 24);
            this.cbRecipient.TabIndex = 9;
            this.cbRecipient.Text = "Recipient (or Primary)";
            this.cbRecipient.UseVisualStyleBackColor = true;
            // 
            // cbAccountInfo
            // 
            this.cbAccountInfo.AutoSize = true;
            this.cbAccountInfo.Checked = true;
            this.cbAccountInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAccountInfo.Location = new System.Drawing.Point(7, 275);
            this.cbAccountInfo.Name = "cbAccountInfo";
            this.cbAccountInfo.Size = new System.Drawing.Size(141, 24);
            this.cbAccountInfo.TabIndex = 8;
            this.cbAccountInfo.Text = "Account Number";
            this.cbAccountInfo.UseVisualStyleBackColor = true;
            // 
            // cbDependents
            // 
            this.cbDependents.AutoSize = true;
            this.cbDependents.Checked = true;
            this.cbDependents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDependents.Location = new System.Drawing.Point(7, 245);
            this.cbDependents.Name = "cbDependents";
            this.cbDependents.Size = new System.Drawing.Size(253, 24);
            this.cbDependents.TabIndex = 7;
            this.cbDependents.Text = "Dependents (in 2019: ID, Mode, and Other)";
            this.cbDependents.UseVisualStyleBackColor = true;
            // 
            // cbIRSeSummary
            // 
            this.cbIRSeSummary.AutoSize = true;
            this.cbIRSeSummary.Checked = true;
            this.cbIRSeSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIRSeSummary.Location = new System.Drawing.Point(6, 185);
            this.cbIRSeSummary.Name = "cbIRSeSummary";
            this.cbIRSeSummary.Size = new System.Drawing.Size(74, 24);
            this.cbIRSeSummary.TabIndex = 6;
            this.cbIRSeSummary.Text = "Results";
            this.cbIRSeSummary.UseVisualStyleBackColor = true;
            // 
            // cbFilingStatus
            // 
            this.cbFilingStatus.AutoSize = true;
            this.cbFilingStatus.Location = new System.Drawing.Point(7, 215);
            this.cbFilingStatus.Name = "cbFilingStatus";
            this.cbFilingStatus.Size = new System.Drawing.Size(94, 24);
            this.cbFilingStatus.TabIndex = 5;
            this.cbFilingStatus.Text = "Filing Status";
            this.cbFilingStatus.UseVisualStyleBackColor = true;
            // 
            // cbPin
            // 
            this.cbPin.AutoSize = true;
            this.cbPin.Location = new System.Drawing.Point(6, 155);
            this.cbPin.Name = "cbPin";
            this.cbPin.Size = new System.Drawing.Size(179, 24);
            this.cbPin.TabIndex = 4;
            this.cbPin.Text = "E-File Pin (for signing)";
            this.cbPin.UseVisualStyleBackColor = true;
            // 
            // cbEFilingItems
            // 
            this.cbEFilingItems.AutoSize = true;
            this.cbEFilingItems.Checked = true;
            this.cbEFilingItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEFilingItems.Location = new System.Drawing.Point(7, 125);
            this.cbEFilingItems.Name = "cbEFilingItems";
            this.cbEFilingItems.Size = new System.Drawing.Size(185, 24);
            this.cbEFilingItems.TabIndex = 3;
            this.cbEFilingItems.Text = "E-File Items (corrections)";
            this.cbEFilingItems.UseVisualStyleBackColor = true;
            // 
            // cbDirectDebit
            // 
            this.cbDirectDebit.AutoSize = true;
            this.cbDirectDebit.Checked = true;
            this.cbDirectDebit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDirectDebit.Location = new System.Drawing.Point(6, 95);
            this.cbDirectDebit.Name = "cbDirectDebit";
            this.cbDirectDebit.Size = new System.Drawing.Size(110, 24);
            this.cbDirectDebit.TabIndex = 2;
            this.cbDirectDebit.Text = "Direct Debit";
            this.cbDirectDebit.UseVisualStyleBackColor = true;
            // 
            // cbEIC
            // 
            this.cbEIC.AutoSize = true;
            this.cbEIC.Checked = true;
            this.cbEIC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEIC.Location = new System.Drawing.Point(6, 65);
            this.cbEIC.Name = "cbEIC";
            this.cbEIC.Size = new System.Drawing.Size(110, 24);
            this.cbEIC.TabIndex = 1;
            this.cbEIC.Text = "EIC Result";
            this.cbEIC.UseVisualStyleBackColor = true;
            // 
            // cbIrsTransSummary
            // 
            this.cbIrsTransSummary.AutoSize = true;
            this.cbIrsTransSummary.Location = new System.Drawing.Point(7, 35);
            this.cbIrsTransSummary.Name = "cbIrsTransSummary";
            this.cbIrsTransSummary.Size = new System.Drawing.Size(62, 24);
            this.cbIrsTransSummary.TabIndex = 0;
            this.cbIrsTransSummary.Text = "Cred";
            this.cbIrsTransSummary.UseVisualStyleBackColor = true;
            // 
            // gbxExportType
            // 
            this.gbxExportType.Controls.Add(this.rbXLSXOption);
            this.gbxExportType.Controls.Add(this.rbTextOption);
            this.gbxExportType.Location = new System.Drawing.Point(339, 23);
            this.gbxExportType.Name = "gbxExportType";
            this.gbxExportType.Size = new System.Drawing.Size(507, 77);
            this.gbxExportType.TabIndex = 2;
            this.gbxExportType.TabStop = false;
            this.gbxExportType.Text = "Export Type (TaxCaster uses text by default)";
            // 
            // rbXLSXOption
            // 
            this.rbXLSXOption.AutoSize = true;
            this.rbXLSXOption.Location = new System.Drawing.Point(144, 35);
            this.rbXLSXOption.Name = "rbXLSXOption";
            this.rbXLSXOption.Size = new System.Drawing.Size(64, 24);
            this.rbXLSXOption.TabIndex = 1;
            this.rbXLSXOption.Text = "XLSX";
            this.rbXLSXOption.UseVisualStyleBackColor = true;
            // 
            // rbTextOption
            // 
            this.rbTextOption.AutoSize = true;
            this.rbTextOption.Checked = true;
            this.rbTextOption.Location = new System.Drawing.Point(21, 35);
            this.rbTextOption.Name = "rbTextOption";
            this.rbTextOption.Size = new System.Drawing.Size(77, 24);
            this.rbTextOption.TabIndex = 0;
            this.rbTextOption.TabStop = true;
            this.rbTextOption.Text = "Text(txt)";
            this.rbTextOption.UseVisualStyleBackColor = true;
            this.rbTextOption.CheckedChanged += new System.EventHandler(this.rbTextOption_CheckedChanged);
            // 
            // gbxWhere
            // 
            this.gbxWhere.Controls.Add(this.btnTo);
            this.gbxWhere.Controls.Add(this.tbTo);
            this.gbxWhere.Location = new System.Drawing.Point(339, 114);
            this.gbxWhere.Name = "gbxWhere";
            this.gbxWhere.Size = new System.Drawing.Size(507, 118);
            this.gbxWhere.TabIndex = 3;
            this.gbxWhere.TabStop = false;
            this.gbxWhere.Text = "Export Path";
            // 
            // btnTo
            // 
            this.btnTo.Location = new System.Drawing.Point(7, 35);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(227, 32);
            this.btnTo.TabIndex = 1;
            this.btnTo.Text = "Change btnTo.Text button";
            this.btnTo.UseVisualStyleBackColor = true;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // tbTo
            // 
            this.tbTo.Location = new System.Drawing.Point(7, 73);
            this.tbTo.Name = "tbTo";
            this.tbTo.ReadOnly = true;
            this.tbTo.Size = new System.Drawing.Size(494, 26);
            this.tbTo.TabIndex = 0;
            // 
            // gbxIn
            // 
            this.gbxIn.Controls.Add(this.tbPassword);
            this.gbxIn.Controls.Add(this.lblDropBoxPasswordMask);
            this.gbxIn.Controls.Add(this.btnFrom);
            this.gbxIn.Controls.Add(this.tbDir);
            this.gbxIn.Location = new System.Drawing.Point(339, 247);
            this.gbxIn.Name = "gbxIn";
            this.gbxIn.Size = new System.Drawing.Size(507, 147);
            this.gbxIn.TabIndex = 4;
            this.gbxIn.TabStop = false;
            this.gbxIn.Text = "Source & Password";
            // 
            // btnFrom
            // 
            this.btnFrom.Location = new System.Drawing.Point(7, 35);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(385, 32);
            this.btnFrom.TabIndex = 1;
            this.btnFrom.Text = "Change Bnt.FromText button";
            this.btnFrom.UseVisualStyleBackColor = true;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // tbDir
            // 
            this.tbDir.Location = new System.Drawing.Point(7, 73);
            this.tbDir.Name = "tbDir";
            this.tbDir.ReadOnly = true;
            this.tbDir.Size = new System.Drawing.Size(494, 26);
            this.tbDir.TabIndex = 0;
            // 
            // okCancel1
            // 
            this.okCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel1.Location = new System.Drawing.Point(0, 402);
            this.okCancel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.Size = new System.Drawing.Size(858, 70);
            this.okCancel1.TabIndex = 1;
            this.okCancel1.OK_Click += new System.EventHandler(this.okCancel1_OK_Click);
            // 
            // lblDropBoxPasswordMask
            // 
            this.lblDropBoxPasswordMask.AutoSize = true;
            this.lblDropBoxPasswordMask.Location = new System.Drawing.Point(6, 112);
            this.lblDropBoxPasswordMask.Name = "lblDropBoxPasswordMask";
            this.lblDropBoxPasswordMask.Size = new System.Drawing.Size(217, 20);
            this.lblDropBoxPasswordMask.TabIndex = 2;
            this.lblDropBoxPasswordMask.Text = "Dropbox Password Filter";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(272, 106);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(229, 26);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // SO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 472);
            this.Controls.Add(this.gbxIn);
            this.Controls.Add(this.gbxWhere);
            this.Controls.Add(this.gbxExportType);
            this.Controls.Add(this.okCancel1);
            this.Controls.Add(this.gbxOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SO";
            this.Text = "Generate Statements";
            this.Load += new System.EventHandler(this.SO_Load);
            this.gbxOptions.ResumeLayout(false);
            this.gbxOptions.PerformLayout();
            this.gbxExportType.ResumeLayout(false);
            this.gbxExportType.PerformLayout();
            this.gbxWhere.ResumeLayout(false);
            this.gbxWhere.PerformLayout();
            this.gbxIn.ResumeLayout(false);
            this.gbxIn.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
        //==============================================
    }
}
