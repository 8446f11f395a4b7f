/*
 * Holds the main form's menu handlers for saving, closing, help, zoom and activation, the control
 * layout built in BM, and the static IO routine that sets the culture and runs the form. OM saves
 * through the SaveFileDialog XS and counts saves in CI. It refuses a save once CI reaches ZT(),
 * but only when NI holds and MI is null or B.QMI holds. When OM counts a save it sets UI, and NM
 * then passes CI to ApplicationStorage.SS on close. QM calls NM before Application.Exit, and NM
 * also stores the splitter distance and window size.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using SeriousBit.Licensing;
using System.Collections.Generic;
using Crownwood.Magic.Controls;

namespace A
{
    public partial class a : Form, NH, JH
    {
        #region Private methods
        /// <summary>
        /// Runs the Save As flow: it shows XS, adds the extension, checks the save count against
        /// ZT(), then writes the file through a new NFR writer and updates CI.
        /// </summary>
        protected void OM()
        {
            // If either the tax payer info is not entered, then doesn't allow saving
            if (!JL.XI || !JL.YI)
                return;
            // This value is used only in the error message if a failure happens before a path is
            // chosen; it is replaced by the chosen path just before writing.
            string fileName = OZ.R(76140);
            try
            {
                // The filter and the extension added below are both formatted with JH, so the
                // filter shown and the extension forced onto the name stay in step.
                XS.Filter = string.Format(OZ.R(76155), JH);
                XS.FileName = HM;
                DialogResult d;
                try
                {
                    d = XS.ShowDialog(this);
                }
                catch (Exception)
                {
                    // If the first ShowDialog throws, it is retried with AutoUpgradeEnabled off,
                    // which makes Windows Forms show the older style of file dialog.
                    XS.AutoUpgradeEnabled = false;
                    d = XS.ShowDialog(this);
                }
                if (d == DialogResult.OK)
                {
                    string file = XS.FileName;
                    // A null or zero-length name skips the whole save, so CI is left unchanged; XS
                    // is still disposed afterwards.
                    if (file != null && file.Length > 0)
                    {
                        // Append the correct extension in lower case.
                        // i.e. extension name must be in small characters
                        string extLower = string.Format(OZ.R(76124), JH);
                        // The extension is added only when the name lacks the string IO also uses
                        // as the decimal separator and does not already end in the lower-case
                        // extension; e.g. "return" gets extLower appended, while "return" +
                        // extLower is left as it is.
                        if (file.IndexOf(OZ.R(22357)) == -1)
                            if (!file.EndsWith(extLower))
                                file += extLower;
                        // Becomes true only when this save is counted below; it controls whether
                        // the remaining-count message is built.
                        bool trial = false;
                        if (NI)
                        {
                            if ((MI == null) || B.QMI)
                            {
                                int limitFiles = ZT();
                                // The limit check happens before anything is written: with ZT()
                                // returning 5, a CI of 5 refuses the save and a CI of 4 lets it go
                                // ahead.
                                if (CI >= limitFiles)
                                {
                                    string msg = XAU.N(WAU.SaveAsLimitReached, Convert.ToString(limitFiles));
                                    string debug = "";
                                    // For VFR.Business the text is moved from DK's second argument
                                    // to its third; every other kind gets it as the second
                                    // argument.
                                    if (JIR.O == VFR.Business)
                                    {
                                        debug = msg;
                                        msg = "";
                                    }
                                    DK(this, msg, debug, QAU.Error);
                                    // XS is disposed on this early return as well as after a
                                    // normal save.
                                    XS.Dispose();
                                    return;
                                }
                            }
                        }
                        // Save the state tax data.
                        fileName = file;
                        if (File.Exists(file))
                            File.Delete(file);
                        // The writer calls run in a fixed sequence: XI(true) and UI() on the new
                        // NFR, then HJ.VU, then VU on the JIR.VS entry when HJ.IU is set, and KI()
                        // last, after every VU call.
                        NFR writer = new NFR(file);
                        writer.XI(true);
                        writer.UI();
                        HJ.VU(writer);
                        if (HJ.IU)
                        {
                            int index = HJ.SU;
                            // When HJ.SU is -1, only HJ is written.
                            if (index != -1)
                            {
                                JIR.VS(index).VU(writer);
                            }
                        }
                        writer.KI();
                        // Counting repeats the MI/B.QMI condition of the limit check but not NI,
                        // so a save also raises CI when NI is false.
                        if (MI == null || B.QMI)
                        {
                            if (!JL.XI || ZenleRex.TaxEngine.ApplicationStorage.UI())
                            {
                                // Each counted save adds 1 to CI, or 2 when HJ.IU is set; e.g. CI
                                // 3 with HJ.IU becomes 5. UI is set so that NM passes the new CI
                                // to ApplicationStorage.SS on close.
                                CI++;
                                if (HJ.IU)
                                {
                                    CI++;
                                }
                                UI = true;
                                trial = true;
                            }
                        }
                        if (trial)
                        {
                            // With ZT() at 5 and CI now 5, the message reports 0 remaining, and
                            // the next save under NI is refused by the check above.
                            int limitFiles = ZT() - CI;
                            string msg = XAU.N(WAU.SaveAsRemaining, Convert.ToString(limitFiles));
                            string debug = "";
                            if (JIR.O == VFR.Business)
                            {
                                debug = msg;
                                msg = "";
                            }
                            // The remaining-count message and the CN() call happen only when NI is
                            // set, even though CI has already been raised.
                            if (NI)
                            {
                                DK(this, msg, debug, QAU.Information);
                                CN();
                            }
                        }
                    }
                    XS.Dispose();
                }
            }
            catch (Exception e)
            {
                // Failures from the dialog, the limit check or the writing all end here. Both
                // strings combine the file name, the exception message, QZ.GKI, QZ.M and the
                // runtime version from Environment.Version, and differ only in their resource
                // prefixes.
                DK(this, OZ.R(80003) + fileName + OZ.R(79949) + e.Message
                        + OZ.R(79276) + QZ.GKI + OZ.R(79127)
                        + QZ.M + OZ.R(79144) + System.Environment.Version.ToString(),
                      OZ.R(79195) + fileName + OZ.R(79984) + e.Message +
                        OZ.R(79276) + QZ.GKI + OZ.R(79127) +
                        QZ.M + OZ.R(79144) + System.Environment.Version.ToString(), QAU.Error);
            }
        }

        /// <summary>
        /// Decides whether closing may go on and returns false to cancel it. On success it stores
        /// the count and the window layout; QM calls it before Application.Exit.
        /// </summary>
        private bool NM()
        {
            // Any exception from ApplicationStorage.UI() or from the NG dialog is ignored, and
            // closing goes on with the steps below.
            try
            {
                if (ZenleRex.TaxEngine.ApplicationStorage.UI())
                {
                    NG dialog = new NG();
                    // Choosing Cancel in NG returns false at once, so none of the values below are
                    // stored.
                    if (dialog.ShowDialog(this) == DialogResult.Cancel)
                    {
                        dialog.Dispose();
                        return false;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Calls QT() repeatedly until XI is null or XI.II is 0; the first false from QT()
            // stops the close.
            while (XI != null && XI.II != 0)
            {
                if (!QT())
                    return false;
            }
            // Clearing UI means later calls skip SS until OM counts another save.
            if (UI)
            {
                ZenleRex.TaxEngine.ApplicationStorage.SS(CI);
                UI = false;
            }
            // The splitter distance, then the width and height, go to ApplicationStorage.II as
            // strings under three resource keys; BM sets the splitter to 695 at the start.
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(58022), Convert.ToString(RU.SplitterDistance));
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(57992), Convert.ToString(Size.Width));
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(58007), Convert.ToString(Size.Height));
            return true;
        }

        /// <summary>
        /// Application.Exit runs only when NM returns true, so a cancelled NG dialog or a false
        /// QT() keeps the application open.
        /// </summary>
        protected void QM(object sender, EventArgs e)
        {
            if (NM() == false)
                return;
            Application.Exit();
            return;
        }

        protected void WM(object sender, EventArgs e)
        {
            // Opens the help target named by the resource string, with this form as the parent.
            Help.ShowHelp(this, OZ.R(80086));
        }

        /// <summary>
        /// Shows the activation form modally with AI as its Manager. It then recomputes QI from
        /// ApplicationStorage.KI(AI, false) and sets NI to the opposite, which is the flag OM
        /// checks before it enforces the save limit. CN() and RG(P[10], null) then run with the new
        /// values.
        /// </summary>
        protected void LM(object sender, EventArgs e)
        {
            // Exceptions anywhere in this block are ignored, so QI and NI keep their old values if
            // the form fails before they are recomputed.
            try
            {
                ZenleRex.SoftwareActivation form = new ZenleRex.SoftwareActivation();
                form.Manager = AI;
                form.ShowDialog(this);
                form.Dispose();
                QI = ZenleRex.TaxEngine.ApplicationStorage.KI(AI, false);
                NI = !QI;
                CN();
                RG(P[10], null);
            }
            catch (Exception)
            {
            }
        }

        protected void XM(object sender, EventArgs e)
        {
            // Forwards the sender and the event arguments unchanged to NQ.
            NQ(sender, e);
        }

        protected void YM(object sender, EventArgs e)
        {
            // MN is shown modeless with Show, so this handler returns at once and this form stays
            // usable.
            MN start = new MN();
            start.Show();
        }

        /// <summary>
        /// Builds the help path from the install directory plus a suffix chosen by whether JIR.O is
        /// VFR.Personal, then opens one topic by TopicId. VM and ZM follow the same steps with
        /// other topic ids.
        /// </summary>
        protected void CM(object sender, EventArgs e)
        {
            // Display help..
            string path = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            if (JIR.O == VFR.Personal)
                path += OZ.R(72459);
            else
                path += OZ.R(72508);
            // Backslashes are replaced with Path.DirectorySeparatorChar, which leaves the path
            // unchanged on Windows.
            path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            Help.ShowHelp(this, OZ.R(72557) + path, 
                HelpNavigator.TopicId, OZ.R(80163));
        }

        /// <summary>
        /// Same path logic as CM, but it opens topic OZ.R(80172).
        /// </summary>
        private void VM(object sender, EventArgs e)
        {
            // Display help..
            string path = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            if (JIR.O == VFR.Personal)
                path += OZ.R(72459);
            else
                path += OZ.R(72508);
            path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            Help.ShowHelp(this, OZ.R(72557) + path, HelpNavigator.TopicId, OZ.R(80172));
        }

        /// <summary>
        /// Same path logic as CM, but it opens topic OZ.R(80181).
        /// </summary>
        private void ZM(object sender, EventArgs e)
        {
            // Display help..
            string path = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            if (JIR.O == VFR.Personal)
                path += OZ.R(72459);
            else
                path += OZ.R(72508);
            path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            Help.ShowHelp(this, OZ.R(72557) + path, HelpNavigator.TopicId, OZ.R(80181));

        }

        /// <summary>
        /// Zoom menu handler: it moves the check mark from EI to the clicked item and maps the
        /// item's Tag to KJ; e.g. a Tag equal to OZ.R(64622) sets KJ to 125. A Tag that matches
        /// none of the six keys leaves KJ as it was.
        /// </summary>
        protected void DM(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                EI.Checked = false;
                EI = item;
                item.Checked = true;
                // Every zoom item needs a non-null Tag, because ToString is called on it without a
                // check.
                string zoom = item.Tag.ToString();
                if (zoom == OZ.R(64610)) KJ = 75;
                else if (zoom == OZ.R(64615)) KJ = 100;
                else if (zoom == OZ.R(64622)) KJ = 125;
                else if (zoom == OZ.R(64629)) KJ = 150;
                else if (zoom == OZ.R(64636)) KJ = 175;
                else if (zoom == OZ.R(64643)) KJ = 200;
            }
            // KJ is stored even when the sender is not a ToolStripMenuItem, and then its current
            // value is written again; Refresh repaints the form with the new KJ.
            ZenleRex.TaxEngine.ApplicationStorage.II(OZ.R(80190), Convert.ToString(KJ));
            this.Refresh();
        }
        /// <summary>
        /// Managed parts are released only when disposing is true. Disposing KU also disposes LS,
        /// WS and CS, which BM created with KU as their container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (KU != null)
                {
                    KU.Dispose();
                }

                V.Dispose();
                Z.Dispose();
                // D must hold no null entries here, because each element is disposed without a
                // check.
                for (int i = 0; i < D.Length; i++)
                {
                    D[i].Dispose();
                }

            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control tree. It creates each control, suspends layout on the containers and
        /// calls BeginInit on the three TabbedGroups, sets the properties, and then resumes them
        /// all so that layout runs once at the end.
        /// </summary>
        private void BM()
        {
            this.KU = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a));
            this.BI = new System.Windows.Forms.MenuStrip();
            this.AS = new System.Windows.Forms.StatusBar();
            this.KS = new Crownwood.Magic.Controls.TabControl();
            this.LS = new System.Windows.Forms.ImageList(this.KU);
            this.JS = new Crownwood.Magic.Controls.TabPage();
            this.MS = new TabbedGroups();
            this.HS = new Crownwood.Magic.Controls.TabPage();
            this.OS = new TabbedGroups();
            this.GS = new Crownwood.Magic.Controls.TabPage();
            this.QS = new TabbedGroups();
            this.TS = new Crownwood.Magic.Controls.TabPage();
            this.ZS = new System.Windows.Forms.GroupBox();
            this.IU = new System.Windows.Forms.GroupBox();
            this.FU = new System.Windows.Forms.CheckBox();
            this.BS = new Crownwood.Magic.Controls.TabPage();
            this.PS = new Crownwood.Magic.Controls.TabPage();
            this.ES = new Crownwood.Magic.Controls.TabPage();
            this.WS = new System.Windows.Forms.MainMenu(this.KU);
            this.XS = new System.Windows.Forms.SaveFileDialog();
            this.YS = new System.Windows.Forms.OpenFileDialog();
            this.CS = new System.Windows.Forms.Timer(this.KU);
            this.SU = new System.Windows.Forms.TabControl();
            this.UU = new System.Windows.Forms.TabPage();
            this.AU = new System.Windows.Forms.RichTextBox();
            this.RU = new System.Windows.Forms.SplitContainer();
            this.VS = new System.Windows.Forms.Panel();
            // Layout is suspended before any property is set, so the size and dock changes below
            // do not each start a separate layout pass.
            this.KS.SuspendLayout();
            this.JS.SuspendLayout();
            this.HS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS)).BeginInit();
            this.GS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QS)).BeginInit();
            this.TS.SuspendLayout();
            this.ZS.SuspendLayout();
            this.SU.SuspendLayout();
            this.UU.SuspendLayout();
            this.RU.Panel1.SuspendLayout();
            this.RU.Panel2.SuspendLayout();
            this.RU.SuspendLayout();
            this.SuspendLayout();
            this.BI.Location = new System.Drawing.Point(0, 0);
            this.BI.Name = OZ.R(80213);
            this.BI.Size = new System.Drawing.Size(1120, 24);
            this.BI.TabIndex = 0;
            this.BI.Text = OZ.R(80213);
            this.AS.Location = new System.Drawing.Point(0, 903);
            this.AS.Name = OZ.R(80238);
            this.AS.Font = new System.Drawing.Font(OZ.R(6277), 12F, FontStyle.Regular, GraphicsUnit.World);
            this.AS.Size = new System.Drawing.Size(1120, 22);
            this.AS.TabIndex = 1;
            this.AS.Text = OZ.R(5954);
            this.KS.AutoScroll = true;
            this.KS.BackColor = System.Drawing.SystemColors.Window;
            this.KS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KS.IDEPixelArea = true;
            this.KS.ImageList = this.LS;
            this.KS.Location = new System.Drawing.Point(0, 0);
            this.KS.Name = OZ.R(80259);
            this.KS.SelectedIndex = 0;
            this.KS.SelectedTab = this.JS;
            this.KS.Size = new System.Drawing.Size(1120, 695);
            this.KS.TabIndex = 99;
            this.KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
            this.HS,
            this.GS,
            this.TS,
            this.BS});
            // The image strip is loaded from the form's resources through the
            // ComponentResourceManager created for type a.
            this.LS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(OZ.R(80282))));
            this.LS.TransparentColor = System.Drawing.Color.Transparent;
            this.LS.Images.SetKeyName(0, "");
            this.LS.Images.SetKeyName(1, "");
            this.LS.Images.SetKeyName(2, "");
            this.LS.Images.SetKeyName(3, "");
            this.LS.Images.SetKeyName(4, "");
            this.LS.Images.SetKeyName(5, "");
            this.LS.Images.SetKeyName(6, "");
            this.LS.Images.SetKeyName(7, "");
            this.LS.Images.SetKeyName(8, "");
            this.LS.Images.SetKeyName(9, "");
            this.LS.Images.SetKeyName(10, "");
            this.LS.Images.SetKeyName(11, "");
            this.LS.Images.SetKeyName(12, "");
            this.LS.Images.SetKeyName(13, "");
            this.LS.Images.SetKeyName(14, "");
            this.LS.Images.SetKeyName(15, "");
            this.LS.Images.SetKeyName(16, "");
            this.LS.Images.SetKeyName(17, "");
            this.LS.Images.SetKeyName(18, "");
            this.LS.Images.SetKeyName(19, "");
            this.LS.Images.SetKeyName(20, "");
            this.LS.Images.SetKeyName(21, "");
            this.LS.Images.SetKeyName(22, "");
            this.LS.Images.SetKeyName(23, "");
            this.LS.Images.SetKeyName(24, "");
            this.JS.AutoScroll = true;
            this.JS.Controls.Add(this.MS);
            this.JS.ImageIndex = 4;
            this.JS.Location = new System.Drawing.Point(0, 0);
            this.JS.Name = OZ.R(80327);
            this.JS.Size = new System.Drawing.Size(1120, 670);
            this.JS.TabIndex = 0;
            this.JS.Title = OZ.R(80352);
            this.MS.AllowDrop = true;
            this.MS.AtLeastOneLeaf = true;
            this.MS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MS.Location = new System.Drawing.Point(0, 0);
            this.MS.Name = OZ.R(80373);
            this.MS.ProminentLeaf = null;
            this.MS.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.MS.Size = new System.Drawing.Size(1120, 670);
            this.MS.TabIndex = 0;
            this.HS.AutoScroll = true;
            this.HS.Controls.Add(this.OS);
            this.HS.ImageIndex = 4;
            this.HS.Location = new System.Drawing.Point(0, 0);
            this.HS.Name = OZ.R(80406);
            this.HS.Selected = false;
            this.HS.Size = new System.Drawing.Size(1120, 670);
            this.HS.TabIndex = 1;
            this.HS.Title = OZ.R(80443);
            this.OS.AllowDrop = true;
            this.OS.AtLeastOneLeaf = true;
            this.OS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OS.Location = new System.Drawing.Point(0, 0);
            this.OS.Name = OZ.R(80470);
            this.OS.ProminentLeaf = null;
            this.OS.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.OS.Size = new System.Drawing.Size(1120, 670);
            this.OS.TabIndex = 0;
            this.OS.TabIndexChanged += new System.EventHandler(this.PM);
            this.GS.AutoScroll = true;
            this.GS.Controls.Add(this.QS);
            this.GS.ImageIndex = 5;
            this.GS.Location = new System.Drawing.Point(0, 0);
            this.GS.Name = OZ.R(80515);
            this.GS.Selected = false;
            this.GS.Size = new System.Drawing.Size(1120, 670);
            this.GS.TabIndex = 2;
            this.GS.Title = OZ.R(80558);
            this.QS.AllowDrop = true;
            this.QS.AtLeastOneLeaf = true;
            this.QS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QS.Location = new System.Drawing.Point(0, 0);
            this.QS.Name = OZ.R(80591);
            this.QS.ProminentLeaf = null;
            this.QS.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.QS.Size = new System.Drawing.Size(1120, 670);
            this.QS.TabIndex = 0;
            this.TS.AutoScroll = true;
            this.TS.BackColor = System.Drawing.SystemColors.Window;
            this.TS.Controls.Add(this.ZS);
            this.TS.Icon = ((System.Drawing.Icon)(resources.GetObject(OZ.R(80642))));
            this.TS.Location = new System.Drawing.Point(0, 0);
            this.TS.Name = OZ.R(80679);
            this.TS.Selected = false;
            this.TS.Size = new System.Drawing.Size(1120, 670);
            this.TS.TabIndex = 3;
            this.TS.Title = OZ.R(80706);
            this.ZS.Controls.Add(this.IU);
            this.ZS.Controls.Add(this.FU);
            this.ZS.Dock = System.Windows.Forms.DockStyle.Left;
            this.ZS.Location = new System.Drawing.Point(0, 0);
            this.ZS.Name = OZ.R(80721);
            this.ZS.Size = new System.Drawing.Size(112, 670);
            this.ZS.TabIndex = 0;
            this.ZS.TabStop = false;
            // ZS and IU get their backgrounds from the EM and FO paint handlers, not from
            // BackColor.
            this.ZS.Paint += new System.Windows.Forms.PaintEventHandler(this.EM);
            this.IU.Location = new System.Drawing.Point(0, 55);
            this.IU.Name = OZ.R(80750);
            this.IU.Size = new System.Drawing.Size(112, 300);
            this.IU.TabIndex = 1;
            this.IU.TabStop = false;
            this.IU.Paint += new System.Windows.Forms.PaintEventHandler(this.FO);
            this.FU.BackColor = System.Drawing.Color.Transparent;
            this.FU.Location = new System.Drawing.Point(8, 16);
            this.FU.Name = OZ.R(80781);
            this.FU.Size = new System.Drawing.Size(88, 40);
            this.FU.TabIndex = 0;
            this.FU.Text = OZ.R(80802);
            this.FU.UseVisualStyleBackColor = false;
            // Checking or clearing FU runs UQ.
            this.FU.CheckedChanged += new System.EventHandler(this.UQ);
            this.BS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BS.Location = new System.Drawing.Point(0, 0);
            this.BS.Name = OZ.R(80833);
            this.BS.Selected = false;
            this.BS.Size = new System.Drawing.Size(1120, 670);
            this.BS.TabIndex = 4;
            this.BS.Title = OZ.R(80852);
            this.PS.Location = new System.Drawing.Point(0, 0);
            this.PS.Name = OZ.R(80873);
            this.PS.Selected = false;
            this.PS.Size = new System.Drawing.Size(1120, 814);
            this.PS.TabIndex = 5;
            this.PS.Title = OZ.R(64962);
            this.ES.AutoScroll = true;
            this.ES.BackColor = System.Drawing.SystemColors.Control;
            this.ES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ES.Location = new System.Drawing.Point(0, 0);
            this.ES.Name = OZ.R(80890);
            this.ES.Selected = false;
            this.ES.Size = new System.Drawing.Size(1120, 814);
            this.ES.TabIndex = 6;
            this.ES.Title = OZ.R(80913);
            // SU shows its tabs down the left side; Windows Forms sets Multiline to true for left
            // or right alignment in any case.
            this.SU.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.SU.Controls.Add(this.UU);
            this.SU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SU.Font = new System.Drawing.Font(OZ.R(6277), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SU.Location = new System.Drawing.Point(0, 0);
            this.SU.Multiline = true;
            this.SU.Name = OZ.R(80940);
            this.SU.SelectedIndex = 0;
            this.SU.Size = new System.Drawing.Size(1120, 114);
            this.SU.TabIndex = 6;
            this.UU.Controls.Add(this.AU);
            this.UU.Location = new System.Drawing.Point(25, 4);
            this.UU.Name = OZ.R(80963);
            this.UU.Padding = new System.Windows.Forms.Padding(3);
            this.UU.Size = new System.Drawing.Size(1091, 106);
            this.UU.TabIndex = 0;
            this.UU.Text = OZ.R(80980);
            this.UU.UseVisualStyleBackColor = true;
            this.AU.BackColor = System.Drawing.SystemColors.Window;
            this.AU.BulletIndent = 3;
            this.AU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AU.Font = new System.Drawing.Font(OZ.R(6277), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AU.Location = new System.Drawing.Point(3, 3);
            this.AU.Name = OZ.R(80997);
            this.AU.ReadOnly = true;
            this.AU.Size = new System.Drawing.Size(1085, 100);
            this.AU.TabIndex = 0;
            this.AU.Text = "";
            // RU is split horizontally, with KS in the top panel and SU, holding the read-only AU
            // box, in the bottom panel. Its SplitterDistance of 695 matches the height of KS, and
            // NM saves any value the user sets later.
            this.RU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RU.Location = new System.Drawing.Point(0, 90);
            this.RU.Name = OZ.R(81036);
            this.RU.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RU.Panel1.Controls.Add(this.KS);
            this.RU.Panel2.Controls.Add(this.SU);
            this.RU.Size = new System.Drawing.Size(1120, 813);
            this.RU.SplitterDistance = 695;
            this.RU.TabIndex = 100;
            this.VS.BackColor = System.Drawing.Color.RoyalBlue;
            this.VS.Dock = System.Windows.Forms.DockStyle.Top;
            this.VS.Location = new System.Drawing.Point(0, 24);
            this.VS.Name = OZ.R(81067);
            this.VS.Size = new System.Drawing.Size(1120, 66);
            this.VS.TabIndex = 5;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1120, 925);
            // RU, which is docked Fill, is added first. Docking is applied in reverse order of
            // addition, so BI, VS and AS take their edges before RU fills the space left over.
            this.Controls.Add(this.RU);
            this.Controls.Add(this.AS);
            this.Controls.Add(this.VS);
            this.Controls.Add(this.BI);
            this.MainMenuStrip = this.BI;
            this.Name = OZ.R(81086);
            this.Text = OZ.R(64083);
            // SO runs when the form loads.
            this.Load += new System.EventHandler(this.SO);
            // ResumeLayout(false) lifts each suspension without running layout at once; the
            // PerformLayout calls at the end lay out the menu strip and then the form.
            this.KS.ResumeLayout(false);
            this.JS.ResumeLayout(false);
            this.HS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS)).EndInit();
            this.GS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.QS)).EndInit();
            this.TS.ResumeLayout(false);
            this.ZS.ResumeLayout(false);
            this.SU.ResumeLayout(false);
            this.UU.ResumeLayout(false);
            this.RU.Panel1.ResumeLayout(false);
            this.RU.Panel2.ResumeLayout(false);
            this.RU.ResumeLayout(false);
            this.BI.ResumeLayout(false);
            this.BI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void PM(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills the whole ZS group box, whatever e.ClipRectangle is, with a horizontal gradient
        /// from TabControl.ThemeColor on the left to white on the right.
        /// </summary>
        private void EM(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics renderer = e.Graphics;
            Rectangle clip = new Rectangle(0, 0, ZS.Size.Width, ZS.Size.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(clip, Crownwood.Magic.Controls.TabControl.ThemeColor, Color.White,
            System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            renderer.FillRectangle(brush, clip);
        }

        /// <summary>
        /// Paints the same gradient as EM, sized to IU.
        /// </summary>
        private void FO(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics renderer = e.Graphics;
            Rectangle clip = new Rectangle(0, 0, IU.Size.Width, IU.Size.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(clip, Crownwood.Magic.Controls.TabControl.ThemeColor, Color.White,
            System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            renderer.FillRectangle(brush, clip);
        }

        /// <summary>
        /// STAThread puts the calling thread in a single-threaded apartment, which Windows Forms
        /// needs for the common dialogs and the clipboard. IO sets a culture whose numbers use two
        /// decimal digits and a resource-defined decimal separator and currency symbol, then
        /// creates the form and runs its message loop.
        /// </summary>
        [STAThread]
        static void IO(string[] args)
        {
            a state = null;
            try
            {
                CultureInfo newCulture = null;
                NumberFormatInfo info = new NumberFormatInfo();
                info.NumberDecimalSeparator = OZ.R(22357);
                info.NumberGroupSeparator = "";
                info.NumberDecimalDigits = 2;
                info.CurrencySymbol = OZ.R(81111);
                try
                {
                    // The current culture is copied by LCID so that its NumberFormat can be
                    // replaced. If this throws, newCulture stays null and the else branch copies
                    // the culture by name instead.
                    newCulture = new CultureInfo(CultureInfo.CurrentCulture.LCID);
                    newCulture.NumberFormat = info;
                }
                catch (Exception)
                {
                }
                if (newCulture != null)
                {
                    Application.CurrentCulture = newCulture;
                }
                else
                {
                    newCulture = new CultureInfo(Application.CurrentCulture.Name);
                    newCulture.NumberFormat = info;
                    Application.CurrentCulture = newCulture;
                }
                // Visual styles must be enabled before the form's controls are created by new
                // a(args), or they have no effect on those controls.
                Application.EnableVisualStyles();

                Application.DoEvents();
                // VIR.A is set and XAU.R() is called before the form is constructed; OM later
                // builds its messages through XAU.N.
                VIR.A = OZ.R(81114);
                XAU.R();
                state = new a(args);
                // Application.Run blocks until the form closes; the catch covers exceptions from
                // building the form and any exception that escapes Application.Run.
                Application.Run(state);
            }
            catch (Exception exc)
            {
                // KT runs only if the form was constructed. The error dialog is skipped when the
                // message equals one resource string or contains another; otherwise NW shows the
                // message, source and stack trace.
                if (state != null)
                {
                    state.KT();
                }
                if (!exc.Message.Equals(OZ.R(81119)))
                    if (!exc.Message.Contains(OZ.R(81138)))
                    {
                        NW errDialog = new NW(OZ.R(81201) + exc.Message + OZ.R(81236) + exc.Source + OZ.R(81271) + exc.StackTrace);
                        DialogResult result = errDialog.ShowDialog();
                        errDialog.Dispose();
                    }
            }
        }

        /// <summary>
        /// Sets the title and starts QQ on a new thread. New threads are foreground threads by
        /// default, so the process stays alive until QQ returns.
        /// </summary>
        private void SO(object sender, EventArgs e)
        {
            this.Text = OZ.R(55275);
            Thread thread = new Thread(new ThreadStart(QQ));
            thread.Start();
        }

        private void UO(object sender, EventArgs e)
        {
            // Calls AO with first set to true; RO passes false. Both pass second as false.
            AO(true, false);
        }

        private void RO(object sender, EventArgs e)
        {
            AO(false, false);
        }
        /// <summary>
        /// Opens OG only after four gates pass. ApplicationStorage.UI() must be false, or YH runs
        /// instead; JT() must return Yes; HJ.FS must be true; and R must be false, or a notice is
        /// shown whose text depends on whether JIR.O is VFR.Personal.
        /// </summary>
        private void AO(bool first, bool second)
        {
            bool payer = JIR.O == VFR.Personal;
            if (ZenleRex.TaxEngine.ApplicationStorage.UI())
            {
                YH();
                return;
            }
            if (JT() != DialogResult.Yes)
                return;
            if (HJ.FS == false)
            {
                return;
            }
            if (R)
            {
                if (payer)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(this, OZ.R(81296), OZ.R(81758), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(this, OZ.R(81841), OZ.R(82665), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            OG newForm = new OG(HJ, B, DI, ZI, R, first, second);
            DialogResult d = newForm.ShowDialog(this);
            // DHJ.KA is reset once OG closes, whatever the dialog result.
            DHJ.KA = false;
            // GG takes priority: TJ gets GG with true when GG has items, and gets TG with false
            // only when GG is null or empty and TG has items. When both are empty, TJ is not
            // called.
            if (newForm.GG != null && newForm.GG.Count > 0)
            {
                TJ(newForm.GG, true);
            }
            else
            {
                if (newForm.TG != null)
                {
                    if (newForm.TG.Count > 0)
                    {
                        TJ(newForm.TG, false);
                    }
                }
            }
            newForm.Dispose();
        }

        /// <summary>
        /// Shows an information box whose format string and caption depend on JIR.O: personal is
        /// inserted for VFR.Personal, and business for any other value.
        /// </summary>
        private void KO(string personal, string business)
        {
            if (JIR.O == VFR.Personal)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, string.Format(OZ.R(82774), personal), OZ.R(83858), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, string.Format(OZ.R(83893), business), OZ.R(84983), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
