/*
 * Shows a dialog that either prints a list of page layout files to a printer or exports them as
 * one PDF, after optional preparation and validation. A constructor maps the form number to a
 * FormListType, fills the static PageFiles (or PartFiles) array, adjusts the layout and proposes a
 * save path. PrintOnClick then prepares data by type and either calls PrintPdf or starts a
 * PrintDocument whose static PrintAPage handler walks PageFiles with the static Page counter.
 * Barcode text, a DataMatrix symbol and the QC checks are all built from the current taxpayer
 * record in JIR.QS. Because the shared state is static, a newer instance overwrites what an older
 * one set up.
 */
#region Imports

using DataMatrix.net;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ZenleRex;
using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine2019.TaxQCDataRep;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

#endregion

namespace A
{
    /// <summary>
    /// Dialog whose controls choose between printer output and PDF export; nearly all of its
    /// working state is static so the static print handler can reach it.
    /// </summary>
    public class FK : Form
    {
        #region Private members

        /// <summary>
        /// Relative file paths, each appended to ApplicationStorage.InstallDir when rendered;
        /// PrintAPage indexes it with Page, and PrintPdf renders one PDF page per entry.
        /// </summary>
        private static string[] PageFiles;
        /// <summary>
        /// Filled only by the PartSchedule branch of the constructor. PrintOnClick reads fixed
        /// indexes 0 to 8, so this array needs at least nine entries.
        /// </summary>
        private static string[] PartFiles;
        /// <summary>
        /// Set by a constructor and read by PrintOnClick, PrintAPage, PrintPdf and
        /// SetDataMatrixPage to choose per-form behaviour.
        /// </summary>
        private static FormListType CurrentForm;
        private IContainer components;
        private OkCancel okCancel;
        private GroupBox groupBox2;
        private TextBox FileToSaveLoc;
        private RadioButton ToPrintQC;
        private RadioButton ToExportPDF;
        private AHJ BrowseButton;
        private AHJ PrintButton;
        private SaveFileDialog saveFileDialog;
        private Panel pnlLoadSelect;
        /// <summary>
        /// Shows HTML text: Prepare100Form's notice or the error list from ValidateScheduleX.
        /// Prepare540Nr hides it for the compact layouts.
        /// </summary>
        private WebBrowser MessageBrowser;
        /// <summary>
        /// Holds the part checkboxes; shown only for PartSchedule, where PrintOnClick turns the
        /// checked boxes into PageFiles.
        /// </summary>
        private GroupBox groupBox3;
        private Label label9;
        /// <summary>
        /// cb_P3_1 to cb_P3_7 select PartFiles[0] to PartFiles[6], and this box selects
        /// PartFiles[7]; the selections keep that order in PageFiles.
        /// </summary>
        private CheckBox cb_P3_Sch3CO;
        private CheckBox cb_P3_7;
        private CheckBox cb_P3_6;
        private CheckBox cb_P3_5;
        private CheckBox cb_P3_4;
        private CheckBox cb_P3_3;
        private CheckBox cb_P3_2;
        private CheckBox cb_P3_1;
        /// <summary>
        /// Copied into DHJ.KA just before a PartSchedule print; ActuallyClose resets DHJ.KA to
        /// false when the form closes.
        /// </summary>
        private CheckBox dispNumbers;

        #endregion

        #region Contructors

        /// <summary>
        /// Builds only the controls; PageFiles and CurrentForm keep whatever values an earlier
        /// instance left.
        /// </summary>
        public FK()
        {
            InitializeComponent();
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Tests FormNumber against each resource string in turn, and the first match configures
        /// the dialog. With no match, pdfFilesaveName stays empty, no default path is proposed, and
        /// the static PageFiles and CurrentForm keep their earlier values.
        /// </summary>
        public FK(string FormNumber, string FormState, KI objFL = null)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            // One button is enough, because printing and exporting start from PrintButton.
            okCancel.SingleButton = true;

            // An empty name means no default PDF path is filled in below.
            string pdfFilesaveName = "";
            if (FormNumber == OZ.R(36805))
            {
                // Compact layout: the message browser is hidden and the dialog shrinks.
                Prepare540Nr();
                pdfFilesaveName = OZ.R(36895);
                groupBox2.Text = Text = OZ.R(36908);
                CurrentForm = FormListType.Primary;
                PageFiles = new [] { OZ.R(36933), OZ.R(37000) };
            }
            else if (FormNumber == OZ.R(36816))
            {
                Prepare540Nr();
                pdfFilesaveName = OZ.R(37067);
                groupBox2.Text = Text = OZ.R(37076);
                CurrentForm = FormListType.Listing;
                PageFiles = new [] { OZ.R(37097) };
            }
            else if (FormNumber == OZ.R(26428))
            {
                Prepare540Nr();
                pdfFilesaveName = OZ.R(37158);
                groupBox2.Text = Text = OZ.R(37171);
                CurrentForm = FormListType.Barcoded;
                PageFiles = new [] { OZ.R(37208) };
            }
            else if (FormNumber == OZ.R(27160))
            {
                // No Prepare540Nr here, so MessageBrowser stays visible and can show the error
                // list from ValidateScheduleX.
                pdfFilesaveName = OZ.R(27160);
                CurrentForm = FormListType.Validated;
                groupBox2.Text = Text = OZ.R(37283);
                PageFiles = new [] { OZ.R(37306), OZ.R(37371), OZ.R(37436) };
            }
            else if (FormNumber == OZ.R(36825))
            {
                pdfFilesaveName = OZ.R(37501);
                CurrentForm = FormListType.TwoPart;
                groupBox2.Text = Text = OZ.R(37516);
                PageFiles = new [] { OZ.R(37551), OZ.R(37622) };
            }
            else if (FormNumber == OZ.R(36840))
            {
                Prepare540Nr();
                pdfFilesaveName = OZ.R(36840);
                CurrentForm = FormListType.Supplement;
                groupBox2.Text = Text = OZ.R(37693);
                PageFiles = new [] { OZ.R(37714) };
            }
            else if (FormNumber == OZ.R(36849))
            {
                Prepare540Nr();
                pdfFilesaveName = OZ.R(37501);
                CurrentForm = FormListType.ThreePage;
                groupBox2.Text = Text = OZ.R(37516);
                // The third page file depends on the comparison of JIR.QS.HU with a resource
                // string; the first two are fixed.
                PageFiles = new [] { OZ.R(37775), OZ.R(37848), JIR.QS.HU.Equals(OZ.R(37921)) ? OZ.R(37926) : OZ.R(37999) };
            }
            else if (FormNumber == OZ.R(36864))
            {
                Prepare540Nr();
                pdfFilesaveName = OZ.R(37501);
                // The else branch dereferences objFL, so callers reaching it must pass a non-null
                // objFL. The default null would throw NullReferenceException.
                if (FormState.Equals(OZ.R(27098)))
                {
                    CurrentForm = FormListType.SingleSchedule;
                    groupBox2.Text = Text = OZ.R(37516);
                    PageFiles = new [] { JIR.QS.HU.Equals(OZ.R(37921)) ? OZ.R(38072) : OZ.R(38143) };
                }
                else
                {
                    CurrentForm = FormListType.PartSchedule;
                    groupBox3.Visible = true;
                    // The FI array from this lookup drives how many part files are created.
                    var PYRParts = objFL.FJ(OZ.R(38214)).FI;
                    groupBox2.Text = Text = OZ.R(37516);
                    // One extra slot for the trailing file that every part selection ends with.
                    // For example, eight parts give nine entries, with the trailing file at index
                    // 8.
                    PartFiles = new string[PYRParts.Length + 1];
                    var nParts = 0;
                    foreach (var s in PYRParts) 
                        PartFiles[nParts++] = OZ.R(38225) + s;
                    // The last slot always holds the trailing file, whose choice depends on the
                    // same JIR.QS.HU test as the other branches.
                    PartFiles[nParts] = JIR.QS.HU.Equals(OZ.R(37921)) ? OZ.R(38254) : OZ.R(38327);
                }
            }
            else if (FormNumber == OZ.R(36871))
            {
                pdfFilesaveName = OZ.R(36871);
                CurrentForm = FormListType.Other;
                groupBox2.Text = Text = OZ.R(38400);
                PageFiles = new [] { OZ.R(38423), OZ.R(38490), OZ.R(38557) };
            }
            else if (FormNumber == OZ.R(36882))
            {
                pdfFilesaveName = OZ.R(38624);
                CurrentForm = FormListType.NumberedFooter;
                groupBox2.Text = Text = OZ.R(38639);
                PageFiles = new [] { OZ.R(38678) };
                // Unlike the compact layouts, this fills MessageBrowser with HTML instead of
                // hiding it.
                Prepare100Form();
            }

            if (pdfFilesaveName.Length > 0)
            {
                // A prefix built from the taxpayer's name values, so the default file name differs
                // per return.
                var prefix = TaxFormEngine();

                // Default path: save directory plus the uppercased prefix, the form name and a
                // suffix resource string.
                FileToSaveLoc.Text = Path.Combine(ApplicationStorage.TaxFileSaveDir, prefix.ToUpper() + pdfFilesaveName + OZ.R(38739));
            }

            // For the French setting, titles and button captions are replaced after the
            // type-specific setup, so they override the captions set above.
            if (JIR.O == VFR.French)
                SetDataMatrixPage();
        }

