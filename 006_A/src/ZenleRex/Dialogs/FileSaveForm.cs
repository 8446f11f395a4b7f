/*
 * Builds a dialog that lets the user send the current return either to a PDF file or to a printer,
 * and then does the output. The instance handlers read and persist the user's choices and build a
 * default file path. The static PrintCurrentForm copies the dialog's choices into static fields,
 * which PrintToPdfFile and the My_PrintPage printer callback then read. okButton_Click must run
 * before PrintCurrentForm so that twoOnAPageChecked matches the checkbox. Both output paths draw a
 * background form, an optional note and, unless the two-per-page options are on, a second
 * instructions page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.IO;
using ZenleRex.TaxEngine;
using ZenleRex;
using StringTable = ZenleRex.TaxEngine2019.StringTable;
using MessageCode = ZenleRex.TaxEngine2019.MSGID;

namespace ZenleRex.Dialogs
{
    public class FileSaveForm : Form
    {
        /// <summary>
        /// Set true by PrintCurrentForm just before printing; My_PrintPage reads it to tell the
        /// form page from the instructions page and clears it after the first page.
        /// </summary>
        private static bool printFirstPage;
        /// <summary>
        /// The static fields below are shared by every instance and by the static printing methods,
        /// so each print run overwrites the previous run's values.
        /// </summary>
        private static bool isTwoPerPage;
        /// <summary>
        /// Only ever read here, so it stays false and the alternate background branch in
        /// PrintToPdfFile is not taken from this class.
        /// </summary>
        private static bool useAlternateBackground;
        private static bool isAmended;
        /// <summary>
        /// Copied from TPCcheckBox when OK is clicked; suppresses the instructions page in both
        /// output paths.
        /// </summary>
        private static bool twoOnAPageChecked;

        private System.ComponentModel.IContainer components = null;
        private ZenleRex.OkCancel leCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private ColorButton btnBrowse;
        private System.Windows.Forms.CheckBox TPCcheckBox;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SaveFileDialog caFileSaveDlg;
        private System.Windows.Forms.CheckBox includeCheckBox;
        private System.Windows.Forms.CheckBox amendedCheckBox;

        public FileSaveForm()
        {
            InitializeComponent();
        }

        private void loadText()
        {
            this.btnBrowse.Text = StringTable.Get(16735);
            this.radioButton2.Text = StringTable.Get(16617);
            this.radioButton1.Text = StringTable.Get(16662);
            this.amendedCheckBox.Text = StringTable.Get(422983);
            this.label1.Text = StringTable.Get(423012);
            this.Text = StringTable.Get(423083);
            this.includeCheckBox.Text = StringTable.Get(423116);
        }

        /// <summary>
        /// Builds the default output path from up to 8 characters of each of two stored values,
        /// e.g. "123456789" and "2019" give "12345678" + "2019". Two substitutions follow, then
        /// upper-casing, then the save directory prefix and a suffix chosen by radioButton3. Called
        /// on load and whenever radioButton3 changes, so the suffix follows the current choice.
        /// </summary>
        private void setPDFSavePrintFileName()
        {
            string sEIN = AppGlobals.DataStore.GetValue(StringTable.Get(5918), StringTable.Get(5935)).ToString();
            string sYear = AppGlobals.DataStore.GetValue(StringTable.Get(5918), StringTable.Get(5957)).ToString();

            int subLength = (sEIN.Length > 8) ? 8 : sEIN.Length;
            int subYear = (sYear.Length > 8) ? 8 : sYear.Length;
            string sName = sEIN.Substring(0, subLength) + sYear.Substring(0, subYear);
            sName = sName.Replace(StringTable.Get(5954), StringTable.Get(17199));
            sName = sName.Replace(StringTable.Get(17202), StringTable.Get(17199));
            textBox1.Text = TaxEngine.ApplicationStorage.NetFileSaveDir + sName.ToUpper() + ((radioButton3.Checked) ? StringTable.Get(423214) : StringTable.Get(423187));
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // An empty value here blocks output when radioButton3 is selected.
            string function = AppGlobals.DataStore.GetString(StringTable.Get(36816), StringTable.Get(235759));

            if (radioButton3.Checked && function.Length == 0)
            {
                DialogResult iResponse = MessageBox.Show((AppGlobals.Language == UILanguage.French) ? StringTable.Get(423451) : StringTable.Get(423233), StringTable.Get(423691), MessageBoxButtons.OK);
                // Closes the dialog as cancelled, so the caller does no printing and the TPC
                // setting below is not saved.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            twoOnAPageChecked = TPCcheckBox.Checked;
            // Persists the checkbox under a different key than TPCcheckBox_CheckedChanged uses;
            // FileSaveForm_Load lets this key win when it holds a value.
            TaxEngine.ApplicationStorage.SaveStringValue(StringTable.Get(423720), (twoOnAPageChecked) ? StringTable.Get(6189) : StringTable.Get(26272));

            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// The path box and Browse button are usable only while file output is chosen; they start
        /// disabled because radioButton2 starts checked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                textBox1.Enabled = true;
                btnBrowse.Enabled = true;
            }
            else
            {
                textBox1.Enabled = false;
                btnBrowse.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the return to pdfFile as a PDF. The background is chosen in order: amended or
        /// normal, then the alternate file if useAlternate, then a two-per-page file (amended or
        /// normal) that overrides both. Page 1 holds the filled form plus an optional note; page 2
        /// holds the instructions unless either two-per-page flag is set.
        /// </summary>
        private static void PrintToPdfFile(string pdfFile, bool twoPerPage, bool useAlternate)
        {
            string backGroundFile = "";

            if (isAmended)
            {
                backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423743);
            }
            else
            {
                backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423814);
            }

            if (useAlternate)
            {
                backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423879);
            }

            string instrFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423946);

            if (twoPerPage)
            {
                if (isAmended)
                {
                    backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(424011);
                }
                else
                {
                    backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(424086);
                }

            }


            PdfDocument document = new PdfDocument();
            PdfPage page = document.AddPage();
            XGraphics graphics = XGraphics.FromPdfPage(page);


            // The form is laid out at the page width and 0.9144 of the page height, e.g. a
            // 792-point-tall page gives (int)(792 * 0.9144) = 724.
            PrintableForm myForm = new PrintableForm(AppGlobals.DataStore, -1, (int)page.Width, (int)((float)page.Height * 0.9144f), 0, backGroundFile, true);
            // Built even when no instructions page is added, but only drawn in the branch below.
            PrintableForm instrForm = new PrintableForm(AppGlobals.DataStore, -1, (int)page.Width, (int)((float)page.Height * 0.9144f), 0, instrFile, true);

            // Only the main form loads values; the instructions form is drawn as a plain
            // background.
            myForm.LoadValues();

            myForm.DrawToPdf(graphics, 0, 10, null, null);

            // The note is drawn only when this flag value equals the 6189 string and the note text
            // is non-empty; a bold caption goes first and the text 12 points lower.
            string noteText = TaxEngine.ApplicationStorage.GetStringValue(StringTable.Get(424155));

            if (noteText != null)
            {
                if (noteText.Equals(StringTable.Get(6189)))
                {
                    noteText = TaxEngine.ApplicationStorage.GetStringValue(StringTable.Get(424176));
                    if (noteText != null && noteText.Length > 0)
                    {
                        System.Drawing.PointF p1 = new PointF(65, 765);
                        DrawString(graphics, StringTable.Get(279236), 10, p1, true);
                        p1 = new PointF(85, 777);
                        DrawString(graphics, noteText, 10, p1, false);
                    }
                }

            }


            // Two-per-page output leaves room for the second copy on the same sheet, so the
            // separate instructions page is skipped.
            if (!twoPerPage && !twoOnAPageChecked)
            {
                page = document.AddPage();
                graphics = XGraphics.FromPdfPage(page);
                instrForm.DrawToPdf(graphics, 0, 10, null, null);
            }

            document.Close();

            document.Save(pdfFile);

        }//end of PrintToPdfFile

        /// <summary>
        /// Overloads with four arguments forward with bold false; this pair draws on GDI+ Graphics
        /// for the printer path.
        /// </summary>
        private static void DrawString(Graphics graphics, string text, float fontsize, PointF p1)
        {
            DrawString(graphics, text, fontsize, p1, false);

        }//end of DrawString

        private static void DrawString(Graphics graphics, string text, float fontsize, PointF p1, bool bold)
        {
            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            System.Drawing.FontFamily fontFamily = new System.Drawing.FontFamily(StringTable.Get(8946));

            // The 204 byte is the GDI character set passed to the font.
            System.Drawing.Font myFont = new System.Drawing.Font(fontFamily, fontsize, (bold) ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));

            graphics.DrawString(text, myFont, myBrush, p1);

            return;

        }//end of DrawString

        private static void DrawString(PdfSharp.Drawing.XGraphics graphics, string text, float fontsize, PointF p1)
        {
            DrawString(graphics, text, fontsize, p1, false);

        }//end of DrawString

        /// <summary>
        /// PDF counterpart of the GDI overload, drawing black text with WinAnsi font encoding at
        /// the same point.
        /// </summary>
        private static void DrawString(PdfSharp.Drawing.XGraphics graphics, string text, float fontsize, PointF p1, bool bold)
        {

            PdfSharp.Drawing.XBrush myBrush = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(System.Drawing.Color.Black.ToArgb()));

            string fontFamily = StringTable.Get(8946);

            PdfSharp.Drawing.XFont myFont = new PdfSharp.Drawing.XFont(fontFamily, fontsize, (bold) ? PdfSharp.Drawing.XFontStyleEx.Bold : PdfSharp.Drawing.XFontStyleEx.Regular,
                    new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.WinAnsi));

            graphics.DrawString(text, myFont, myBrush, new PdfSharp.Drawing.XPoint(p1.X, p1.Y));


        }//end of DrawString

        /// <summary>
        /// Entry point after the dialog returns OK: copies the dialog's choices into the static
        /// fields, then writes a PDF or prints. Errors in either path are logged, not thrown.
        /// </summary>
        internal static void PrintCurrentForm(FileSaveForm myForm)
        {
            isTwoPerPage = myForm.radioButton4.Checked;

            isAmended = (myForm.amendedCheckBox.Checked);

            // For an amended return, stores a prefix plus everything after the first five
            // characters of a stored number, e.g. "ABCDE123" gives the prefix + "123"; five or
            // fewer characters add nothing.
            if (isAmended)
            {
                string nextNumber = AppGlobals.DataStore.GetValue(StringTable.Get(5918), StringTable.Get(27098)).ToString();
                string arg1 = StringTable.Get(278965) + ((nextNumber.Length >= 5) ? nextNumber.Substring(5) : "");
                AppGlobals.DataStore.SetValue(StringTable.Get(36816), StringTable.Get(424203), arg1);
            }
            if (myForm.radioButton1.Checked)
            {
                try
                {
                    // An existing file is deleted only after the user answers Yes; any other
                    // answer returns without writing.
                    if (System.IO.File.Exists(myForm.textBox1.Text))
                    {

                        if (MessageBox.Show(StringTable.Get(12760) + myForm.textBox1.Text + ((AppGlobals.Language == UILanguage.French) ? StringTable.Get(12681) : StringTable.Get(12771)), StringTable.Get(424216), MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                        else
                            System.IO.File.Delete(myForm.textBox1.Text);
                    }

                    // useAlternateBackground is passed straight through, so PrintToPdfFile's
                    // alternate branch depends on that static.
                    PrintToPdfFile(myForm.textBox1.Text, isTwoPerPage, useAlternateBackground);
                }
                catch (Exception Ex) 
                { 
                    AppGlobals.DataStore.LogMessage(MessageLevel.Error, MessageCode.PrintError, Ex.Message); 
                }
            }
            else
            {
                PrintDocument pd = new PrintDocument();
                // My_PrintPage is called once per page until it sets HasMorePages false.
                pd.PrintPage += new PrintPageEventHandler(My_PrintPage);

                PrintDialog printDialog = new PrintDialog();
                //Assign the document object value to the print dialog
                printDialog.Document = pd;
                printDialog.UseEXDialog = true;

                // Must be reset before every print job so the first callback draws the form page
                // rather than the instructions.
                printFirstPage = true;

                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Copies the chosen printer onto the document before printing.
                        pd.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                        pd.Print();
                    }
                    catch (Exception ex) { AppGlobals.DataStore.LogMessage(MessageLevel.Error, MessageCode.PrintError, ex.Message); }
                }


                printDialog.Dispose();
            }

            return;

        }//end of PrintCurrentForm


        /// <summary>
        /// Printer callback. The first call draws the form with its background and asks for a
        /// second page unless a two-per-page option is set; the second call draws the instructions
        /// and ends the job. Drawing is done in an 850 x 1100 layout scaled to the printable area.
        /// </summary>
        private static void My_PrintPage(object sender, PrintPageEventArgs ev)
        {
            PageSetup myUtility = new PageSetup(ev);

            int pWidth = 850,
                 pHeight = 1100;

            bool isTwoOnAPage = false;

            PrintableForm myForm = null;

            if (printFirstPage)
            {
                ev.HasMorePages = true;

                string backGroundFile = "";

                if (isAmended)
                {
                    backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423743);
                }
                else
                {
                    backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423814);
                }

                if (isTwoPerPage)
                {
                    if (isAmended)
                    {
                        backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(424011);
                    }
                    else
                    {
                        backGroundFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(424086);
                    }

                }

                myForm = new PrintableForm(AppGlobals.DataStore, -1, pWidth, pHeight, 0, backGroundFile, true);

                myForm.LoadValues();

                // Cleared here so the next callback for this job draws the instructions page.
                printFirstPage = false;

                if (twoOnAPageChecked || isTwoPerPage)
                {
                    ev.HasMorePages = false;
                }

                // Marks that this page gets the note; the instructions page does not.
                isTwoOnAPage = true;

            }
            else
            {
                string instrFile = TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(423946);
                myForm = new PrintableForm(AppGlobals.DataStore, -1, pWidth, pHeight, 0, instrFile, true);
                ev.HasMorePages = false;  //page 1 has been printed
                isTwoOnAPage = false;
            }

            // Maps the 850 x 1100 layout onto the printable area, e.g. a printable width of 850
            // gives a scale of 1.0.
            float scaleX = (float)myUtility.Width / (float)850;
            float scaleY = (float)myUtility.Height / (float)1100; 

            ev.Graphics.ScaleTransform(scaleX, scaleY);

            myForm.Draw(ev.Graphics, 0, 0);

            if (isTwoOnAPage)
            {//draw the message
                // The note is placed relative to the printable height, 45 units above it, with the
                // note text 15 units below its caption.
                int u = myUtility.Height;
                System.Drawing.PointF p0 = new PointF(32, u);

                string noteText = TaxEngine.ApplicationStorage.GetStringValue(StringTable.Get(424155));

                if (noteText != null)
                {
                    if (noteText.Equals(StringTable.Get(6189)))
                    {
                        int us = 45;
                        noteText = TaxEngine.ApplicationStorage.GetStringValue(StringTable.Get(424176));
                        if (noteText != null)
                        {
                            if (noteText.Length > 0)
                            {
                                p0 = new PointF(100, u - us);
                                DrawString(ev.Graphics, StringTable.Get(279236), 10, p0, true);
                                p0 = new PointF(110, u - us + 15);
                                DrawString(ev.Graphics, noteText, 10, p0);
                            }

                        }
                    }

                }
            }

            // Resets the scale so it does not carry into drawing done later on the same Graphics.
            ev.Graphics.ResetTransform();


        }//end of My_PrintPage

        /// <summary>
        /// Sets the controls from stored settings before the user sees the form, then builds the
        /// default path last so it uses the final radio state.
        /// </summary>
        private void FileSaveForm_Load(object sender, EventArgs e)
        {
            // Initial value from the key that TPCcheckBox_CheckedChanged writes; the OK key below
            // overrides it when non-empty.
            TPCcheckBox.Checked = (StringTable.Get(6189).Equals(TaxEngine.ApplicationStorage.GetStringValue(StringTable.Get(424257))));

            string result = TaxEngine.ApplicationStorage.GetStringValue(StringTable.Get(423720));
            if (!string.IsNullOrEmpty(result))
            {
                TPCcheckBox.Checked = (result.Equals(StringTable.Get(6189)));
            }

            // The two-per-page radio pair is shown only for one return type; otherwise
            // radioButton3 stays selected, as set in InitializeComponent.
            if (!AppGlobals.DataStore.ReturnType.Equals(StringTable.Get(55759)))
            {
                radioButton3.Visible = radioButton4.Visible = false;
            }

            if (AppGlobals.Language == UILanguage.French)
            {
                loadText();
            }

            // The include option is offered and pre-checked only when this stored string is longer
            // than four characters.
            bool visible = (AppGlobals.DataStore.GetString(StringTable.Get(46280), StringTable.Get(11428)).Length > 4);

            includeCheckBox.Checked = visible;
            this.includeCheckBox.Visible = visible;

            setPDFSavePrintFileName();

            return;

        }//end of FileSaveForm_Load

        /// <summary>
        /// TPCcheckBox applies only while radioButton3 is selected.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            TPCcheckBox.Visible = radioButton3.Checked;

            if (radioButton3.Checked)
            {
                includeCheckBox.Visible = (AppGlobals.DataStore.GetString(StringTable.Get(46280), StringTable.Get(11428)).Length > 4);
            }

            setPDFSavePrintFileName();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            
            caFileSaveDlg.Filter = StringTable.Get(15085);
            caFileSaveDlg.InitialDirectory = TaxEngine.ApplicationStorage.TaxFileSaveDir;
            // Seeds the dialog with the part after the last separator; if none is found,
            // LastIndexOf gives -1 and the whole text is used.
            caFileSaveDlg.FileName = this.textBox1.Text.Substring(this.textBox1.Text.LastIndexOf(StringTable.Get(73056)) + 1);

            if (caFileSaveDlg.ShowDialog() == DialogResult.OK)
            {
                this.textBox1.Text = caFileSaveDlg.FileName;
            }

        }//end of btnBrowse_Click

        /// <summary>
        /// Every toggle, including one made by FileSaveForm_Load, saves the setting at once.
        /// </summary>
        private void TPCcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            string id = StringTable.Get(424257),
                 val = (TPCcheckBox.Checked)? StringTable.Get(6189) : StringTable.Get(26272);

            TaxEngine.ApplicationStorage.SaveStringValue(id, val);
        }

        /// <summary>
        /// Stores a base value with an extra part appended only when checked; unchecking while the
        /// stored string is over four characters shows a message.
        /// </summary>
        private void includeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.DataStore.SetValue(StringTable.Get(36816), StringTable.Get(424280), StringTable.Get(26242) + (includeCheckBox.Checked ? StringTable.Get(424285) : ""));

            if (!this.includeCheckBox.Checked)
            {
                if (AppGlobals.DataStore.GetString(StringTable.Get(46280), StringTable.Get(11428)).Length > 4)
                {
                    DialogResult iResponse = MessageBox.Show((AppGlobals.Language == UILanguage.English) ? StringTable.Get(424426) : StringTable.Get(424290), StringTable.Get(424543), MessageBoxButtons.OK);

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starting state: radioButton3 and radioButton2 are checked, the path box and Browse are
        /// disabled, and the OK and Cancel events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.includeCheckBox = new System.Windows.Forms.CheckBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new ColorButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.TPCcheckBox = new System.Windows.Forms.CheckBox();
            this.caFileSaveDlg = new System.Windows.Forms.SaveFileDialog();
            this.leCancel = new ZenleRex.OkCancel();
            this.amendedCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.amendedCheckBox);
            this.groupBox1.Controls.Add(this.includeCheckBox);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.TPCcheckBox);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(9, 19);
            this.groupBox1.Name = StringTable.Get(293);
            this.groupBox1.Size = new System.Drawing.Size(628, 206);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            //
            // includeCheckBox
            //
            this.includeCheckBox.AutoSize = true;
            this.includeCheckBox.ForeColor = System.Drawing.Color.Black;
            this.includeCheckBox.Location = new System.Drawing.Point(237, 183);
            this.includeCheckBox.Name = StringTable.Get(424576);
            this.includeCheckBox.Size = new System.Drawing.Size(141, 17);
            this.includeCheckBox.TabIndex = 12;
            this.includeCheckBox.Text = StringTable.Get(424611);
            this.includeCheckBox.UseVisualStyleBackColor = true;
            this.includeCheckBox.CheckedChanged += new System.EventHandler(this.includeCheckBox_CheckedChanged);
            //
            // radioButton4
            //
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton4.Location = new System.Drawing.Point(253, 16);
            this.radioButton4.Name = StringTable.Get(424662);
            this.radioButton4.Size = new System.Drawing.Size(145, 17);
            this.radioButton4.TabIndex = 11;
            this.radioButton4.Text = StringTable.Get(424685);
            this.radioButton4.UseVisualStyleBackColor = true;
            //
            // radioButton3
            //
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton3.Location = new System.Drawing.Point(27, 16);
            this.radioButton3.Name = StringTable.Get(424734);
            this.radioButton3.Size = new System.Drawing.Size(115, 17);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = StringTable.Get(424753);
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnBrowse);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Location = new System.Drawing.Point(7, 39);
            this.groupBox2.Name = StringTable.Get(15274);
            this.groupBox2.Size = new System.Drawing.Size(615, 96);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(131, 16);
            this.label1.Name = StringTable.Get(7292);
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = StringTable.Get(409998);
            //
            // btnBrowse
            //
            this.btnBrowse.fillColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnBrowse.Enabled = false;
            this.btnBrowse.drawboundary = System.Drawing.Color.Black;
            this.btnBrowse.mouseClick = System.Drawing.Color.Red;
            this.btnBrowse.mouseOver = System.Drawing.Color.White;
            this.btnBrowse.Location = new System.Drawing.Point(520, 32);
            this.btnBrowse.Name = StringTable.Get(16239);
            this.btnBrowse.Size = new System.Drawing.Size(89, 23);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = StringTable.Get(16258);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // radioButton2
            //
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton2.Location = new System.Drawing.Point(20, 67);
            this.radioButton2.Name = StringTable.Get(16277);
            this.radioButton2.Size = new System.Drawing.Size(112, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = StringTable.Get(36360);
            this.radioButton2.UseVisualStyleBackColor = true;
            //
            // textBox1
            //
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(134, 35);
            this.textBox1.Name = StringTable.Get(16347);
            this.textBox1.Size = new System.Drawing.Size(375, 20);
            this.textBox1.TabIndex = 0;
            //
            // radioButton1
            //
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton1.Location = new System.Drawing.Point(20, 35);
            this.radioButton1.Name = StringTable.Get(16370);
            this.radioButton1.Size = new System.Drawing.Size(105, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = StringTable.Get(16387);
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            //
            // TPCcheckBox
            //
            this.TPCcheckBox.AutoSize = true;
            this.TPCcheckBox.ForeColor = System.Drawing.Color.Black;
            this.TPCcheckBox.Location = new System.Drawing.Point(237, 150);
            this.TPCcheckBox.Name = StringTable.Get(424792);
            this.TPCcheckBox.Size = new System.Drawing.Size(214, 17);
            this.TPCcheckBox.TabIndex = 8;
            this.TPCcheckBox.Text = StringTable.Get(424833);
            this.TPCcheckBox.UseVisualStyleBackColor = true;
            this.TPCcheckBox.CheckedChanged += new System.EventHandler(this.TPCcheckBox_CheckedChanged);
            //
            // leCancel
            //
            this.leCancel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.leCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.leCancel.Location = new System.Drawing.Point(0, 259);
            this.leCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.leCancel.Name = StringTable.Get(410);
            this.leCancel.Size = new System.Drawing.Size(653, 47);
            this.leCancel.TabIndex = 2;
            this.leCancel.OK_Click += new System.EventHandler(this.okButton_Click);
            this.leCancel.Cancel_Click += new System.EventHandler(this.cancelButton_Click);
            //
            // amendedCheckBox
            //
            this.amendedCheckBox.AutoSize = true;
            this.amendedCheckBox.ForeColor = System.Drawing.Color.Black;
            this.amendedCheckBox.Location = new System.Drawing.Point(7, 150);
            this.amendedCheckBox.Name = StringTable.Get(424918);
            this.amendedCheckBox.Size = new System.Drawing.Size(131, 17);
            this.amendedCheckBox.TabIndex = 13;
            this.amendedCheckBox.Text = StringTable.Get(276294);
            this.amendedCheckBox.UseVisualStyleBackColor = true;
            //
            // FileSaveForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 306);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.leCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = StringTable.Get(424949);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringTable.Get(66578);
            this.Load += new System.EventHandler(this.FileSaveForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

    }//end of class FileSaveForm
}
