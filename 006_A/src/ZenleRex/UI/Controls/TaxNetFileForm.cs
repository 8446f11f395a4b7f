/*
 * Runs a wizard-style control that gathers WFR items into the list O, checks each one on the
 * background worker NR, shows the outcome in grids and writes an output file through SaveDecision.
 * Items enter O only through AddReturn and leave through RemoveReturn or the results-grid removal,
 * which keep O, the grid JU and the count label PK in step, keyed by each item's N.
 * ValidateDocuments stores a status in each item's C field, and the summary-grid painter and the
 * Next-button logic read that status later. The flag N chooses between an XML output path and a
 * text output path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Crownwood.Magic.Controls;

using A;

namespace ZenleRex.UI.Controls
{
	public partial class TaxNetFileForm : System.Windows.Forms.UserControl , DIR
	{
        /// <summary>
        /// Hides the Cancel, Next and Back buttons of CI together; LoadErrors and
        /// OnClickGenerateWizardCancelBtn repeat the same three assignments inline.
        /// </summary>
        private void HideWizardButtons()
        {
            CI.ShowCancelButton = WizardControl.Status.No;
            CI.ShowNextButton = WizardControl.Status.No;
            CI.ShowBackButton = WizardControl.Status.No;
        }

        private void InitControls(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs the pending-R sequence also used by OnDeactivatePage and SaveDecision: BR is raised
        /// only around the U.UE() call and R is cleared so the sequence runs once until R is set
        /// again.
        /// </summary>
        private void OnFocus(object sender, System.EventArgs e)
        {
            if (R)
            {
                VIR tax = JIR.QS;
                tax.BR = true;
                U.UE();
                R = false;
                tax.BR = false;
            }
        }

        /// <summary>
        /// Runs the same pending-R sequence as OnFocus, then copies V into RI so LM reports the
        /// value V had when the page was left.
        /// </summary>
        private void OnDeactivatePage(object sender, System.EventArgs e)
        {
            if (R)
            {
                VIR tax = JIR.QS;
                tax.BR = true;
                U.UE();
                R = false;
                tax.BR = false;
            }
            RI = V;
        }

        public bool LM
        {
            get { return RI; }
        }

        /// <summary>
        /// Rebuilds the ZI panel from scratch on each call, so repeated loads never stack GL
        /// controls.
        /// </summary>
        private void LoadResults(object sender, System.EventArgs e)
        {
            ZI.Controls.Clear();
            GL results = new GL();
            results.R(A);
            results.Dock = DockStyle.Fill;
            ZI.Controls.Add(results);
        }

        /// <summary>
        /// Converts every entry of M with AddResult; entries that are not FSR are skipped, so the
        /// grid can be shorter than M.
        /// </summary>
        private void LoadAccepted(object sender, System.EventArgs e)
        {
            XS.Controls.Clear();
            GL results = new GL();
            ArrayList accepted = new ArrayList();
            foreach (object o in M)
            {
                AddResult(accepted, o);
            }

            // Next stays disabled until the GL control raises its S event, which SetNextButton
            // handles; when nothing was accepted, the panel stays empty and Next is left as it
            // was.
            if (accepted.Count != 0)
            {
                CI.EnableNextButton = WizardControl.Status.No;
                results.R(accepted);
                results.Dock = DockStyle.Fill;
                results.S += new GL.HL(SetNextButton);
                XS.Controls.Add(results);
            }
        }

        /// <summary>
        /// Appends at most one control per call: a KQ when the document's O equals FSR.S, otherwise
        /// a JQ; a null or non-FSR object adds nothing.
        /// </summary>
        private static void AddResult(ArrayList results, object o)
        {
            FSR document = o as FSR;

            if (document != null)
            {
                if (document.O == FSR.S)
                {
                    KQ failedResult = new KQ(JIR.QS);
                    failedResult.II = document.U;
                    failedResult.Location = new Point(10, 0);
                    results.Add(failedResult);
                    // The failed case returns here so no JQ is also added for the same document.
                    return;
                }

                JQ result = null;
                // Picks the JQ constructor by whether T is set: with a null T it receives K,
                // otherwise it receives T and M.
                if (document.T == null)
                {
                    result = new JQ(JIR.QS, document.R, document.A, document.N, document.K);
                }
                else
                {
                    result = new JQ(JIR.QS, document.R, document.A, document.N, document.T, document.M);
                }
                result.II = document.U;
                result.Location = new Point(10, 0);
                results.Add(result);
            }
        }

        private void SetNextButton(object sender)
        {
            CI.EnableNextButton = WizardControl.Status.Yes;
        }

        private void LoadRejected(object sender, System.EventArgs e)
        {
            DI.Controls.Clear();
            GL results = new GL();
            // Width is reduced by 10 pixels from the panel's width, for example a 400-pixel panel
            // gives a 390-pixel grid, although Dock Fill resizes it again once it is added.
            results.Size = new Size(DI.Size.Width - 10, DI.Size.Height);
            results.R(T);
            results.Dock = DockStyle.Fill;
            DI.Controls.Add(results);
        }

        private void LoadErrors(object sender, System.EventArgs e)
        {
            BI.Controls.Clear();
            GL results = new GL();
            results.Size = new Size(BI.Size.Width - 10, BI.Size.Height);
            results.R(K);
            results.Dock = DockStyle.Fill;
            BI.Controls.Add(results);

            // In N mode an error load also shows the MK message and removes all wizard navigation,
            // leaving the user no Back or Next.
            if (N)
            {
                MessageBox.Show(MK.Text, YS.SubTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                CI.ShowCancelButton = WizardControl.Status.No;
                CI.ShowNextButton = WizardControl.Status.No;
                CI.ShowBackButton = WizardControl.Status.No;
            }
        }

        private void OnClickGenerateWizardCancelBtn(object sender, System.EventArgs e)
        {
            if (N)
            {
                CI.ShowCancelButton = WizardControl.Status.No;
                CI.ShowNextButton = WizardControl.Status.No;
                CI.ShowBackButton = WizardControl.Status.No;
            }
        }

        private void OnLeave_txtNetFileTextBox(Object sender, System.EventArgs e)
        {
            if (N)
            {
                // Only in N mode: swaps one OZ.R string for another in the path typed in BS and
                // mirrors the result into XR, which FileContents and the generate page read.
                BS.Text = BS.Text.Replace(OZ.R(76195), OZ.R(354026));
                XR.Text = BS.Text;
            }
        }

        /// <summary>
        /// Saves the wizard options into the tax object, writes the output file at the BS path
        /// unless S is set, and returns true only when every step succeeds. K and T are cleared
        /// first so earlier error and rejection lists do not carry over.
        /// </summary>
        private bool SaveDecision()
        {
            K.Clear();
            T.Clear();

            bool isFrench = JIR.O == VFR.French;
            VIR Tax;

            // In N mode both trimmed NM.VS.K and NM.VS.M must be non-empty; otherwise the user is
            // told, YA is disabled and the three status labels are set before returning false.
            // Outside N mode, WT() must pass instead.
            if (N)
            {
                string first = NM.VS.K.TrimEnd();
                string second = NM.VS.M.TrimEnd();
                if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
                {
                    MessageBox.Show(isFrench ? OZ.R(354351) : OZ.R(354041), isFrench ? OZ.R(354700) : OZ.R(354667), MessageBoxButtons.OK);
                    YA.Enabled = false;
                    YH.Text = isFrench ? OZ.R(354826) : OZ.R(354743);
                    XK.Text = isFrench ? OZ.R(354970) : OZ.R(354881);
                    CK.Text = isFrench ? OZ.R(354826) : OZ.R(354743);
                    return false;
                }
            }
            else if (!WT())
            {
                return false;
            }

            JIR.EI = 0;
            Tax = JIR.QS;

            Tax.GA(OZ.R(40729), OZ.R(229790), PH.Checked ? OZ.R(10859) : OZ.R(10866));
            // The three values keyed 38777, 38788 and 38799 are reset to 0 before the checkbox
            // logic, so a value set by an earlier save cannot survive when its option is now off.
            Tax.GA(OZ.R(5909), OZ.R(38777), 0);
            Tax.GA(OZ.R(5909), OZ.R(38788), 0);
            Tax.GA(OZ.R(5909), OZ.R(38799), 0);

            // AH takes priority over RH. Example: AH and SH checked gives 38777 = 1, 38788 = 0 and
            // 38799 = 2; AH alone with neither UH nor SH gives 38799 = 3; RH alone gives only
            // 38788 = 1.
            if (AH.Checked)
            {
                Tax.GA(OZ.R(5909), OZ.R(38777), 1);
                int option = 0;
                if (UH.Checked)
                {
                    option = 1;
                }
                else if (SH.Checked)
                {
                    option = 2;
                }
                else
                {
                    option = 3;
                }
                Tax.GA(OZ.R(5909), OZ.R(38799), option);
            }
            else if (RH.Checked)
            {
                Tax.GA(OZ.R(5909), OZ.R(38788), 1);
            }

            try
            {
                if (!S)
                {
                    if (N)
                    {
                        // N mode saves the XmlDocument from U.YP as UTF-8 with one element per
                        // line and no indentation.
                        XmlDocument doc = U.YP(this, false, W);
                        XmlTextWriter xtw = new XmlTextWriter(BS.Text, Encoding.UTF8);
                        xtw.Formatting = Formatting.Indented;
                        xtw.Indentation = 0;
                        doc.Save(xtw);
                        xtw.Flush();
                        xtw.Close();
                    }
                    else
                    {
                        string content = W ? U.NE(this) : U.ME(this);
                        // FileMode.Create truncates any existing file at the path, and the text is
                        // encoded with the encoding named by QZ.U.
                        StreamWriter writer = new StreamWriter(new FileStream(BS.Text, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.GetEncoding(QZ.U));
                        writer.Write(content);
                        writer.Flush();
                        writer.Close();
                    }
                }

                Tax.BR = true;
                U.UE();
                R = false;
                Tax.BR = false;

                DW settings = NM.VS;
                // The counter L on NM.VS goes up only after a successful save; failures leave it
                // unchanged.
                settings.L = settings.L + 1;

                return true;
            }
            catch (Exception ex)
            {
                Tax.BR = false;
                MessageBox.Show(this, XAU.N(WAU.SaveFailed, ex.Message), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Error);
                KM(EI);
                JM(YS);
                return false;
            }
        }

        private void OnClick_AddReturns(object sender, System.EventArgs e)
        {
            List<WFR> selected = MU.QI;

            // The limit counts the selection before duplicates are filtered, so 28 listed plus 3
            // selected gives 31 and is refused even if two of the three are already listed;
            // nothing from the selection is added in that case.
            if (O.Count + selected.Count > 30)
            {
                MessageBox.Show(OZ.R(355033) + Convert.ToString(O.Count + selected.Count) + OZ.R(355092), OZ.R(354700), MessageBoxButtons.OK);
                return;
            }

            foreach (WFR item in selected)
            {
                AddReturn(item);
            }
        }

        /// <summary>
        /// Fills the three grid columns from S, U and N; the N column is what RemoveReturn and the
        /// removal handlers later match on. Clearing the selection keeps the new row from being
        /// picked up by a later remove click.
        /// </summary>
        private void AddRow(WFR item)
        {
            int index = JU.Rows.Add();
            DataGridViewRow row = JU.Rows[index];
            row.Cells[OZ.R(150404)].Value = item.S;
            row.Cells[OZ.R(150415)].Value = item.U;
            row.Cells[OZ.R(355141)].Value = item.N;
            JU.ClearSelection();
        }

        /// <summary>
        /// N acts as the identity of an item: a second item with an N already in O is ignored, and
        /// O, the grid and PK change only for a new item.
        /// </summary>
        private void AddReturn(WFR item)
        {
            foreach (WFR existing in O)
            {
                if (existing.N == item.N) return;
            }

            O.Add(item);
            AddRow(item);
            PK.Text = Convert.ToString(O.Count);
        }

        /// <summary>
        /// Removes the first grid row whose N column equals seq and the first item in O with that
        /// N, then updates PK; an unknown seq changes nothing but the label refresh.
        /// </summary>
        private void RemoveReturn(int seq)
        {
            DataGridViewRow rowToDelete = null;
            foreach (DataGridViewRow row in JU.Rows)
            {
                if (Convert.ToInt32(JU.Rows[row.Index].Cells[OZ.R(355141)].Value) == seq)
                {
                    rowToDelete = row;
                    break;
                }
            }

            if (rowToDelete != null)
                JU.Rows.Remove(rowToDelete);

            WFR dFound = null;
            foreach (WFR d in O)
            {
                if (d.N == seq)
                {
                    dFound = d;
                    break;
                }
            }
            if (dFound != null) O.Remove(dFound);

            PK.Text = Convert.ToString(O.Count);
        }

        private void OnClick_RemoveItems(object sender, EventArgs e)
        {
            // get array of checked
            List<int> list = new List<int>();
            // Sequence numbers are collected first because RemoveReturn removes rows from JU,
            // which changes the selected-rows collection this loop walks.
            foreach (DataGridViewRow row in JU.SelectedRows)
            {
                list.Add(Convert.ToInt32(JU.Rows[row.Index].Cells[OZ.R(355141)].Value));
            }

            foreach (int seq in list)
            {
                RemoveReturn(seq);
            }
        }

        private void OnCellDoubleClick_RemoveItem(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not remove anything.
            if (e.RowIndex < 0) return;

            RemoveReturn(Convert.ToInt32(JU.Rows[e.RowIndex].Cells[OZ.R(355141)].Value));
        }

        private void OnLoad_SelectPage(object sender, EventArgs e)
        {
            // Lists the D of every YFR value in UM.S in KU and selects the first entry if nothing
            // is selected yet; values of other types are skipped.
            foreach (object value in UM.S.Values)
            {
                YFR taxYear = value as YFR;
                if (taxYear != null)
                {
                    KU.Items.Add(taxYear.D);
                }

                if (KU.SelectedIndex == -1)
                {
                    if (KU.Items.Count > 0) KU.SelectedIndex = 0;
                }
            }

            // The grid is cleared and refilled from O, so after a page load it always mirrors O in
            // O's order.
            JU.Rows.Clear();

            foreach (WFR item in O)
            {
                AddRow(item);
            }
        }

        /// <summary>
        /// On OK with a non-empty name, the chosen path goes into BS, XR and DU together, and the
        /// part before its last OZ.R(73056) string is kept in NM.VS.TI, which GetNetFileName uses
        /// as its folder. The dialog is disposed after each use.
        /// </summary>
        private void OnClickCreateSummary_ChoosePath(TextBox textBox)
        {
            ES.FileName = BS.Text.Replace(OZ.R(355150), OZ.R(355157));
            ES.Filter = OZ.R(355164);

            if (JIR.O == VFR.English)
            {
                ES.Title = OZ.R(355191);
            }
            else
            {
                ES.Title = OZ.R(355276);
            }
            ES.CheckPathExists = true;
            ES.ValidateNames = true;

            if (ES.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = ES.FileName;
                if (fileName != null)
                {
                    if (fileName.Length != 0)
                    {
                        BS.Text = fileName;
                        XR.Text = fileName;
                        DU.Text = fileName;
                        NM.VS.TI = fileName.Substring(0, fileName.LastIndexOf(OZ.R(73056)));
                    }
                }
            }

            ES.Dispose();
        }

        private void OnClickCreateSummary_ChoosePath(object sender, System.EventArgs e)
        {
            OnClickCreateSummary_ChoosePath(BS);
        }

        private void OnClick_BrowseFile(object sender, System.EventArgs e)
        {
            OnClickCreateSummary_ChoosePath(DU);
        }

        /// <summary>
        /// Hands the YFR whose key is the selected KU item to MU, then calls MU.XI with the N of
        /// every item in O whose V.D matches that key.
        /// </summary>
        private void OnSelectedIndexChanged_TaxYears(object sender, EventArgs e)
        {
            YFR taxYear = UM.S[KU.SelectedItem] as YFR;
            MU.KI = taxYear;

            foreach (WFR item in O)
            {
                if (item.V.D.Equals(KU.SelectedItem))
                {
                    MU.XI(item.N);
                }
            }
        }

        private void OnReturnSelected(WFR item)
        {
            AddReturn(item);
        }

        private void OnResize_ReturnsPanel(object sender, EventArgs e)
        {
            // The resize handlers keep each inner control 30 or 10 pixels shorter than its
            // container; for example, a 300-pixel EU gives MU a height of 270, and the width is
            // kept.
            MU.Size = new Size(MU.Size.Width, EU.Height - 30);
        }

        private void OnResize_SelectedPanel(object sender, EventArgs e)
        {
            JU.Size = new Size(JU.Size.Width, PU.Height - 10);
        }

        private void OnResize_MainPanel(object sender, EventArgs e)
        {
            PU.Size = new Size(PU.Size.Width, OU.Height - 30);
        }

        /// <summary>
        /// Removes every item of O from index start to the end. The N values are gathered first
        /// because each RemoveReturn shrinks O and shifts the indices this loop would walk.
        /// </summary>
        private void RemoveReturnsFrom(int start)
        {
            List<int> list = new List<int>();
            for (int i = start; i < O.Count; i++)
            {
                list.Add(O[i].N);
            }

            foreach (int seq in list)
            {
                RemoveReturn(seq);
            }
        }

        /// <summary>
        /// Returns false only when AI is set and AI.P accepts the tax object's DI; a null AI always
        /// allows unloading.
        /// </summary>
        internal static bool ShouldUnload(VIR tax)
        {
            if (AI == null) return true;
            if (AI.P(tax.DI)) return false;
            return true;
        }

        /// <summary>
        /// Runs on the worker thread and gives each item in O, in order, exactly one status in C
        /// and one progress report with its index. The checks run in stages, and the first stage
        /// that finds a problem decides the status.
        /// </summary>
        private void ValidateDocuments(BackgroundWorker worker)
        {
            int i = 0;
            while (i < O.Count)
            {
                // Cancellation is checked only between items, so the current item always finishes;
                // on cancel, every item not yet checked is removed from O and the final progress
                // report is skipped.
                if (NR.CancellationPending)
                {
                    RemoveReturnsFrom(i);
                    return;
                }

                WFR item = O[i];
                int actionID = JIR.ES(item.V, item);
                VIR Tax = JIR.VS(actionID);
                JIR.FU(Tax, actionID);
                Tax.KA(OZ.R(5918));

                BFR processor = Tax.EI;
                // First stage: any error from FE marks the item Failed, stores the errors in W and
                // unloads the tax object when ShouldUnload allows it.
                StringCollection errors = processor.FE(false, false);

                if (errors.Count != 0)
                {
                    item.C = QFR.Failed;
                    item.W = errors;
                    if (ShouldUnload(Tax)) Tax.UR();
                    worker.ReportProgress(i);
                }
                else
                {
                    Tax.BR = true;
                    processor.VP();
                    // Second stage, after VP(): errors from TP() mark the item Failed in the same
                    // way.
                    errors = processor.TP();

                    if (errors.Count != 0)
                    {
                        item.C = QFR.Failed;
                        item.W = errors;
                        if (ShouldUnload(Tax)) Tax.UR();
                        worker.ReportProgress(i);
                    }
                    else
                    {
                        ArrayList invalid = processor.NP();

                        // Third stage: each invalid entry from NP() is turned into a result
                        // control through AddResult, the item becomes Invalid, and the output of
                        // LP() is kept in L.
                        if (invalid.Count != 0)
                        {
                            ArrayList results = new ArrayList();
                            foreach (object o in invalid)
                            {
                                AddResult(results, o);
                            }

                            item.C = QFR.Invalid;
                            item.W = results;
                            item.L = processor.LP();
                            worker.ReportProgress(i);
                        }
                        else
                        {
                            errors = processor.LP();

                            // Last stage: a non-empty LP() result gives Warnings, and an empty one
                            // gives Passed with W set to null. Tax objects are unloaded only on
                            // the Failed paths.
                            if (errors.Count != 0)
                            {
                                item.C = QFR.Warnings;
                                item.W = errors;
                                worker.ReportProgress(i);
                            }
                            else
                            {
                                item.C = QFR.Passed;
                                item.W = null;
                                worker.ReportProgress(i);
                            }
                        }
                    }
                }
                i++;
            }

            // A final report with O.Count marks the end of a run that was not cancelled.
            worker.ReportProgress(O.Count);
        }

        private void TaxForm_Load(object sender, System.EventArgs e)
        {
        }

        private void OnClickWizardNextCancelBtn(object sender, System.EventArgs e)
        {
        }

        private void CancelBackgroundWork(object sender)
        {
            // Only requests cancellation; ValidateDocuments notices it at the start of its next
            // item.
            NR.CancelAsync();
        }

        /// <summary>
        /// Builds an uppercase file path from the tax object's name fields and returns the joined
        /// full name through fullName. Each name part is cut to at most 10 characters, so a
        /// 12-character first name and a 4-character last name give 14 characters before the two
        /// OZ.R string replacements.
        /// </summary>
        private string GetNetFileName(VIR Tax, out string fullName)
        {
            string firstName = Tax.MK(OZ.R(5918), OZ.R(5935)).ToString();
            string lastName = Tax.MK(OZ.R(5918), OZ.R(5957)).ToString();
            fullName = firstName + OZ.R(5954) + lastName;

            int firstLength = firstName.Length > 10 ? 10 : firstName.Length;
            int lastLength = lastName.Length > 10 ? 10 : lastName.Length;

            string fileName = firstName.Substring(0, firstLength) + lastName.Substring(0, lastLength);
            fileName = fileName.Replace(OZ.R(5954), OZ.R(17199));
            fileName = fileName.Replace(OZ.R(17202), OZ.R(17199));

            string dir = NM.VS.TI;
            // A null or empty NM.VS.TI falls back to ApplicationStorage.NetFileSaveDir, and
            // OZ.R(73056) is appended when the folder does not already end with it.
            if (dir == null || dir.Equals(string.Empty))
            {
                dir = ZenleRex.TaxEngine.ApplicationStorage.NetFileSaveDir;
            }

            if (!dir.EndsWith(OZ.R(73056))) dir += OZ.R(73056);

            fileName = dir + fileName.ToUpper() + OZ.R(355353);
            return fileName;
        }

        private void DownloadDocuments(BackgroundWorker worker)
        {
        }

        private void OnClick_AddToNetFile(object sender, EventArgs e)
        {
        }

        private void OnCellDoubleClick_AddDataGridView2(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Reacts only to the first column and to real rows; the row index is used directly on
            // O, so this relies on the CU rows being in the same order as O.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                ZW Review = new ZW();
                WFR o = O[e.RowIndex];
                Review.K(o);
                Review.ShowDialog();

                // After the review dialog, Next is enabled only when no item is Failed or Invalid;
                // this handler never disables it.
                bool showNextButton = true;
                int i = 0;
                while (i < O.Count)
                {
                    o = O[i];
                    if (o.C == QFR.Failed || o.C == QFR.Invalid)
                        showNextButton = false;
                    i++;
                }
                if (showNextButton) CI.EnableNextButton = WizardControl.Status.Yes;

                Review.Dispose();
                CU.Refresh();
            }
        }

        /// <summary>
        /// Draws the first column of the summary grid: the caption and image index come from the
        /// status of the WFR in the cell's Tag. Default painting runs first and the image is drawn
        /// 3 pixels inside the cell's top-left corner.
        /// </summary>
        private void OnCellPainting_dgdSummary(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex >= 0)
                {
                    DataGridViewButtonCell Cell = CU[0, e.RowIndex] as DataGridViewButtonCell;
                    if (Cell.Tag != null)
                    {
                        WFR o = Cell.Tag as WFR;

                        int imageIndex = 0;
                        switch (o.C)
                        {
                            case QFR.Passed:
                                Cell.Value = OZ.R(128568);
                                imageIndex = 2;
                                break;
                            case QFR.Failed:
                                Cell.Value = OZ.R(24459);
                                imageIndex = 3;
                                break;
                            case QFR.Warnings:
                                Cell.Value = OZ.R(355372);
                                imageIndex = 4;
                                break;
                            case QFR.Invalid:
                                Cell.Value = OZ.R(355387);
                                imageIndex = 5;
                                break;
                        }

                        e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                        // Statuses outside the four cases leave imageIndex at 0, so the cell is
                        // painted with no image.
                        if (imageIndex >= 2 && imageIndex <= 5)
                        {
                            Image ImageB = LU.Images[imageIndex];
                            e.Graphics.DrawImage(ImageB, e.CellBounds.Left + 3, e.CellBounds.Top + 3);
                        }
                    }

                    // Marks the event handled for every data row of this column, which stops the
                    // grid from painting the cell again over the image.
                    e.Handled = true;
                }
            }
        }

        private void OnClick_OpenWebPage(object sender, EventArgs e)
        {
            WT();
            DisplayMessages();
            // Shows the address stored in NM.VS.V in the IA control after running WT and
            // DisplayMessages.
            IA.Navigate(NM.VS.V);
        }

        private void DisplayMessages()
        {
        }

        private void OnClick_RemoveResults(object sender, EventArgs e)
        {
            // get array of checked
            List<int> list = new List<int>();
            // Follows the same two-step removal as OnClick_RemoveItems but works on CU, matches on
            // column OZ.R(27098) and removes the matching item from O without updating PK.
            foreach (DataGridViewRow row in CU.SelectedRows)
            {
                list.Add(Convert.ToInt32(CU.Rows[row.Index].Cells[OZ.R(27098)].Value));
            }

            foreach (int seq in list)
            {
                DataGridViewRow rowToDelete = null;
                foreach (DataGridViewRow row in CU.Rows)
                {
                    if (Convert.ToInt32(CU.Rows[row.Index].Cells[OZ.R(27098)].Value) == seq)
                    {
                        rowToDelete = row;
                        break;
                    }
                }

                if (rowToDelete != null)
                    CU.Rows.Remove(rowToDelete);

                WFR dFound = null;
                foreach (WFR d in O)
                {
                    if (d.N == seq)
                    {
                        dFound = d;
                        break;
                    }
                }
                if (dFound != null) O.Remove(dFound);
            }
        }

        #region Backround Worker

        private void OnDoWork_backgroundWorker1(
            object sender,
            DoWorkEventArgs e)
        {
            try
            {
                // JIR.JI stays true for the whole worker run and is cleared in finally, even when
                // the work throws.
                JIR.JI = true;

                // A null argument means validation; any non-null argument clears KI and starts the
                // download path.
                if (null == e.Argument)
                {
                    ValidateDocuments(sender as BackgroundWorker);
                }
                else
                {
                    KI = "";
                    DownloadDocuments(sender as BackgroundWorker);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are appended to KI instead of being rethrown, so the worker's
                // completion event does not report them as an error.
                KI += ex.Message;
            }
            finally
            {
                JIR.JI = false;
            }
        }

        private void OnProgressChanged_backgroundWorkerHandler(
            object sender,
            ProgressChangedEventArgs e)
        {
        }

        private void OnWorkCompleted_backgroundWorkerDelegate(
            object sender,
            RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

        private void ZenleRex_CompleteDownload(object sender, System.EventArgs e)
        {
        }

        private void OnClick_Generate(object sender, System.EventArgs e)
        {
            try
            {
                bool isFrench = JIR.O == VFR.French;

                // Nothing is saved unless WT() passes; otherwise a message in the current language
                // is shown.
                if (!WT())
                {
                    MessageBox.Show(isFrench ? OZ.R(355604) : OZ.R(355406), OZ.R(354700), MessageBoxButtons.OK);
                    return;
                }

                // WK shows the path about to be written, and the status labels change only when
                // SaveDecision returns true. The catch only puts the cursor back, so any exception
                // from the save ends silently.
                WK.Text = BS.Text;
                Cursor = Cursors.WaitCursor;

                if (SaveDecision())
                {
                    XK.Text = isFrench ? OZ.R(355823) : OZ.R(355746);
                    CK.Text = OZ.R(355916);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnClick_BeginSubmission(object sender, System.EventArgs e)
        {
            try
            {
                bool isFrench = JIR.O == VFR.French;

                if (!WT())
                {
                    MessageBox.Show(isFrench ? OZ.R(355604) : OZ.R(355406), OZ.R(354700), MessageBoxButtons.OK);
                    return;
                }

                Cursor = Cursors.WaitCursor;
                DisplayMessages();

                VK.Text = DU.Text;
                ZK.Text = OZ.R(356048);
                BK.Text = OZ.R(356151);

                // Releases the tax object of each listed item that JIR.ZS can still find, subject
                // to ShouldUnload.
                foreach (WFR item in O)
                {
                    VIR Tax = JIR.ZS(item.N);
                    if (Tax != null)
                    {
                        if (ShouldUnload(Tax)) Tax.UR();
                    }
                }

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnEnter_GeneratePage(object sender, System.EventArgs e)
        {
            bool isFrench = JIR.O == VFR.French;

            // Entering the page does nothing when WT() fails; otherwise the labels are set for the
            // current mode and a save is attempted right away.
            if (!WT()) return;

            if (!N)
            {
                DA.Text = NM.VS.GI;
            }
            else
            {
                DA.Text = OZ.R(356240);
                XA.Text = isFrench ? OZ.R(356565) : OZ.R(356456);
            }

            ZA.Text = XR.Text;

            try
            {
                Cursor = Cursors.WaitCursor;
                SaveDecision();
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the whole file named in XR and decodes it with Encoding.Default, the system's
        /// default code page on .NET Framework.
        /// </summary>
        private string FileContents
        {
            get
            {
                Stream stream = File.Open(XR.Text, FileMode.Open);
                BinaryReader reader = new BinaryReader(stream);
                byte[] bytes = reader.ReadBytes((int)stream.Length);
                reader.Close();
                stream.Close();
                return Encoding.Default.GetString(bytes);
            }
        }

        /// <summary>
        /// Same read as FileContents, but decodes with the fixed Windows code page 1252 whatever
        /// the system setting is.
        /// </summary>
        private string ReadFile(string path)
        {
            Stream stream = File.Open(path, FileMode.Open);
            BinaryReader reader = new BinaryReader(stream);
            byte[] bytes = reader.ReadBytes((int)stream.Length);
            reader.Close();
            stream.Close();
            return Encoding.GetEncoding(1252).GetString(bytes);
        }
    }
}