        /// <summary>
        /// Prints or exports immediately from inside the constructor, before the form is shown. If
        /// value is true, the PDF goes to result; otherwise the print dialog opens.
        /// </summary>
        public FK(E efl, bool value, string result)
        {
            InitializeComponent();
            CurrentForm = FormListType.Listing;

            ToExportPDF.Checked = value;
            if (value)
                FileToSaveLoc.Text = result;
            // One page per entry of efl.FI, each given the same path prefix.
            PageFiles = new string[efl.FI.Length];
            for (var index = 0; index < efl.FI.Length; index++)
                PageFiles[index] = OZ.R(38748) + efl.FI[index];
            // Called directly with null arguments, since PrintOnClick does not use its sender or
            // event arguments.
            PrintOnClick(null, null);
        }

        #endregion

        /// <summary>
        /// Zero-based index of the next PageFiles entry PrintAPage will render. PrintOnClick resets
        /// it before each job.
        /// </summary>
        private static int Page;
        /// <summary>
        /// K and T are wrapped around every HTML body put into MessageBrowser: K before and T
        /// after.
        /// </summary>
        public static string K = OZ.R(17226);
        public static string T = OZ.R(18982);

        /// <summary>
        /// Takes at most eight characters of each of two record values and joins them, then maps
        /// two resource strings to a third. For example, values "Alexandrina" and "Li" give
        /// "Alexandr" + "Li" = "AlexandrLi" before the replacements.
        /// </summary>
        private string TaxFormEngine()
        {
            var fName = JIR.QS.MK(OZ.R(5918), OZ.R(5935)).ToString();
            var lName = JIR.QS.MK(OZ.R(5918), OZ.R(5957)).ToString();
            // Clamping to the real length keeps Substring in range for values shorter than eight
            // characters, including empty ones.
            var lenF = fName.Length > 8 ? 8 : fName.Length;
            var lenL = lName.Length > 8 ? 8 : lName.Length;
            var prefix = fName.Substring(0, lenF) + lName.Substring(0, lenL);
            return prefix.Replace(OZ.R(5954), OZ.R(17199)).Replace(OZ.R(17202), OZ.R(17199));
        }

        /// <summary>
        /// Builds the notice HTML from K, a tag chosen by language, fixed fragments and T, and
        /// shows it in MessageBrowser.
        /// </summary>
        private void Prepare100Form()
        {
            var reportPrinterTag = JIR.O == VFR.English ? OZ.R(25123) : OZ.R(24931);
            var sj = K + reportPrinterTag + OZ.R(25287) + OZ.R(25364) + OZ.R(25401) + OZ.R(25448) + OZ.R(25525) + OZ.R(25606) + OZ.R(25364) + OZ.R(25687) + OZ.R(25736) + OZ.R(25827) + T;
            MessageBrowser.DocumentText = sj;
        }

        /// <summary>
        /// Moves PrintButton up into the space the browser used, hides the browser and shrinks the
        /// group box to 628x123 and the form to 664x250.
        /// </summary>
        private void Prepare540Nr()
        {
            PrintButton.Location = new Point(190, 86);
            MessageBrowser.Visible = false;
            groupBox2.Size = new Size(628, 123);
            Size = new Size(664, 250);
        }

        /// <summary>
        /// Replaces captions for the French setting. Listing, Supplement and PartSchedule keep
        /// their titles, but every type gets the new button and radio captions.
        /// </summary>
        private void SetDataMatrixPage()
        {
            if (CurrentForm == FormListType.Validated)
                Text = groupBox2.Text = OZ.R(25912);
            else if (CurrentForm == FormListType.Primary)
                Text = groupBox2.Text = OZ.R(25941);
            else if (CurrentForm == FormListType.Barcoded)
                Text = groupBox2.Text = OZ.R(25972);
            else if (CurrentForm == FormListType.ThreePage || CurrentForm == FormListType.SingleSchedule || CurrentForm == FormListType.TwoPart)
                Text = groupBox2.Text = OZ.R(26015);
            else if (CurrentForm == FormListType.Other)
                Text = groupBox2.Text = OZ.R(26054);
            else if (CurrentForm == FormListType.NumberedFooter)
                Text = groupBox2.Text = OZ.R(26083);

            PrintButton.Text = OZ.R(16718);
            BrowseButton.Text = OZ.R(26116);
            ToPrintQC.Text = OZ.R(16617);
            ToExportPDF.Text = OZ.R(16662);
        }

        #region QC checks

        /// <summary>
        /// Sets the result and hides instead of closing, so the caller can still read DialogResult.
        /// FormClosed, and with it ActuallyClose, does not fire here.
        /// </summary>
        private void IncludeWhat(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void ExcludeWhat(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        /// <summary>
        /// Wired to ToExportPDF.CheckedChanged: the path box and browse button are usable only
        /// while export is selected.
        /// </summary>
        private void SelectOnClick(object sender, EventArgs e)
        {
            if (ToExportPDF.Checked)
            {
                FileToSaveLoc.Enabled = true;
                BrowseButton.Enabled = true;
            }
            else
            {
                FileToSaveLoc.Enabled = false;
                BrowseButton.Enabled = false;
            }
        }

        #endregion

        #region QC barcodes

        /// <summary>
        /// Weighted check digit. Digits are weighted 2, 3 … 7 from the rightmost, cycling back to
        /// 2, then summed, and the result is 11 minus the sum mod 11. For example, "12345" gives
        /// 5·2 + 4·3 + 3·4 + 2·5 + 1·6 = 50, 50 mod 11 = 6, and 11 − 6 = 5. A non-digit character
        /// makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private static int CheckNumber(string fedId)
        {
            var MULTIPLIER = fedId.Length;
            var intArray = new int[MULTIPLIER];
            var intArray2 = new int[MULTIPLIER];
            for (var i = 0; i < MULTIPLIER; i++)
                intArray[i] = Convert.ToInt32(fedId.Substring(i, 1));
            // The weight starts at 2 for the last digit and wraps after 7, so the eighth digit
            // from the right is weighted 2 again.
            var num11 = 2;
            for (var j = MULTIPLIER - 1; j >= 0; j--)
            {
                intArray2[j] = intArray[j] * num11;
                num11++;
                if (num11 > 7) num11 = 2;
            }
            var num8 = 0;
            for (var k = 0; k < MULTIPLIER; k++)
                num8 += intArray2[k];
            var num9 = num8 / 11;
            // Remainder of the weighted sum divided by 11, computed with integer division.
            var num12 = num8 - (num9 * 11);
            var num13 = 11 - num12;
            // Keeps the result a single digit: remainder 1 gives 10, which becomes 0, and
            // remainder 0 (including an empty input) gives 11, which becomes 1.
            if (num13 > 9) num13 -= 10;
            return num13;
        }

        /// <summary>
        /// Builds the left barcode line: the tax id with its check digit, a fixed field and the
        /// refund amount, then a separator and a check digit over the whole line.
        /// </summary>
        private static string GetBarcodeLeftText
        {
            get
            {
                var t = JIR.QS;
                var format = OZ.R(26141);
                var taxId = t.DI.ToString().TrimEnd();
                // An eight-character id gets a resource prefix so that every id has the same
                // width.
                if (taxId.Length == 8) taxId = OZ.R(9200) + taxId;
                // The check digit covers the id with another copy of that prefix in front, so it
                // differs from a digit computed over the id alone.
                var mod10Check = Convert.ToString(CheckNumber(OZ.R(9200) + taxId));
                var refund = t.UK(OZ.R(5909), OZ.R(26210));
                var refundString = string.Format(OZ.R(26225), refund);
                // The formatted refund has a resource string removed and is then zero-padded on
                // the left to 13 characters. PadLeft never shortens, so longer text stays whole.
                refundString = refundString.Replace(OZ.R(22357), "");
                refundString = refundString.PadLeft(13, '0');
                var first28 = string.Format(format, taxId + mod10Check, OZ.R(26242), refundString);
                // The closing check digit is computed over the line with separators removed and
                // its first two characters skipped; a line shorter than two characters would make
                // Substring throw.
                return first28 + OZ.R(5954) + Convert.ToString(CheckNumber(first28.Replace(OZ.R(5954), "").Substring(2)));
            }
        }


        /// <summary>
        /// Builds the right barcode line from the tax id wrapped in fixed resource strings, a check
        /// digit and a leading code taken from rightArray[6], then inserts separators.
        /// </summary>
        private static string GetBarcodeRightText
        {
            get
            {
                var rightArray = new[] { OZ.R(26251), OZ.R(26254), OZ.R(26257), OZ.R(26260), OZ.R(26263), OZ.R(26266), OZ.R(11870),
                        OZ.R(26269), OZ.R(26272), OZ.R(26275), OZ.R(26278), OZ.R(26281), OZ.R(26284), OZ.R(26287), OZ.R(26290), OZ.R(26293), OZ.R(26296), OZ.R(26299), OZ.R(6189), OZ.R(26302), OZ.R(12637), OZ.R(12640) };
                var taxId = JIR.QS.DI.ToString().TrimEnd();
                // Same eight-character widening as GetBarcodeLeftText.
                if (taxId.Length == 8) taxId = OZ.R(9200) + taxId;
                var check28 = OZ.R(26305) + taxId + OZ.R(26310);
                var mod10Check = Convert.ToString(CheckNumber(check28));
                check28 = rightArray[6] + check28 + mod10Check;
                // The insert positions count separators already inserted, so with a one-character
                // separator the text comes out in groups of five characters.
                check28 = check28.Insert(5, OZ.R(5954));
                check28 = check28.Insert(11, OZ.R(5954));
                check28 = check28.Insert(17, OZ.R(5954));
                return check28;
            }
        }

        #endregion

        #region DataMatrix

        /// <summary>
        /// Writes derived values into the taxpayer record through tp.GA before a Barcoded print.
        /// The writes persist in the record and are repeated on every print click.
        /// </summary>
        private static void GetFinalDataMatrixPage()
        {
            var tp = JIR.QS;
            string alloc, dist;
            // JL.XI decides the sources: when it is true, alloc comes from the record and dist
            // from JIR.OI; otherwise alloc is a language-dependent resource and dist comes from
            // the record.
            if (JL.XI)
            {
                alloc = tp.JK(OZ.R(5909), OZ.R(26325));
                dist = JIR.OI;
            }
            else
            {
                alloc = JIR.O == VFR.English ? OZ.R(26385) : OZ.R(26340);
                dist = tp.JK(OZ.R(5909), OZ.R(26325));
            }
            tp.GA(OZ.R(26428), OZ.R(26453), alloc);
            tp.GA(OZ.R(26428), OZ.R(26464), dist);
            tp.GA(OZ.R(26428), OZ.R(26475), OZ.R(26486));

            var checkingAc = tp.JK(OZ.R(5918), OZ.R(26513));
            // The first two characters of the account value decide which pair of fixed values is
            // stored in the two fields.
            if (checkingAc.StartsWith(OZ.R(26260)) || checkingAc.StartsWith(OZ.R(26263)))
            {
                tp.GA(OZ.R(26428), OZ.R(26534), OZ.R(26545));
                tp.GA(OZ.R(26428), OZ.R(26624), OZ.R(26635));
            }
            else
            {
                tp.GA(OZ.R(26428), OZ.R(26534), OZ.R(26686));
                tp.GA(OZ.R(26428), OZ.R(26624), OZ.R(26751));
            }
            tp.GA(OZ.R(26428), OZ.R(26798), tp.JK(OZ.R(5918), OZ.R(26809)));
            // Stores one combined value built from two record values with fixed resource text
            // around them.
            tp.GA(OZ.R(26428), OZ.R(26822), tp.JK(OZ.R(5918), OZ.R(26833)) + OZ.R(26842) + tp.JK(OZ.R(5918), OZ.R(26847)) + OZ.R(26864));
            // Stores the two name values in reverse order, joined by the separator resource.
            tp.GA(OZ.R(26428), OZ.R(26867), tp.JK(OZ.R(5918), OZ.R(5957)) + OZ.R(5954) + tp.JK(OZ.R(5918), OZ.R(5935)));
        }

        private static void DrawDataMatrixLine(XGraphics graph)
        {
            new XSolidBrush(XColors.Black);
        }

        /// <summary>
        /// Holds the unmanaged buffer behind the embedded font. It is set by AddFontResource and
        /// freed and reset to zero at the end of drawData.
        /// </summary>
        private static IntPtr fontMemory = IntPtr.Zero;

        /// <summary>
        /// Copies the font bytes to CoTaskMem memory and registers them both with GDI and with the
        /// PrivateFontCollection. The buffer must outlive the collection that reads from it, which
        /// is why it is kept in fontMemory.
        /// </summary>
        private static void AddFontResource(PrivateFontCollection pfc, string resourceName)
        {
            var fd = FontResourceData(Assembly.GetExecutingAssembly(), resourceName);
            var buf = Marshal.AllocCoTaskMem(fd.Length);
            Marshal.Copy(fd, 0, buf, fd.Length);
            uint cFonts = 0;
            // Registers the font for this process only; cFonts receives the number of fonts added.
            AddFontMemResourceEx(buf, (uint)fd.Length, IntPtr.Zero, ref cFonts);
            pfc.AddMemoryFont(buf, fd.Length);
            fontMemory = buf;
        }

        /// <summary>
        /// Reads an embedded resource named by the assembly name, a separator resource and name. A
        /// missing resource throws an Exception with a formatted message.
        /// </summary>
        private static byte[] FontResourceData(Assembly assembly, string name)
        {
            var a = assembly.GetName().Name;
            var stream = assembly.GetManifestResourceStream(a + OZ.R(22357) + name);
            if (stream == null) throw new Exception(string.Format(OZ.R(26886), name));
            var fontData = new byte[stream.Length];
            // Reads the whole resource in a single call into a buffer sized from stream.Length.
            stream.Read(fontData, 0, (int)stream.Length);
            stream.Close();
            return fontData;
        }

        /// <summary>
        /// GDI+ substitutes another family when the requested name is not installed, so a matching
        /// Font.Name means the font exists on the system.
        /// </summary>
        private static bool HasFontResource(string fontResource)
        {
            using (var font = new Font(fontResource, 8))
                return fontResource.Equals(font.Name, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Draws both barcode text lines on a printed Barcoded page. It uses the installed font if
        /// there is one; otherwise it loads the embedded font, or falls back to another family if
        /// the load does not yield exactly one family.
        /// </summary>
        private static void drawData(PrintPageEventArgs e)
        {
            PrivateFontCollection m_PrivateFonts = new PrivateFontCollection();
            FontFamily ff_Univers;
            if (!HasFontResource(OZ.R(26983)))
            {
                AddFontResource(m_PrivateFonts, OZ.R(26992));
                FontFamily[] ffs = m_PrivateFonts.Families;
                if (ffs.Length == 1)
                    ff_Univers = ffs[0];
                else
                    ff_Univers = new FontFamily(OZ.R(8946));
            }
            else
                ff_Univers = new FontFamily(OZ.R(26983));

            var br = new SolidBrush(Color.Black);
            // Size 10 point with gdiCharSet 204; the position coordinates are in the 850x1100
            // space PrintAPage has already scaled to.
            var f1 = new Font(ff_Univers, 10, FontStyle.Regular, GraphicsUnit.Point, 204);
            e.Graphics.DrawString(GetBarcodeLeftText, f1, br, 167, 820);
            f1.Dispose();
            ff_Univers.Dispose();

            f1 = new Font(new FontFamily(OZ.R(27017)), 10, FontStyle.Bold, GraphicsUnit.Point, 204);
            // The right line is drawn bold in a second family, lower and further right than the
            // left line.
            e.Graphics.DrawString(GetBarcodeRightText, f1, br, 613, 875);

            // The collection is released before the memory it reads the font from.
            m_PrivateFonts.Dispose();
            // Frees the buffer only when the embedded font was loaded in this call; with an
            // installed font, fontMemory stays zero.
            if (fontMemory != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(fontMemory);
                fontMemory = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Renders every PageFiles entry onto its own new PDF page and saves the document to
        /// fileName. PageFiles must hold at least one entry, because the final Dispose uses the
        /// last page's graphics.
        /// </summary>
        private void PrintPdf(string fileName)
        {
            var incomeType = JIR.O == VFR.English;
            var document = new PdfDocument();
            XGraphics graph = null;
            foreach (var s in PageFiles)
            {
                var pdfPage = document.AddPage();
                // The previous page's XGraphics is released before a graphics object is opened on
                // the next page.
                graph?.Dispose();

                graph = XGraphics.FromPdfPage(pdfPage);

                var fileLocation = ApplicationStorage.InstallDir + s;

                // The layout height is 0.9144 of the page height; for example, a 792-point page
                // gives (int)(792 × 0.9144) = 724.
                var ue = new NGJ(JIR.QS, -1, (int)pdfPage.Width, (int)((float)pdfPage.Height * .9144f), 0, fileLocation, true);
                ue.IS();
                // Draws the rendered layout with a vertical offset of 10.
                ue.FS(graph, 0, 10);

                if (CurrentForm == FormListType.Barcoded)
                    DrawDataMatrixLine(graph);
            }
            graph.Dispose();
            document.Save(fileName);
            MessageBox.Show(incomeType ? OZ.R(11800) : OZ.R(11749), OZ.R(27040), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Runs the type-specific preparation, then exports or prints. For Validated, a failed QC
        /// check shows its errors in MessageBrowser and stops here.
        /// </summary>
        private void PrintOnClick(object sender, EventArgs e)
        {
            if (CurrentForm == FormListType.Barcoded)
                GetFinalDataMatrixPage();
            else if (CurrentForm == FormListType.Validated)
                if (!ValidateScheduleX())
                    return;

            if (CurrentForm == FormListType.PartSchedule)
            {
                // Starts at 1 to count the trailing file. With the designer defaults (boxes 1, 3,
                // 4, 5 and Sch3CO checked), this gives 6 entries.
                var numberOfParts = 1;
                if (cb_P3_1.Checked)
                    numberOfParts++;
                if (cb_P3_2.Checked)
                    numberOfParts++;
                if (cb_P3_3.Checked)
                    numberOfParts++;
                if (cb_P3_4.Checked)
                    numberOfParts++;
                if (cb_P3_5.Checked)
                    numberOfParts++;
                if (cb_P3_6.Checked)
                    numberOfParts++;
                if (cb_P3_7.Checked)
                    numberOfParts++;
                if (cb_P3_Sch3CO.Checked)
                    numberOfParts++;

                // PageFiles is rebuilt on every click, so changing the checkboxes between prints
                // changes the pages.
                PageFiles = new string[numberOfParts];
                var counter = 0;
                if (cb_P3_1.Checked)
                    PageFiles[counter++] = PartFiles[0];
                if (cb_P3_2.Checked)
                    PageFiles[counter++] = PartFiles[1];
                if (cb_P3_3.Checked)
                    PageFiles[counter++] = PartFiles[2];
                if (cb_P3_4.Checked)
                    PageFiles[counter++] = PartFiles[3];
                if (cb_P3_5.Checked)
                    PageFiles[counter++] = PartFiles[4];
                if (cb_P3_6.Checked)
                    PageFiles[counter++] = PartFiles[5];
                if (cb_P3_7.Checked)
                    PageFiles[counter++] = PartFiles[6];
                if (cb_P3_Sch3CO.Checked)
                    PageFiles[counter++] = PartFiles[7];
                // The trailing file is always last, whichever parts were chosen.
                PageFiles[counter] = PartFiles[8];
                DHJ.KA = dispNumbers.Checked;
            }

            var thisCorp = JIR.O == VFR.English;
            // Restarts paging for PrintAPage, which reads Page from its first call.
            Page = 0;
            if (ToExportPDF.Checked)
            {
                try
                {
                    // An existing file is overwritten only after a Yes answer; any other answer
                    // abandons the export without writing anything.
                    if (File.Exists(FileToSaveLoc.Text))
                    {
                        if (MessageBox.Show((thisCorp ? OZ.R(12760) : OZ.R(12658)) + FileToSaveLoc.Text + (thisCorp ? OZ.R(12771) : OZ.R(12681)), OZ.R(27057), MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                        File.Delete(FileToSaveLoc.Text);
                    }
                    PrintPdf(FileToSaveLoc.Text);
                }
                catch (Exception ex)
                {
                    // Errors from deleting or exporting are passed to JIR.QS.KJ with their message
                    // and are not rethrown, so the dialog stays open.
                    JIR.QS.KJ(QAU.A, WAU.R, ex.Message);
                }
            }
            else
            {
                var pd = new PrintDocument();
                // The handler is static and reads only the static fields, which hold this job's
                // pages.
                pd.PrintPage += PrintAPage;
                var printDialog = new PrintDialog {Document = pd, UseEXDialog = true};
                if (printDialog.ShowDialog(this) == DialogResult.OK)
                    try
                    {
                        // Copies the chosen printer into the document settings before Print.
                        pd.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                        pd.Print();
                    }
                    catch (Exception ex)
                    {
                        JIR.QS.KJ(QAU.A, WAU.R, ex.Message);
                    }
                // The dialog is disposed whether the user printed or cancelled.
                printDialog.Dispose();
            }
        }

        /// <summary>
        /// Runs once per printed page. It renders PageFiles[Page] into an 850x1100 logical space,
        /// adds type-specific extras, advances Page and reports whether more pages follow.
        /// </summary>
        private static void PrintAPage(object o, PrintPageEventArgs e)
        {
            var graph = new NQ(e);

            var pW = 850;
            var pH = 1100;
            // Set at the start and recomputed from Page at the end.
            e.HasMorePages = true;

            var fileLocation = ApplicationStorage.InstallDir + PageFiles[Page];

            var ue = new NGJ(JIR.QS, -1, pW, pH, 0, fileLocation, true);
            // The scale maps the 850x1100 layout onto graph.L by graph.C; for example, graph.L =
            // 425 gives scaleX = 0.5.
            var scaleX = graph.L / 850f;
            var scaleY = graph.C / 1100f;
            e.Graphics.ScaleTransform(scaleX, scaleY);
            ue.IS();
            ue.BI(e.Graphics);

            if (CurrentForm == FormListType.Barcoded)
                drawData(e);

            // Footer with a nine-character value split into three groups of three joined by the
            // separator. For example, "123456789" gives "123", "456", "789". The value needs at
            // least nine characters after padding, or Substring throws.
            if (CurrentForm == FormListType.NumberedFooter)
            {
                var thisCorp = JIR.O == VFR.English;
                var posText = "";
                var posNum = JIR.QS.MK(OZ.R(5918), OZ.R(27098)).ToString();
                if (posNum.Length == 8)
                    posNum = OZ.R(9200) + posNum;
                posText = (thisCorp ? OZ.R(27122) : OZ.R(27105)) + posNum.Substring(0, 3) + OZ.R(5954) + posNum.Substring(3, 3) + OZ.R(5954) + posNum.Substring(6, 3);
                // Positioned 20 units from the left and 30 above the bottom of the 1100-unit
                // layout, that is at y = 1070.
                var locBottomLeft = new PointF(20, pH - 30);

                var br = new SolidBrush(Color.Black);
                var f1 = new Font(new FontFamily(OZ.R(8946)), 9, FontStyle.Regular, GraphicsUnit.Point, 204);
                e.Graphics.DrawString(posText, f1, br, locBottomLeft);
            }
            // Clears the layout scale so the DataMatrix below is placed with its own scale only.
            e.Graphics.ResetTransform();

            // The DataMatrix goes only on the third file (Page == 2, counted from zero) of a
            // Validated print.
            if (CurrentForm == FormListType.Validated)
                if (Page == 2)
                {
                    var t = PrepareCAScheduleXDataMatrixString();
                    var DataMatrixEncoder = new DmtxImageEncoder();
                    // 120x120 symbol, Base256 scheme, text encoding named by a resource string,
                    // module size 8 and margin 30.
                    var encoderOptions = new DmtxImageEncoderOptions
                    {
                        ModuleSize = 8,
                        MarginSize = 30,
                        BackColor = Color.White,
                        ForeColor = Color.Black,
                        SizeIdx = DmtxSymbolSize.DmtxSymbol120x120,
                        Scheme = DmtxScheme.DmtxSchemeBase256,
                        Encoding = Encoding.GetEncoding(OZ.R(27139))
                    };
                    var myBitmap = DataMatrixEncoder.EncodeImage(t, encoderOptions);
                    var state = e.Graphics.Save();
                    // Save and Restore keep the 0.26 scale local to the image; the point (2000,
                    // 2700) lands at about (520, 702) in page units.
                    e.Graphics.ScaleTransform(.26f, .26f);
                    e.Graphics.DrawImage(myBitmap, new Point(2000, 2700));
                    e.Graphics.Restore(state);
                }

            Page++;
            // For example, with three files, Page becomes 3 after the third page, and printing
            // stops.
            e.HasMorePages = Page < PageFiles.Length;
        }

        /// <summary>
        /// Builds the fixed-width text for the DataMatrix from the first row of a record table; an
        /// empty table makes Rows[0] throw. Each field is used only when its paired check returns
        /// false; otherwise a resource placeholder takes its place. Most fields are fitted to a
        /// width, while single flag positions add a raw string.
        /// </summary>
        private static string PrepareCAScheduleXDataMatrixString()
        {
            var x = JIR.QS.WR(OZ.R(27160)).Rows[0] as DTU;
            var str = OZ.R(27169);
            str += OZ.R(27178);
            str += CenterText(x.R, 22);
            str += PadText(!x.JA() ? x.A : OZ.R(5954), 10);
            str += PadText(!x.GA() ? x.K : OZ.R(5954), 10);
            str += PadText(!x.OA() ? x.T : OZ.R(5954), 9);
            str += CenterText(!x.CA() ? x.N : OZ.R(5954), 30);
            str += CenterText(!x.ZA() ? x.Q : OZ.R(5954), 30);
            str += CenterText(!x.BA() ? x.W : OZ.R(5954), 45);
            str += CenterText(!x.EA() ? x.L : OZ.R(5954), 6);
            str += CenterText(!x.IK() ? x.C : OZ.R(5954), 10);
            str += CenterText(!x.RK() ? x.V : OZ.R(5954), 40);
            str += CenterText(!x.KK() ? x.Z : OZ.R(5954), 40);
            str += CenterText(!x.HK() ? x.D : OZ.R(5954), 2);
            str += CenterText(!x.TK() ? x.B : OZ.R(5954), 6);
            str += PadText(!x.NK() ? x.P : OZ.R(5954), 10);
            str += PadText(!x.WK() ? x.E : OZ.R(5954), 10);
            str += PadText(!x.YK() ? x.FI : OZ.R(5954), 10);
            str += PadText(!x.VK() ? x.II : OZ.R(5954), 10);
            str += PadText(!x.DK() ? x.UI : OZ.R(5954), 3);
            // Three-way position: one of two codes depending on RI, or the placeholder when
            // neither matches or the paired check is true.
            if (!x.RJ() && x.RI.Equals(OZ.R(27191)))
                str += OZ.R(12637);
            else if (!x.RJ() && x.RI.Equals(OZ.R(27196)))
                str += OZ.R(12640);
            else
                str += OZ.R(5954);
            str += CenterText(!x.SJ() ? x.KI : OZ.R(5954), 30);
            str += CenterText(!x.RJ() ? x.JI : OZ.R(5954), 30);
            str += CenterText(!x.KJ() ? x.HI : OZ.R(5954), 45);
            str += CenterText(!x.HJ() ? x.GI : OZ.R(5954), 30);
            str += CenterText(!x.TJ() ? x.TI : OZ.R(5954), 30);
            str += CenterText(!x.OJ() ? x.MI : OZ.R(5954), 6);
            str += CenterText(!x.QJ() ? x.OI : OZ.R(5954), 10);
            str += CenterText(!x.XJ() ? x.NI : OZ.R(5954), 40);
            str += CenterText(!x.CJ() ? x.QI : OZ.R(5954), 40);
            str += CenterText(!x.ZJ() ? x.WI : OZ.R(5954), 2);
            str += CenterText(!x.BJ() ? x.XI : OZ.R(5954), 6);
            str += PadText(!x.EJ() ? x.YI : OZ.R(5954), 10);
            str += PadText(!x.IH() ? x.CI : OZ.R(5954), 10);
            str += CenterText(!x.UH() ? x.VI : OZ.R(5954), 7);
            // Flag fields contribute a fixed code only when the value starts with a given resource
            // string, and are not padded to a width.
            str += !x.AH() && x.ZI.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.JH() && x.DI.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.GH() ? x.BI : OZ.R(5954), 10);
            str += CenterText(!x.MH() ? x.PI : OZ.R(5954), 10);
            str += CenterText(!x.NH() ? x.EI : OZ.R(5954), 10);
            str += CenterText(!x.WH() ? x.FS : OZ.R(5954), 10);
            str += !x.YH() && x.IS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.VH() && x.SS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.DH() && x.RS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.PH() && x.AS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.FG() && x.KS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.SG() && x.JS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.AG() && x.HS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.JG() && x.GS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.GG() && x.TS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.MG() ? x.MS : OZ.R(5954), 6);
            str += CenterText(!x.NG() ? x.OS : OZ.R(5954), 6);
            str += CenterText(!x.WG() ? x.QS : OZ.R(5954), 6);
            str += !x.YG() && x.WS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.VG() ? x.LS : OZ.R(5954), 6);
            str += CenterText(!x.BG() ? x.XS : OZ.R(5954), 6);
            str += CenterText(!x.EG() ? x.YS : OZ.R(5954), 6);
            str += !x.IT() && x.CS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.RT() ? x.VS : OZ.R(5954), 6);
            str += CenterText(!x.JT() ? x.ZS : OZ.R(5954), 6);
            str += CenterText(!x.GT() ? x.BS : OZ.R(5954), 6);
            str += !x.MT() && x.PS.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.WT() ? x.ES : OZ.R(5954), 6);
            str += CenterText(!x.XT() ? x.FU : OZ.R(5954), 6);
            str += CenterText(!x.ZT() ? x.IU : OZ.R(5954), 6);
            str += !x.ET() && x.SU.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.IM() ? x.UU : OZ.R(5954), 4);
            str += CenterText(!x.UM() ? x.RU : OZ.R(5954), 4);
            str += CenterText(!x.AM() ? x.AU : OZ.R(5954), 4);
            str += !x.GM() && x.JU.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.QM() ? x.GU : OZ.R(5954), 4);
            str += CenterText(!x.LM() ? x.TU : OZ.R(5954), 4);
            str += CenterText(!x.YM() ? x.MU : OZ.R(5954), 4);
            str += !x.VM() && x.OU.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += !x.DM() && x.WU.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.PM() ? x.LU : OZ.R(5954), 40);
            str += !x.FO() && x.XU.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.RO() ? x.CU : OZ.R(5954), 4);
            str += CenterText(!x.KO() ? x.VU : OZ.R(5954), 4);
            str += CenterText(!x.HO() ? x.ZU : OZ.R(5954), 4);
            str += !x.TO() && x.DU.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += PadText(!x.QO() ? x.PU : OZ.R(5954), 8);
            str += PadText(!x.XO() ? x.EU : OZ.R(5954), 8);
            str += !x.CO() && x.FR.StartsWith(OZ.R(6189)) ? OZ.R(12637) : OZ.R(5954);
            str += CenterText(!x.BO() ? x.UR : OZ.R(5954), 30);
            str += CenterText(!x.EO() ? x.AR : OZ.R(5954), 30);
            str += CenterText(!x.RN() ? x.JR : OZ.R(5954), 30);
            str += CenterText(!x.KN() ? x.HR : OZ.R(5954), 30);
            str += PadText(!x.HN() ? x.GR : OZ.R(5954), 8);
            str += CenterText(!x.OQ() ? x.ER : OZ.R(5954), 45);
            str += PadText(!x.QQ() ? x.FA : OZ.R(5954), 8);
            return str;
        }

        /// <summary>
        /// Cuts blk to ln characters or pads it on the right with spaces. For example, ("AB", 5)
        /// gives "AB   " and ("ABCDEFG", 5) gives "ABCDE". A null blk throws.
        /// </summary>
        private static string CenterText(string blk, int ln)
        {
            var cText = blk;
            if (cText.Length > ln)
                cText = cText.Substring(0, ln);
            else
                cText = cText.PadRight(ln, ' ');
            return cText;
        }

        /// <summary>
        /// Same as CenterText, but pads on the left: ("42", 5) gives "   42".
        /// </summary>
        private static string PadText(string blk, int ln)
        {
            var cText = blk;
            if (cText.Length > ln)
                cText = cText.Substring(0, ln);
            else
                cText = cText.PadLeft(ln, ' ');
            return cText;
        }

        #endregion

        /// <summary>
        /// Opens the save dialog seeded with the current path; Cancel leaves FileToSaveLoc
        /// unchanged.
        /// </summary>
        private void BrowseForFolder(object sender, EventArgs e)
        {
            saveFileDialog.Filter = OZ.R(15085);
            saveFileDialog.FileName = FileToSaveLoc.Text;
            saveFileDialog.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
            if (saveFileDialog.ShowDialog(this) == DialogResult.Cancel)
                return;
            FileToSaveLoc.Text = saveFileDialog.FileName;
        }

        /// <summary>
        /// Returns the validation messages for the record; an empty collection means the record
        /// passes. A value counts as missing when its paired check is true or its text is empty.
        /// </summary>
        private StringCollection QC
        {
            get
            {
                var results = new StringCollection();
                var m = JIR.QS.WR(OZ.R(27160)).Rows[0] as DTU;
                var thisCorp = JIR.O == VFR.English;
                long l = 0;
                var part1 = OZ.R(27201);
                // Messages are chosen by language; part1 takes one argument and part2 takes two.
                if (!thisCorp)
                    part1 = OZ.R(27292);
                var part2 = OZ.R(27407);
                if (!thisCorp)
                    part2 = OZ.R(27492);

                // If all three of A, K and T are missing, only this single message is returned and
                // no other check runs.
                if (m.JA() || m.A.Length == 0)
                    if (m.GA() || m.K.Length == 0)
                        if (m.OA() || m.T.Length == 0)
                        {
                            results.Add(thisCorp ? OZ.R(27672) : OZ.R(27581));
                            return results;
                        }

                // long.TryParse accepts a leading sign and surrounding white space, so the length
                // checks below are a separate test.
                if (!m.JA())
                    if (m.A.Length != 0)
                        if (!long.TryParse(m.A, out l))
                            results.Add(string.Format(part1, OZ.R(12637)));

                if (!m.GA())
                    if (m.K.Length != 0)
                        if (!long.TryParse(m.K, out l))
                            results.Add(string.Format(part1, OZ.R(27763)));

                if (!m.OA())
                    if (m.T.Length != 0)
                        if (!long.TryParse(m.T, out l))
                            results.Add(string.Format(part1, OZ.R(27768)));

                if (!m.JA())
                    if (m.A.Length != 0)
                        if (m.A.Length != 10)
                            results.Add(string.Format(part2, OZ.R(12637), OZ.R(27773)));

                if (!m.GA())
                    if (m.K.Length != 0)
                        if (m.K.Length != 10)
                            results.Add(string.Format(part2, OZ.R(27763), OZ.R(27773)));

                if (!m.OA())
                    if (m.T.Length != 0)
                        if (m.T.Length != 9)
                            results.Add(string.Format(part2, OZ.R(27763), OZ.R(27778)));

                // A and T must not both be filled.
                if (!m.JA() && m.A.Length != 0)
                    if (!m.OA() && m.T.Length != 0)
                        results.Add(thisCorp ? OZ.R(27870) : OZ.R(27781));

                // N and Q must be both present or both absent; each direction adds its own
                // message.
                if (!m.CA())
                    if (m.N.Length != 0)
                        if (m.ZA() || m.Q.Length == 0)
                            results.Add(thisCorp ? OZ.R(28074) : OZ.R(27961));

                if (!m.ZA())
                    if (m.Q.Length != 0)
                        if (m.CA() || m.N.Length == 0)
                            results.Add(thisCorp ? OZ.R(28304) : OZ.R(28191));

                // N, Q and W all filled together adds another message.
                if (!m.CA())
                    if (m.N.Length != 0)
                        if (!m.ZA())
                            if (m.Q.Length != 0)
                                if (!m.BA())
                                    if (m.W.Length != 0)
                                        results.Add(thisCorp ? OZ.R(28613) : OZ.R(28421));

                // Any error in the first group stops here, so the later checks are reported only
                // once these pass.
                if (results.Count > 0) return results;

                // If FI, II and UI are all missing, that single message replaces the detailed
                // checks on them.
                if ((m.YK() || m.FI.Length == 0) && (m.VK() || m.II.Length == 0) && (m.DK() || m.UI.Length == 0))
                    results.Add(thisCorp ? OZ.R(28870) : OZ.R(28773));
                else
                {
                    if (!m.YK())
                        if (m.FI.Length != 0)
                            if (!long.TryParse(m.FI, out l))
                                results.Add(string.Format(part1, OZ.R(27773)));

                    if (!m.VK())
                        if (m.II.Length != 0)
                            if (!long.TryParse(m.II, out l))
                                results.Add(string.Format(part1, OZ.R(28967)));

                    if (!m.DK())
                        if (m.UI.Length != 0)
                            if (!long.TryParse(m.UI, out l))
                                results.Add(string.Format(part1, OZ.R(28974)));

                    if (!m.YK())
                        if (m.FI.Length != 0)
                            if (m.FI.Length != 10)
                                results.Add(string.Format(part2, OZ.R(27773), OZ.R(27773)));

                    if (!m.VK())
                        if (m.II.Length != 0)
                            if (m.II.Length != 10)
                                results.Add(string.Format(part2, OZ.R(28967), OZ.R(27773)));

                    if (!m.DK())
                        if (m.UI.Length != 0)
                            if (m.UI.Length != 3)
                                results.Add(string.Format(part2, OZ.R(28967), OZ.R(12643)));

                    if (!m.YK())
                        if (m.FI.Length != 0)
                            if (!m.DK())
                                if (m.UI.Length != 0)
                                    results.Add(thisCorp ? OZ.R(29086) : OZ.R(28981));
                }

                // The KI/JI pairing follows the same both-or-neither rule as N and Q, with the
                // same messages.
                if (!m.SJ())
                    if (m.KI.Length != 0)
                        if (m.RJ() || m.JI.Length == 0)
                            results.Add(thisCorp ? OZ.R(28074) : OZ.R(27961));

                if (m.SJ() || m.KI.Length == 0)
                    if (!m.RJ() && m.JI.Length != 0)
                        results.Add(thisCorp ? OZ.R(28304) : OZ.R(28191));

                if (m.SJ() || m.KI.Length == 0)
                    if (m.RJ() || m.JI.Length == 0)
                        if (m.KJ() || m.HI.Length == 0)
                            results.Add(thisCorp ? OZ.R(29294) : OZ.R(29183));

                if (!m.SJ())
                    if (m.KI.Length != 0)
                        if (!m.RJ())
                            if (m.JI.Length != 0)
                                if (!m.KJ() && m.HI.Length != 0 || (!m.HJ() && m.GI.Length != 0 || !m.TJ() && m.TI.Length != 0))
                                    results.Add(thisCorp ? OZ.R(29613) : OZ.R(29387));

                if (!m.HJ())
                    if (m.GI.Length != 0)
                        if (!m.TJ() || m.TI.Length != 0)
                            if (m.KJ() || m.HI.Length == 0)
                                results.Add(thisCorp ? OZ.R(29955) : OZ.R(29811));

                // Adds a message if any of OI, NI or QI is missing, or XI is not exactly six
                // characters long.
                if (m.QJ() || m.OI.Length == 0 || (m.XJ() || m.NI.Length == 0 || (m.CJ() || m.QI.Length == 0 || (m.BJ() || m.XI.Length != 6))))
                    results.Add(thisCorp ? OZ.R(30279) : OZ.R(30095));

                if (!m.UH())
                    if (m.VI.Length != 0)
                        if (m.YK() || m.FI.Length == 0)
                            if (m.VK() || m.II.Length == 0)
                                results.Add(thisCorp ? OZ.R(30592) : OZ.R(30465));

                if (!m.UH())
                    if (m.VI.Length != 0)
                    {
                        var num = 0;
                        // VI must have 7 characters, a letter first, an integer from index 1 on,
                        // and characters 5–6 different from a resource string. The length test
                        // runs first, so Substring(5, 2) is always in range.
                        if (m.VI.Length != 7 || !int.TryParse(m.VI.Substring(1), out num) ||
                            (!char.IsLetter(m.VI, 0) || m.VI.Substring(5, 2).Equals(OZ.R(26305))))
                            results.Add(thisCorp ? OZ.R(30858) : OZ.R(30722));
                    }

                // A message is added only when all three flags ZI, DI and IS start with the
                // marker.
                if (!m.AH())
                    if (m.ZI.StartsWith(OZ.R(6189)) && !m.JH())
                        if (m.DI.StartsWith(OZ.R(6189)) && !m.YH())
                            if (m.IS.StartsWith(OZ.R(6189)))
                                results.Add(thisCorp ? OZ.R(31243) : OZ.R(30981));


                // BI, PI, EI and FS, when filled, must be exactly 7 characters and numeric; length
                // and number problems are reported separately.
                if (!m.GH())
                    if (m.BI.Length != 0)
                        if (m.BI.Length != 7)
                            results.Add(string.Format(part2, OZ.R(31445), OZ.R(12655)));

                if (!m.MH())
                    if (m.PI.Length != 0)
                        if (m.PI.Length != 7)
                            results.Add(string.Format(part2, OZ.R(31452), OZ.R(12655)));

                if (!m.NH())
                    if (m.EI.Length != 0)
                        if (m.EI.Length != 7)
                            results.Add(string.Format(part2, OZ.R(31459), OZ.R(12655)));

                if (!m.WH())
                    if (m.FS.Length != 0)
                        if (m.FS.Length != 7)
                            results.Add(string.Format(part2, OZ.R(31466), OZ.R(12655)));

                if (!m.GH())
                    if (m.BI.Length != 0)
                        if (!long.TryParse(m.BI, out l))
                            results.Add(string.Format(part1, OZ.R(31445)));

                if (!m.MH())
                    if (m.PI.Length != 0)
                        if (!long.TryParse(m.PI, out l))
                            results.Add(string.Format(part1, OZ.R(31452)));

                if (!m.NH())
                    if (m.EI.Length != 0)
                        if (!long.TryParse(m.EI, out l))
                            results.Add(string.Format(part1, OZ.R(31459)));

                if (!m.WH())
                    if (m.FS.Length != 0)
                        if (!long.TryParse(m.FS, out l))
                            results.Add(string.Format(part1, OZ.R(31466)));

                // Runs the code check for five named fields; each call can add messages to
                // results.
                WriteMiddleNameCheck(thisCorp, results, m, OZ.R(31473));
                WriteMiddleNameCheck(thisCorp, results, m, OZ.R(31480));
                WriteMiddleNameCheck(thisCorp, results, m, OZ.R(31487));
                WriteMiddleNameCheck(thisCorp, results, m, OZ.R(31494));
                WriteMiddleNameCheck(thisCorp, results, m, OZ.R(31501));

                // True only when every listed name field is empty and neither the DU nor the FR
                // flag is set.
                var allEmpty = NameIsEmpty(m, OZ.R(31508)) && NameIsEmpty(m, OZ.R(31517)) && NameIsEmpty(m, OZ.R(31526)) && (m.TO() || !m.DU.StartsWith(OZ.R(6189))) && NameIsEmpty(m, OZ.R(31535)) && NameIsEmpty(m, OZ.R(31544)) && (m.CO() || !m.FR.StartsWith(OZ.R(6189)));

                // XU must be set exactly when some name or flag in that group is filled; each
                // mismatch has its own message.
                if ((m.FO() || !m.XU.StartsWith(OZ.R(6189))) && allEmpty)
                    results.Add(thisCorp ? OZ.R(31610) : OZ.R(31553));

                if (!m.FO() && m.XU.StartsWith(OZ.R(6189)) && !allEmpty)
                    results.Add(thisCorp ? OZ.R(31813) : OZ.R(31659));

                if (!m.TO() && m.DU.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(31508)) && NameIsEmpty(m, OZ.R(31517)) && NameIsEmpty(m, OZ.R(31526)))
                    results.Add(thisCorp ? OZ.R(32135) : OZ.R(31957));

                if (!m.CO() && m.FR.StartsWith(OZ.R(6189)) && (NameIsEmpty(m, OZ.R(31535)) || NameIsEmpty(m, OZ.R(31544))))
                    results.Add(thisCorp ? OZ.R(32435) : OZ.R(32297));

                // With IR set, an empty first field alongside a filled second one, the reverse,
                // and both empty each give a different message.
                if (!m.ZO() && m.IR.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(32556)))
                    if (!NameIsEmpty(m, OZ.R(32565)))
                        results.Add(thisCorp ? OZ.R(32679) : OZ.R(32574));

                if (!m.ZO() && m.IR.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(32565)) && !NameIsEmpty(m, OZ.R(32556)))
                    results.Add(thisCorp ? OZ.R(32895) : OZ.R(32790));

                if (!m.ZO() && m.IR.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(32556)) && NameIsEmpty(m, OZ.R(32565)))
                    results.Add(thisCorp ? OZ.R(33142) : OZ.R(33006));

                // Names filled while IR is not set is also reported.
                if ((m.ZO() || !m.IR.StartsWith(OZ.R(6189))) && (!NameIsEmpty(m, OZ.R(32556)) || !NameIsEmpty(m, OZ.R(32565))))
                    results.Add(thisCorp ? OZ.R(33397) : OZ.R(33261));

                if (!m.IN() && m.KR.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(33522)))
                    if (!NameIsEmpty(m, OZ.R(33531)))
                        results.Add(thisCorp ? OZ.R(33645) : OZ.R(33540));

                if (!m.IN() && m.KR.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(33531)) && !NameIsEmpty(m, OZ.R(33522)))
                    results.Add(thisCorp ? OZ.R(33861) : OZ.R(33756));

                if (!m.IN() && m.KR.StartsWith(OZ.R(6189)) && NameIsEmpty(m, OZ.R(33522)) && NameIsEmpty(m, OZ.R(33531)))
                    results.Add(thisCorp ? OZ.R(34108) : OZ.R(33972));

                if ((m.IN() || !m.KR.StartsWith(OZ.R(6189))) && (!NameIsEmpty(m, OZ.R(33522)) || !NameIsEmpty(m, OZ.R(33531))))
                    results.Add(thisCorp ? OZ.R(34363) : OZ.R(34227));

                // True when any of the OR, NR or QR flags is set.
                var anyChosen = !m.QN() && m.OR.StartsWith(OZ.R(6189)) || !m.XN() && m.NR.StartsWith(OZ.R(6189)) || !m.CN() && m.QR.StartsWith(OZ.R(6189));
                if (!anyChosen)
                    if ((m.ZO() || !m.IR.StartsWith(OZ.R(6189))) && (m.IN() || !m.KR.StartsWith(OZ.R(6189))))
                        results.Add(thisCorp ? OZ.R(34567) : OZ.R(34488));

                if (!m.ZO() && m.IR.StartsWith(OZ.R(6189)) && !m.IN() && m.KR.StartsWith(OZ.R(6189)))
                    results.Add(thisCorp ? OZ.R(34737) : OZ.R(34646));

                // Counts the set OR, NR and QR flags. More than one is an error, and exactly one
                // requires four further fields to be filled.
                var totalFilledOut = 0;
                if (!m.QN())
                    if (m.OR.StartsWith(OZ.R(6189)))
                        totalFilledOut++;
                if (!m.XN())
                    if (m.NR.StartsWith(OZ.R(6189)))
                        totalFilledOut++;
                if (!m.CN())
                    if (m.QR.StartsWith(OZ.R(6189)))
                        totalFilledOut++;

                if (totalFilledOut > 1)
                    results.Add(thisCorp ? OZ.R(34927) : OZ.R(34822));

                if (totalFilledOut == 1)
                    if (NameIsEmpty(m, OZ.R(35028)) || NameIsEmpty(m, OZ.R(35037)) || NameIsEmpty(m, OZ.R(35046)) || NameIsEmpty(m, OZ.R(35053)))
                        results.Add(thisCorp ? OZ.R(35272) : OZ.R(35060));

                return results;

            }
        }

        /// <summary>
        /// True for a DBNull column or empty text; a non-string column value makes the cast throw.
        /// </summary>
        private bool NameIsEmpty(DTU m, string s)
        {
            return m.IsNull(s) || ((string)m[s]).Length == 0;
        }

        /// <summary>
        /// Validates the codes belonging to a flagged field. The field named by resource 31501 uses
        /// 4-digit codes, and the others use two letters plus four digits. A message is added when
        /// none of the three suffixed fields has the expected length; each field of that length is
        /// then checked for format. Any exception ends the check quietly, and messages already
        /// added stay.
        /// </summary>
        private void WriteMiddleNameCheck(bool thisCorp, StringCollection results, DTU m, string fldName)
        {
            try
            {
                if (m.IsNull(fldName) || !((string)m[fldName]).StartsWith(OZ.R(6189)))
                    return;

                var length = 6;
                if (fldName.Equals(OZ.R(31501)))
                    length = 4;

                var strCheck = OZ.R(35456);
                if (!thisCorp)
                    strCheck = OZ.R(35666);
                // This message appears only when all three suffixed fields are null or have the
                // wrong length.
                if (m.IsNull(fldName + OZ.R(35864)) || ((string)m[fldName + OZ.R(35864)]).Length != length)
                    if (m.IsNull(fldName + OZ.R(35867)) || ((string)m[fldName + OZ.R(35867)]).Length != length)
                        if (m.IsNull(fldName + OZ.R(35870)) || ((string)m[fldName + OZ.R(35870)]).Length != length)
                            results.Add(string.Format(strCheck, fldName, fldName + OZ.R(35864), fldName + OZ.R(35867), fldName + OZ.R(35870)));

                var strCheck2 = OZ.R(35873);
                if (!thisCorp)
                    strCheck2 = OZ.R(35916);
                var FormGroups = new[] { OZ.R(35864), OZ.R(35867), OZ.R(35870) };
                foreach (var fg in FormGroups)
                {
                    if (!m.IsNull(fldName + fg))
                        if (((string)m[fldName + fg]).Length == length)
                        {
                            var str = (string)m[fldName + fg];
                            var number = 0;
                            if (length == 4)
                            {
                                if (!int.TryParse(str, out number))
                                    results.Add(string.Format(strCheck2, fldName + fg));
                            }
                            else if (!char.IsLetter(str, 0) || !char.IsLetter(str, 1) || !int.TryParse(str.Substring(2), out number))
                                results.Add(string.Format(strCheck2, fldName + fg));
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs QC again on every call. If it finds problems, they are shown as an HTML list
        /// between K and T in MessageBrowser and false is returned, which stops printing.
        /// </summary>
        private bool ValidateScheduleX()
        {
            var results = QC;
            if (results.Count == 0)
                return true;

            var thisCorp = JIR.O == VFR.English;
            var errorList = K;
            errorList += OZ.R(14631) + (thisCorp ? OZ.R(36153) : OZ.R(35971)) + OZ.R(15014);
            errorList += OZ.R(15029);
            foreach (var s in results)
                errorList += OZ.R(15046) + s + OZ.R(15055);

            errorList += OZ.R(15066);
            errorList += T;
            MessageBrowser.DocumentText = errorList;

            return false;
        }

        #region Pooh

        /// <summary>
        /// Clears DHJ.KA, which PrintOnClick set from dispNumbers, when the form closes.
        /// </summary>
        private void ActuallyClose(object sender, FormClosedEventArgs e)
        {
            DHJ.KA = false;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ToPrintQC starts checked, the path box and browse button start
        /// disabled, and groupBox3 starts hidden with boxes 1, 3, 4, 5 and Sch3CO checked.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox2 = new GroupBox();
            MessageBrowser = new WebBrowser();
            PrintButton = new AHJ();
            BrowseButton = new AHJ();
            ToPrintQC = new RadioButton();
            FileToSaveLoc = new TextBox();
            ToExportPDF = new RadioButton();
            saveFileDialog = new SaveFileDialog();
            pnlLoadSelect = new Panel();
            okCancel = new OkCancel();
            groupBox3 = new GroupBox();
            dispNumbers = new CheckBox();
            cb_P3_1 = new CheckBox();
            cb_P3_2 = new CheckBox();
            cb_P3_3 = new CheckBox();
            cb_P3_4 = new CheckBox();
            cb_P3_5 = new CheckBox();
            cb_P3_6 = new CheckBox();
            cb_P3_7 = new CheckBox();
            cb_P3_Sch3CO = new CheckBox();
            label9 = new Label();
            groupBox2.SuspendLayout();
            pnlLoadSelect.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            //
            // groupBox2
            //
            groupBox2.Controls.Add(groupBox3);
            groupBox2.Controls.Add(MessageBrowser);
            groupBox2.Controls.Add(PrintButton);
            groupBox2.Controls.Add(BrowseButton);
            groupBox2.Controls.Add(ToPrintQC);
            groupBox2.Controls.Add(FileToSaveLoc);
            groupBox2.Controls.Add(ToExportPDF);
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.ForeColor = SystemColors.ControlText;
            groupBox2.Location = new Point(5, 12);
            groupBox2.Name = OZ.R(293);
            groupBox2.Size = new Size(628, 415);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = OZ.R(36303);
            //
            // MessageBrowser
            //
            MessageBrowser.Location = new Point(8, 87);
            MessageBrowser.MinimumSize = new Size(20, 20);
            MessageBrowser.Name = OZ.R(36324);
            MessageBrowser.Size = new Size(614, 285);
            MessageBrowser.TabIndex = 9;
            //
            // PrintButton
            //
            PrintButton.RS = Color.FromArgb(0, 64, 64);
            PrintButton.AS = Color.Black;
            PrintButton.ZS = Color.Red;
            PrintButton.KS = Color.White;
            PrintButton.Location = new Point(192, 378);
            PrintButton.Name = OZ.R(16153);
            PrintButton.Size = new Size(206, 31);
            PrintButton.TabIndex = 8;
            PrintButton.Text = OZ.R(36349);
            PrintButton.Click += PrintOnClick;
            //
            // BrowseButton
            //
            BrowseButton.RS = Color.FromArgb(0, 64, 64);
            BrowseButton.Enabled = false;
            BrowseButton.AS = Color.Black;
            BrowseButton.ZS = Color.Red;
            BrowseButton.KS = Color.White;
            BrowseButton.Location = new Point(533, 58);
            BrowseButton.Name = OZ.R(16239);
            BrowseButton.Size = new Size(89, 23);
            BrowseButton.TabIndex = 7;
            BrowseButton.Text = OZ.R(16258);
            BrowseButton.Click += BrowseForFolder;
            //
            // ToPrintQC
            //
            ToPrintQC.AutoSize = true;
            ToPrintQC.Checked = true;
            ToPrintQC.ForeColor = SystemColors.ControlText;
            ToPrintQC.Location = new Point(6, 29);
            ToPrintQC.Name = OZ.R(16277);
            ToPrintQC.Size = new Size(112, 17);
            ToPrintQC.TabIndex = 2;
            ToPrintQC.TabStop = true;
            ToPrintQC.Text = OZ.R(36360);
            ToPrintQC.UseVisualStyleBackColor = true;
            //
            // FileToSaveLoc
            //
            FileToSaveLoc.BorderStyle = BorderStyle.FixedSingle;
            FileToSaveLoc.Enabled = false;
            FileToSaveLoc.Location = new Point(127, 58);
            FileToSaveLoc.Name = OZ.R(16347);
            FileToSaveLoc.Size = new Size(400, 20);
            FileToSaveLoc.TabIndex = 0;
            //
            // ToExportPDF
            //
            ToExportPDF.AutoSize = true;
            ToExportPDF.ForeColor = SystemColors.ControlText;
            ToExportPDF.Location = new Point(6, 58);
            ToExportPDF.Name = OZ.R(16370);
            ToExportPDF.Size = new Size(105, 17);
            ToExportPDF.TabIndex = 1;
            ToExportPDF.Text = OZ.R(16387);
            ToExportPDF.UseVisualStyleBackColor = true;
            ToExportPDF.CheckedChanged += SelectOnClick;
            //
            // pnlLoadSelect
            //
            pnlLoadSelect.AutoScroll = true;
            pnlLoadSelect.Controls.Add(groupBox2);
            pnlLoadSelect.Dock = DockStyle.Fill;
            pnlLoadSelect.Location = new Point(0, 0);
            pnlLoadSelect.Name = OZ.R(16422);
            pnlLoadSelect.Size = new Size(648, 479);
            pnlLoadSelect.TabIndex = 4;
            //
            // okCancel
            //
            okCancel.BackColor = Color.DeepSkyBlue;
            okCancel.BorderStyle = BorderStyle.FixedSingle;
            okCancel.Dock = DockStyle.Bottom;
            okCancel.Location = new Point(0, 433);
            okCancel.Name = OZ.R(410);
            okCancel.Size = new Size(648, 46);
            okCancel.TabIndex = 2;
            okCancel.OK_Click += IncludeWhat;
            okCancel.Cancel_Click += ExcludeWhat;
            //
            // groupBox3
            //
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(cb_P3_Sch3CO);
            groupBox3.Controls.Add(cb_P3_7);
            groupBox3.Controls.Add(cb_P3_6);
            groupBox3.Controls.Add(cb_P3_5);
            groupBox3.Controls.Add(cb_P3_4);
            groupBox3.Controls.Add(cb_P3_3);
            groupBox3.Controls.Add(cb_P3_2);
            groupBox3.Controls.Add(cb_P3_1);
            groupBox3.Controls.Add(dispNumbers);
            groupBox3.Location = new Point(127, 0);
            groupBox3.Name = OZ.R(15274);
            groupBox3.Size = new Size(495, 48);
            groupBox3.TabIndex = 10;
            groupBox3.TabStop = false;
            groupBox3.Text = OZ.R(36399);
            groupBox3.Visible = false;
            //
            // dispNumbers
            //
            dispNumbers.AutoSize = true;
            dispNumbers.Checked = true;
            dispNumbers.CheckState = CheckState.Checked;
            dispNumbers.Location = new Point(7, 17);
            dispNumbers.Name = OZ.R(36414);
            dispNumbers.Size = new Size(104, 17);
            dispNumbers.TabIndex = 0;
            dispNumbers.Text = OZ.R(36445);
            dispNumbers.UseVisualStyleBackColor = true;
            //
            // cb_P3_1
            //
            cb_P3_1.AutoSize = true;
            cb_P3_1.Checked = true;
            cb_P3_1.CheckState = CheckState.Checked;
            cb_P3_1.Location = new Point(136, 25);
            cb_P3_1.Name = OZ.R(36476);
            cb_P3_1.Size = new Size(39, 17);
            cb_P3_1.TabIndex = 1;
            cb_P3_1.Text = OZ.R(36497);
            cb_P3_1.UseVisualStyleBackColor = true;
            //
            // cb_P3_2
            //
            cb_P3_2.AutoSize = true;
            cb_P3_2.Location = new Point(181, 25);
            cb_P3_2.Name = OZ.R(36502);
            cb_P3_2.Size = new Size(39, 17);
            cb_P3_2.TabIndex = 2;
            cb_P3_2.Text = OZ.R(36523);
            cb_P3_2.UseVisualStyleBackColor = true;
            //
            // cb_P3_3
            //
            cb_P3_3.AutoSize = true;
            cb_P3_3.Checked = true;
            cb_P3_3.CheckState = CheckState.Checked;
            cb_P3_3.Location = new Point(226, 25);
            cb_P3_3.Name = OZ.R(36528);
            cb_P3_3.Size = new Size(39, 17);
            cb_P3_3.TabIndex = 3;
            cb_P3_3.Text = OZ.R(36549);
            cb_P3_3.UseVisualStyleBackColor = true;
            //
            // cb_P3_4
            //
            cb_P3_4.AutoSize = true;
            cb_P3_4.Checked = true;
            cb_P3_4.CheckState = CheckState.Checked;
            cb_P3_4.Location = new Point(271, 25);
            cb_P3_4.Name = OZ.R(36554);
            cb_P3_4.Size = new Size(39, 17);
            cb_P3_4.TabIndex = 4;
            cb_P3_4.Text = OZ.R(36575);
            cb_P3_4.UseVisualStyleBackColor = true;
            //
            // cb_P3_5
            //
            cb_P3_5.AutoSize = true;
            cb_P3_5.Checked = true;
            cb_P3_5.CheckState = CheckState.Checked;
            cb_P3_5.Location = new Point(316, 25);
            cb_P3_5.Name = OZ.R(36580);
            cb_P3_5.Size = new Size(39, 17);
            cb_P3_5.TabIndex = 5;
            cb_P3_5.Text = OZ.R(36601);
            cb_P3_5.UseVisualStyleBackColor = true;
            //
            // cb_P3_6
            //
            cb_P3_6.AutoSize = true;
            cb_P3_6.Location = new Point(361, 25);
            cb_P3_6.Name = OZ.R(36606);
            cb_P3_6.Size = new Size(39, 17);
            cb_P3_6.TabIndex = 6;
            cb_P3_6.Text = OZ.R(36627);
            cb_P3_6.UseVisualStyleBackColor = true;
            //
            // cb_P3_7
            //
            cb_P3_7.AutoSize = true;
            cb_P3_7.Location = new Point(406, 25);
            cb_P3_7.Name = OZ.R(36632);
            cb_P3_7.Size = new Size(39, 17);
            cb_P3_7.TabIndex = 7;
            cb_P3_7.Text = OZ.R(36653);
            cb_P3_7.UseVisualStyleBackColor = true;
            //
            // cb_P3_Sch3CO
            //
            cb_P3_Sch3CO.AutoSize = true;
            cb_P3_Sch3CO.Checked = true;
            cb_P3_Sch3CO.CheckState = CheckState.Checked;
            cb_P3_Sch3CO.Location = new Point(448, 25);
            cb_P3_Sch3CO.Name = OZ.R(36658);
            cb_P3_Sch3CO.Size = new Size(39, 17);
            cb_P3_Sch3CO.TabIndex = 8;
            cb_P3_Sch3CO.Text = OZ.R(36679);
            cb_P3_Sch3CO.UseVisualStyleBackColor = true;
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Location = new Point(136, 7);
            label9.Name = OZ.R(7292);
            label9.Size = new Size(202, 13);
            label9.TabIndex = 9;
            label9.Text = OZ.R(36684);
            //
            // FK
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(648, 479);
            Controls.Add(okCancel);
            Controls.Add(pnlLoadSelect);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = OZ.R(36765);
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = OZ.R(36784);
            FormClosed += ActuallyClose;
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            pnlLoadSelect.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Nested type: FormListType

        /// <summary>
        /// Kinds of print job chosen by the constructors; this class only tests these values for
        /// equality.
        /// </summary>
        private enum FormListType
        {
            Primary = 0,
            Barcoded = 1,
            Validated = 2,
            Supplement = 3,
            ThreePage = 4,
            SingleSchedule = 5,
            PartSchedule = 6,
            Other = 7,
            TwoPart = 8,
            NumberedFooter = 9,
            Listing = 10
        }

        #endregion

        #region Printing

        /// <summary>
        /// Declares the GDI function that registers font data held in memory for this process;
        /// pcFonts receives the count of fonts added.
        /// </summary>
        [DllImportAttribute("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        #endregion
    }
}
