/*
 * Opens, creates and closes returns on this form, and builds the engine (field B, type WZ) and the
 * view (field ZI) for a return, picking each concrete class by comparing a type text read through
 * HJ.MK against a fixed set of OZ.R strings. RT runs the new-return flow: a count limit check, a
 * save prompt through JT, the SG dialog, then FT through EG, registration in XI and, when HJ.IU is
 * set, a value exchange with a linked return. HT loads a file through QH, which reads and replaces
 * the form's KI, B, MI and HR. QT closes the current return and resets the form when none remain.
 * Many public methods show one modal dialog and dispose it.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
    public partial class a : Form, NH, JH
    {
        /// <summary>
        /// Creates the view for the current return from the type text stored under the two keys
        /// that FT also reads. Each branch builds ZI on the first tab group of QS and sets
        /// GS.ImageIndex to a matching icon. A type text with no branch here goes to the else
        /// branch, which reports through DK and creates no new view.
        /// </summary>
        protected void VG()
        {
            string text = HJ.MK(OZ.R(5918), OZ.R(68417)).ToString();
            JN tabGroup = new JN(QS.RootSequence[0] as TabGroupLeaf);
            // Locks QS's layout before the view adds its pages; this method does not release the
            // lock.
            QS.LayoutLock = true;

            if (text == OZ.R(68434))
            {
                // FI and II are also the base width and height that DG scales, and every view
                // constructor receives them.
                ZI = new NI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 5;
            }
            else if (text == OZ.R(68449))
            {
                ZI = new FI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 13;
            }
            else if (text == OZ.R(68464) || text == OZ.R(68497))
            {
                ZI = new II(HJ, tabGroup, FI, II);
                GS.ImageIndex = 14;
            }
            else if (text == OZ.R(68538) || text == OZ.R(68589))
            {
                ZI = new GI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 17;
            }
            else if (text == OZ.R(68636) || text == OZ.R(68677))
            {
                ZI = new QI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 21;
            }
            else if (text == OZ.R(68720) || text == OZ.R(68743))
            {
                ZI = new TI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 18;
            }
            else if (text == OZ.R(68774) || text == OZ.R(68801))
            {
                ZI = new HI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 16;
            }
            else if (text == OZ.R(68836))
            {
                ZI = new CI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 22;
            }
            else if (text == OZ.R(68849))
            {
                ZI = new JI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 15;
            }
            else if (text == OZ.R(68866))
            {
                ZI = new VI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 23;
            }
            else if (text == OZ.R(68891) || text == OZ.R(68934))
            {
                ZI = new OI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 19;
            }
            else if (text == OZ.R(68985))
            {
                ZI = new ZI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 24;
            }
            else if (text == OZ.R(68996))
            {
                ZI = new MI(HJ, tabGroup, FI, II);
                GS.ImageIndex = 20;
            }
            else
            {
                DK(this, OZ.R(69011), OZ.R(69161), (QAU)2);
            }

            // ZK runs before VA on whatever view is in ZI after the chain above.
            if (ZI != null)
            {
                ZI.ZK();
                ZI.VA();
            }
        }

        /// <summary>
        /// Paint handler that rescales two named NGJ graphics on a tab page whose control is a
        /// Panel; pages with any other control are ignored. KJ is a zoom percentage and WI caches
        /// the last zoom applied, so the controls are resized only when KJ has changed since the
        /// last paint. Example: KJ 150, FI 800, II 600 gives a zoom of 1.5 and a size of 1200 by
        /// 900; with FI 333 the width 499.5 truncates to 499.
        /// </summary>
        private void DG(object S, PaintEventArgs U)
        {
            if (!(((Crownwood.Magic.Controls.TabPage)S).Control is Panel panel))
            {
                return;
            }
            float zoom = (float)KJ / 100f;
            if (WI != zoom)
            {
                int width = (int)((float)FI * zoom);
                int height = (int)((float)II * zoom);
                // WI is stored before the loop, so a later paint at the same KJ skips all
                // resizing.
                WI = zoom;
                foreach (Control item in panel.Controls)
                {
                    // Only NGJ controls whose name matches one of the two strings are changed; all
                    // other children keep their size.
                    if (item is NGJ graphic)
                    {
                        if (item.Name == OZ.R(36497))
                        {
                            graphic.Size = new Size(width, height);
                        }
                        else if (item.Name == OZ.R(36523))
                        {
                            // The second graphic is stacked directly under the first, so its top
                            // edge equals the first one's scaled height.
                            graphic.Location = new Point(0, height);
                            graphic.SetBounds(0, height, width, height);
                            graphic.Size = new Size(width, height);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables S's second drop-down item only when the active tab group has a selected tab.
        /// KS.SelectedIndex chooses the workspace: 0 uses MS, 1 uses OS, and any other index uses
        /// QS. S must have at least two drop-down items, because indexing item 1 throws otherwise.
        /// </summary>
        protected void BG(ToolStripMenuItem S)
        {
            Crownwood.Magic.Controls.TabControl tabControl = null;
            if (KS.SelectedIndex == 0)
            {
                if (MS.ActiveLeaf != null)
                {
                    // ActiveLeaf is hard-cast to TabGroupBase, but GroupControl uses an as-cast,
                    // so a group control that is not a TabControl leaves tabControl null and
                    // disables the item.
                    tabControl = ((TabGroupBase)MS.ActiveLeaf).GroupControl as Crownwood.Magic.Controls.TabControl;
                }
            }
            else if (KS.SelectedIndex == 1)
            {
                if (OS.ActiveLeaf != null)
                {
                    tabControl = ((TabGroupBase)OS.ActiveLeaf).GroupControl as Crownwood.Magic.Controls.TabControl;
                }
            }
            else if (QS.ActiveLeaf != null)
            {
                tabControl = ((TabGroupBase)QS.ActiveLeaf).GroupControl as Crownwood.Magic.Controls.TabControl;
            }
            if (tabControl != null && tabControl.SelectedTab != null)
            {
                S.DropDownItems[1].Enabled = true;
            }
            else
            {
                S.DropDownItems[1].Enabled = false;
            }
        }

        /// <summary>
        /// Menu handler whose item Tag holds the file path to open. The save prompt in JT runs
        /// first, and any answer except Cancel continues to HT.
        /// </summary>
        protected void PG(object S, EventArgs U)
        {
            // S must be a ToolStripMenuItem, because the as-cast would otherwise give null and
            // reading Tag would throw.
            string sampleFile = (S as ToolStripMenuItem).Tag as string;
            if (JT() != DialogResult.Cancel)
            {
                HT(sampleFile);
            }
        }

        /// <summary>
        /// Rebuilds B for the current index KI and pushes B.EHI() into HJ.WK. The arguments are
        /// reordered: S goes to FT's LZ flag and U becomes FT's R, so EG(true, false) from RT
        /// passes true to LZ and skips AFI.
        /// </summary>
        private void EG(bool S, bool U)
        {
            B = FT(S, KI, U);
            HJ.WK = B.EHI();
        }

        /// <summary>
        /// Builds the engine for return index U from its type text, with HJ.MR true during
        /// construction and cleared at the end. S reaches only the LZ engine, and R decides whether
        /// AFI runs. A type with no engine is reported and throws ArgumentException.
        /// </summary>
        private WZ FT(bool S, int U, bool R)
        {
            // Uses the indexed MK overload, so the type is read from return U rather than from the
            // current return, as VG does.
            string text = HJ.MK(U, OZ.R(5918), OZ.R(68417)).ToString();
            HJ.MR = true;
            WZ engine = null;
            if (text == OZ.R(68434))
            {
                engine = new KKU(HJ, U);
            }
            else if (text == OZ.R(68449))
            {
                engine = new PAU(HJ, U);
            }
            else if (text == OZ.R(68464) || text == OZ.R(68497))
            {
                engine = new EAU(HJ, U);
            }
            else if (text == OZ.R(68538) || text == OZ.R(68589))
            {
                engine = new SKU(HJ, U);
            }
            else if (text == OZ.R(68636) || text == OZ.R(68677))
            {
                engine = new JKU(HJ, U);
            }
            else if (text == OZ.R(68720) || text == OZ.R(68743))
            {
                engine = new UKU(HJ, U);
            }
            else if (text == OZ.R(68774) || text == OZ.R(68801))
            {
                engine = new IKU(HJ, U);
            }
            else if (text == OZ.R(68836))
            {
                engine = new LZ(HJ, U, S);
            }
            else if (text == OZ.R(68849))
            {
                engine = new FKU(HJ, U);
            }
            else if (text == OZ.R(68866))
            {
                engine = new JFR(HJ, U);
            }
            else if (text == OZ.R(68891) || text == OZ.R(68934))
            {
                engine = new AKU(HJ, U);
            }
            else if (text == OZ.R(68985))
            {
                engine = new HFR(HJ, U);
            }
            else if (text == OZ.R(68996))
            {
                engine = new RKU(HJ, U);
            }
            else
            {
                // Both message texts embed the unmatched type text; the exception carries the
                // first one.
                DK(this, OZ.R(69335) + text + OZ.R(69380), OZ.R(69417) + text + OZ.R(69464), (QAU)2);
                HJ.MR = false;
                // When FT is called from RT, this exception leaves RT after its finally block has
                // restored the cursor and run BO and FH.
                throw new ArgumentException(OZ.R(69335) + text + OZ.R(69380));
            }

            // After the optional AFI, the steps below run in a fixed order: JIR.IU, one KA, JA,
            // then a second KA. All of them run while HJ.MR is still true.
            if (R)
            {
                engine.AFI();
            }
            JIR.IU(HJ);
            HJ.KA(OZ.R(45180));
            HJ.JA();
            HJ.KA(OZ.R(46331));
            HJ.MR = false;
            return engine;
        }

        /// <summary>
        /// When JL.YI is set, creating a return is passed to JL.AS instead of this form's RT.
        /// </summary>
        protected void IT(object S, EventArgs U)
        {
            if (JL.YI)
            {
                JL.AS();
            }
            else
            {
                this.RT();
            }
        }

        /// <summary>
        /// Variant of the new-return flow where SG's HP() check can end the flow before the dialog
        /// is shown.
        /// </summary>
        protected void ST(object S, EventArgs U)
        {
            this.RT(S: true);
        }

        private void RT()
        {
            RT(S: false);
        }

        /// <summary>
        /// Creates a new return through the SG dialog and loads it. State changes in stages: KI
        /// moves to a new slot before the dialog, and on cancel the slot is released and the
        /// earlier return is selected again. After a completed dialog, the current return in HJ
        /// moves to the linked return (if any) and then back to the new one. SH at the start of the
        /// try is paired with FH in the finally block.
        /// </summary>
        private void RT(bool S)
        {
            int limit = ZT();
            // When NI is set and CI has reached the limit from ZT, the limit is shown through DK
            // and nothing else happens. For example, with a limit of 5 and CI at 5, the text "5"
            // is put into both messages.
            if (NI && CI >= limit)
            {
                string message = Convert.ToString(limit);
                DK(this, OZ.R(55326) + message + OZ.R(55403), OZ.R(55428) + message + OZ.R(55499), (QAU)2);
                return;
            }
            if (JT() == DialogResult.Cancel)
            {
                return;
            }
            // The type is written with global:: because this class also has a member named UI, the
            // flag QT reads.
            global::A.UI.NK();
            int previousIndex = -1;
            int previousId = 0;
            // The current index and its id are kept only when a return is open, so a cancelled
            // dialog can select it again.
            if (HJ.KR() != 0)
            {
                previousIndex = KI;
                previousId = Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
            }
            // KI points at a newly allocated slot before SG is built, so the dialog works against
            // that slot.
            KI = JIR.OS(true).BI;
            SG sG = new SG(true);
            // With S true and HP() false, the new slot is released and the previous return is
            // selected again without showing the dialog.
            if (S && !sG.HP())
            {
                JIR.XS(KI);
                // Nothing is restored unless both an id and an index were recorded above.
                if (previousId != 0 && previousIndex != -1)
                {
                    HJ.JR(previousId);
                    KI = previousIndex;
                }
                sG.Dispose();
                return;
            }
            DialogResult dialogResult = sG.ShowDialog(this);
            // SC gets the same rollback as the HP() case, and additionally selects item 0 in XI
            // when returns remain and XI holds any.
            if (sG.SC)
            {
                JIR.XS(KI);
                if (previousId != 0 && previousIndex != -1)
                {
                    HJ.JR(previousId);
                    KI = previousIndex;
                    if (HJ.KR() != 0 && XI != null && XI.II > 0)
                    {
                        XI.UI(0);
                    }
                }
                sG.Dispose();
                GC.Collect();
                return;
            }
            // BV is read before Dispose because the loops below still need it after the dialog is
            // gone.
            StringCollection extraForms = sG.BV;
            sG.Dispose();
            GC.Collect();
            int returnId = Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
            // The new return must have non-empty values under the two keys that form the window
            // title, and a non-zero id; otherwise the method ends with no engine built.
            if (HJ.MK(OZ.R(5918), OZ.R(5935)).ToString().Length == 0 || HJ.MK(OZ.R(5918), OZ.R(5957)).ToString().Length == 0 || returnId == 0)
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                SH();
                // This stays 0.0 unless a linked return is found. The value is then stored in the
                // new return.
                double carriedValue = 0.0;
                if (HJ.IU)
                {
                    int linkedIndex = HJ.SU;
                    if (linkedIndex != -1)
                    {
                        // Builds the linked return's display text from the same two fields and
                        // separator as the title further down.
                        string text = HJ.MK(linkedIndex, OZ.R(5918), OZ.R(5935))?.ToString() + OZ.R(5954) + HJ.MK(linkedIndex, OZ.R(5918), OZ.R(5957))?.ToString();
                        int linkedId = Convert.ToInt32(HJ.MK(linkedIndex, OZ.R(5918), OZ.R(27098)));
                        // After JR, calls to MK and GA without an index act on the linked return.
                        HJ.JR(linkedId);
                        // The linked return's field 57973 is set to the new return's id only when
                        // it is still zero, so an existing link is kept. QT later reads this field
                        // to find a linked engine.
                        if (Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(57973))) == 0)
                        {
                            HJ.GA(OZ.R(5918), OZ.R(57973), returnId);
                        }
                        // LZ gets true and AFI is skipped for the linked engine, the same
                        // arguments EG passes later for the new return.
                        WZ linkedEngine = FT(true, linkedIndex, false);
                        XI.E(text, linkedId, linkedEngine);
                        // Read while the linked return is current, so carriedValue comes from the
                        // linked return.
                        carriedValue = HJ.UK(OZ.R(45220), OZ.R(55526));
                        linkedEngine.IFI(true);
                        // The forms listed by the dialog are opened on the linked return here and
                        // on the new return again further down.
                        if (extraForms != null)
                        {
                            foreach (string item in extraForms)
                            {
                                HJ.KA(item);
                            }
                        }
                        if (JL.XI && DI != null)
                        {
                            DI.PK(OZ.R(55541));
                        }
                        BO(null, null);
                    }
                    else
                    {
                        // HJ.IU is set but HJ.SU is -1, so there is no linked return; AU is called
                        // and carriedValue stays 0.0.
                        HJ.AU();
                    }
                }
                // Switches back to the new return; the calls without an index from here on act on
                // it.
                HJ.JR(returnId);
                if (HJ.IU)
                {
                    HJ.GA(OZ.R(5918), OZ.R(55554), carriedValue);
                }
                EG(true, false);
                string title = HJ.MK(OZ.R(5918), OZ.R(5935))?.ToString() + OZ.R(5954) + HJ.MK(OZ.R(5918), OZ.R(5957))?.ToString();
                // When JL.XI is set the title is one fixed text; otherwise it is a prefix followed
                // by the two fields.
                Text = (JL.XI ? OZ.R(55620) : (OZ.R(55585) + title));
                HJ.RS();
                // With HJ.IU set, the return is registered through XI.FI together with HJ.AS;
                // otherwise through XI.E with the title, id and engine.
                if (HJ.IU)
                {
                    HJ.UU.RS();
                    XI.FI(HJ.AS, title, returnId, B);
                }
                else
                {
                    XI.E(title, returnId, B);
                }
                // FFI(true) runs only when B reports HHI as false.
                if (!B.HHI)
                {
                    B.FFI(true);
                }
                if (extraForms != null)
                {
                    foreach (string item2 in extraForms)
                    {
                        HJ.KA(item2);
                    }
                }
                if (JL.XI && DI != null)
                {
                    DI.PK(OZ.R(55541));
                }
                BO(null, null);
                VS.Enabled = true;
                KH(true);
                // Clearing MI means the new return has no file path yet, so a later JT or KT
                // chooses TM over IM.
                MI = null;
                if (HJ.IU)
                {
                    double currentValue = HJ.UK(OZ.R(45220), OZ.R(55526));
                    // The new return's own value, read after it has loaded, goes into the linked
                    // return's field at index HJ.SU. If it is larger than the value taken from the
                    // linked return, IFI(true) runs on the new engine B.
                    HJ.GA(HJ.SU, OZ.R(5918), OZ.R(55554), currentValue);
                    // For example, with carriedValue 120 and currentValue 150, 150 is stored in
                    // the linked return and IFI runs; with 100, it is stored and IFI does not run.
                    if (currentValue > carriedValue)
                    {
                        B.IFI(true);
                    }
                }
                // KA opens form 55677 if any of these four ZK values is positive.
                if (HJ.ZK(OZ.R(55677), OZ.R(55692)) > 0.0 || HJ.ZK(OZ.R(55677), OZ.R(55705)) > 0.0 || HJ.ZK(OZ.R(55677), OZ.R(55718)) > 0.0 || HJ.ZK(OZ.R(55733), OZ.R(55746)) > 0.0)
                {
                    HJ.KA(OZ.R(55677));
                }

                if (JL.XI)
                {
                    JL.WU();
                }
            }
            finally
            {
                // Runs even when FT throws, so the cursor, the refresh, BO and FH are not skipped.
                Cursor = Cursors.Default;
                Refresh();
                BO(null, null);
                FH();
            }
        }

        /// <summary>
        /// Asks Yes/No whether to save, with no cancel option. It returns without asking when HJ.FS
        /// is set or when either field equals OZ.R(9200). On Yes it saves through IM when MI holds
        /// a path, and otherwise through TM.
        /// </summary>
        public void KT()
        {
            if (HJ.FS)
            {
                return;
            }
            string firstName = HJ.MK(OZ.R(5918), OZ.R(5935)).ToString();
            string lastName = HJ.MK(OZ.R(5918), OZ.R(5957)).ToString();
            if (firstName.Equals(OZ.R(9200)) || lastName.Equals(OZ.R(9200)))
            {
                return;
            }
            DialogResult dialogResult = MessageBox.Show(XAU.O((WAU)22), OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.No)
            {
                if (dialogResult == DialogResult.Yes)
                {
                    if (MI != null && MI.Length != 0)
                    {
                        IM(null, null);
                        return;
                    }
                    TM(null, null);
                }
            }
        }

        /// <summary>
        /// Save prompt with a cancel option, used before opening, creating or closing a return. It
        /// returns Yes without asking in the same cases as KT. Callers stop only on Cancel. No
        /// saves nothing, and Yes saves through IM when MI has a path or when JL.XI and JL.YI are
        /// both set, and otherwise through TM.
        /// </summary>
        private DialogResult JT()
        {
            DialogResult result = DialogResult.Yes;
            if (HJ.FS)
            {
                return result;
            }
            string firstName = HJ.MK(OZ.R(5918), OZ.R(5935)).ToString();
            string lastName = HJ.MK(OZ.R(5918), OZ.R(5957)).ToString();
            if (firstName.Equals(OZ.R(9200)) || lastName.Equals(OZ.R(9200)))
            {
                return result;
            }
            result = MessageBox.Show(this, XAU.O((WAU)21), OZ.R(23977), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return DialogResult.Cancel;
            }
            if (result == DialogResult.Yes)
            {
                if ((MI != null && MI.Length != 0) || (JL.XI && JL.YI))
                {
                    IM(null, null);
                }
                else
                {
                    TM(null, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads file S through QH. KI, B, MI and HR are handed to QH before Q and copied back
        /// afterwards whatever Q returns, so the loader may replace any of them. If Q throws, the
        /// copy-back and CN are skipped and the exception message is shown.
        /// </summary>
        private void HT(string S)
        {
            try
            {
                QH qH = new QH(this);
                qH.S = KI;
                qH.R = B;
                qH.U = MI;
                qH.A = HR;
                bool loaded = qH.Q(S);
                KI = qH.S;
                B = qH.R;
                MI = qH.U;
                HR = qH.A;
                CN();
                // Checks three rows: a row whose amount is above 0.001 and whose balance lies
                // strictly between -0.01 and 0.01 gets one message, so the loop can show up to
                // three messages. For example, amount 250 and balance 0.004 shows a message, while
                // balance 0.02 does not.
                for (int i = 0; i < 3; i++)
                {
                    double amount = HJ.UK(OZ.R(69489), OZ.R(69498), i);
                    double balance = HJ.UK(OZ.R(69489), OZ.R(55746), i);
                    if (amount > 0.001 && balance < 0.01 && balance > -0.01)
                    {
                        string message = OZ.R(69873);
                        // Both the message here and the ones in WT and LT are picked by whether
                        // JIR.O differs from its zero value.
                        if (JIR.O != (VFR)0)
                        {
                            message = OZ.R(69511);
                        }
                        DialogResult result = MessageBox.Show(this, message, OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult result2 = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when MI is empty. With S true, NFR first runs UI and KI on the file, using
        /// HJ.OU as well when it is non-empty. MI is then copied to MI plus a suffix.
        /// </summary>
        private void GT(bool S)
        {
            if (MI == null || MI.Length == 0)
            {
                return;
            }
            try
            {
                if (S)
                {
                    NFR nFR = (HJ.OU == null || HJ.OU.Length == 0) ? new NFR(MI) : new NFR(MI, HJ.OU);
                    nFR.UI();
                    nFR.KI();
                    nFR = null;
                    GC.Collect();
                }
                string path = MI + OZ.R(70205);
                // An existing copy is deleted first, because File.Copy without overwrite throws
                // when the destination exists.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                File.Copy(MI, path);
            }
            catch (Exception ex)
            {
                // Failures are reported only when S is true and are ignored otherwise.
                if (S)
                {
                    DK(this, OZ.R(70220) + ex.Message, OZ.R(70220) + ex.Message, (QAU)2);
                }
            }
        }

        /// <summary>
        /// Open-file handler. When JL.XI and JL.YI are both set it defers to JL.RS. Otherwise the
        /// filter text is chosen by JL.XI and formatted with JH, and the dialog starts in the
        /// stored save folder.
        /// </summary>
        protected void TT(object S, EventArgs U)
        {
            if (JL.XI && JL.YI)
            {
                JL.RS();
            }
            else
            {
                YS.Filter = (JL.XI ? string.Format(OZ.R(70452), JH) : string.Format(OZ.R(70547), JH));
                YS.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
                if (YS.ShowDialog(this) == DialogResult.OK)
                {
                    HT(YS.FileName);
                    // Storing the chosen file's folder makes the next open dialog start there.
                    ApplicationStorage.TaxFileSaveDir = Path.GetDirectoryName(YS.FileName);
                    if (JL.XI)
                    {
                        JL.WU();
                    }
                }
                YS.Dispose();
            }
        }

        protected void MT(object S, EventArgs U)
        {
            bool closed = QT();
        }

        /// <summary>
        /// Closes the current return. It returns false only when the save prompt is cancelled, and
        /// true otherwise. The linked engine, HJ.UR, XI.XI and B.NMI run in that order, and the
        /// file path is removed from HR.
        /// </summary>
        private bool QT()
        {
            if (JT() == DialogResult.Cancel)
            {
                return false;
            }
            // A pending UI flag saves CI through ApplicationStorage.SS once and is then cleared.
            if (UI)
            {
                ApplicationStorage.SS(CI);
                UI = false;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                if (!JL.XI && !JL.YI)
                {
                    HJ.ZU();
                }
                if (HJ.IU)
                {
                    // The index comes from field 57973 of the current return, the field RT fills
                    // on a linked return; XI.NI may give null, and then nothing is called.
                    int linkedIndex = HJ.IK(OZ.R(5918), OZ.R(57973));
                    WZ linkedEngine = XI.NI(linkedIndex);
                    if (linkedEngine != null)
                    {
                        linkedEngine.NMI();
                    }
                }
                HJ.UR();
                XI.XI();
                B.NMI();
                if (HR != null && HR.Contains(MI))
                {
                    HR.Remove(MI);
                }
                // When no returns remain, the theme, title, MI, DI and ZI are reset, and DI and ZI
                // each get RJ before being set to null; otherwise item 0 in XI is selected.
                if (HJ.KR() == 0 || XI.II == 0)
                {
                    Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
                    RH();
                    Text = (JL.XI ? OZ.R(55620) : OZ.R(23977));
                    MI = "";
                    if (DI != null)
                    {
                        DI.RJ();
                    }
                    DI = null;
                    if (ZI != null)
                    {
                        ZI.RJ();
                    }
                    ZI = null;
                }
                else
                {
                    XI.UI(0);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// Switches KS to TS with FU unchecked and opens control S of IU through KN. S must not be
        /// negative, because a negative index into IU.Controls throws; an S past the end only
        /// changes the tab and the check box.
        /// </summary>
        public void GR(int S)
        {
            KS.SelectedTab = TS;
            FU.Checked = false;
            if (S < IU.Controls.Count)
            {
                HJ.C = OZ.R(70578) + S.ToString();
                KN(IU.Controls[S], null);
            }
        }

        /// <summary>
        /// Same as GR but with FU checked and a different HJ.C prefix. Codes 97 and 99 show the WT
        /// or LT message instead and leave the tabs unchanged. For example, MR(3) sets HJ.C to the
        /// prefix followed by "3".
        /// </summary>
        public void MR(int S)
        {
            if (S == 97)
            {
                WT();
                return;
            }
            if (S == 99)
            {
                LT();
                return;
            }
            KS.SelectedTab = TS;
            FU.Checked = true;
            if (S < IU.Controls.Count)
            {
                HJ.C = OZ.R(70583) + S.ToString();
                KN(IU.Controls[S], null);
            }
        }

        private void WT()
        {
            string text = OZ.R(71166);
            if (JIR.O != (VFR)0)
            {
                text = OZ.R(70588);
            }
            DialogResult result = MessageBox.Show(this, text, OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void LT()
        {
            string text = OZ.R(71800);
            if (JIR.O != (VFR)0)
            {
                text = OZ.R(71584);
            }
            DialogResult result = MessageBox.Show(this, text, OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public void OR(int S)
        {
        }

        /// <summary>
        /// Returns false without asking when HJ.IU is not set; otherwise returns whether the user
        /// answered Yes to the text XAU.N builds from S.
        /// </summary>
        public bool NR(string S)
        {
            if (!HJ.IU)
            {
                return false;
            }
            return MessageBox.Show(this, XAU.N((WAU)326, S), OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Always asks, using message 327 filled with S.
        /// </summary>
        public bool QR(string S)
        {
            return MessageBox.Show(this, XAU.N((WAU)327, S), OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void WR()
        {
            FW fW = new FW();
            DialogResult result = fW.ShowDialog(this);
            fW.Dispose();
        }

        /// <summary>
        /// Same dialog as WR, built with the constructor flag set to true.
        /// </summary>
        public void XR()
        {
            FW fW = new FW(true);
            fW.ShowDialog(this);
            fW.Dispose();
        }

        public void YR()
        {
            SW sW = new SW();
            sW.ShowDialog(this);
            sW.Dispose();
        }

        /// <summary>
        /// Shows ZO for S with K set to U when JIR.O is its zero value, and to R otherwise.
        /// </summary>
        public void CR(string S, string U, string R)
        {
            ZO zO = new ZO(S);
            zO.K = ((JIR.O == (VFR)0) ? U : R);
            DialogResult result = zO.ShowDialog(this);
            zO.Dispose();
        }

        public void VR()
        {
            VO(null, null);
        }

        public void ZR()
        {
            XG xG = new XG(HJ);
            xG.ShowDialog(this);
            xG.Dispose();
        }

        public void DR(string S)
        {
            FJ fJ = new FJ(OZ.R(72008));
            fJ.ShowDialog(this);
            fJ.Dispose();
        }

        public void BR()
        {
            CG cG = new CG(HJ);
            DialogResult dialogResult = cG.ShowDialog(this);
            cG.Dispose();
        }

        public void ER()
        {
            YG yG = new YG(HJ);
            DialogResult result = yG.ShowDialog(this);
            yG.Dispose();
        }

        /// <summary>
        /// Gives S to DI first and to ZI only if DI does not accept it; whichever accepts selects
        /// its tab (HS or GS) and sets HJ.C to a prefix followed by S. changed comes from the last
        /// BA called, and XI.YI refreshes from both when it is set, even if neither accepted S.
        /// </summary>
        public void FA(string S)
        {
            bool changed = false;
            if (DI.BA(S, out changed))
            {
                HS.Selected = true;
                HJ.C = OZ.R(72023) + S;
            }
            else if (ZI.BA(S, out changed))
            {
                GS.Selected = true;
                HJ.C = OZ.R(72023) + S;
            }
            if (changed)
            {
                XI.YI(DI, ZI);
            }
        }

        public void IA()
        {
            PG pG = new PG(HJ);
            DialogResult result = pG.ShowDialog(this);
            pG.Dispose();
        }

        public void XT(string S, string U)
        {
            AN aN = new AN(S, U);
            DialogResult result = aN.ShowDialog(this);
            aN.Dispose();
        }

        /// <summary>
        /// Shows ZHJ seeded with S and U. R receives the dialog's N flag, and the returned date is
        /// ZHJ.Q, read before Dispose and returned whatever the dialog result.
        /// </summary>
        public DateTime RA(DateTime S, DateTime U, out bool R)
        {
            ZHJ zHJ = new ZHJ();
            zHJ.W = S;
            zHJ.Q = U;
            DialogResult result = zHJ.ShowDialog(this);
            R = zHJ.N;
            DateTime selected = zHJ.Q;
            zHJ.Dispose();
            return selected;
        }

        public void AA()
        {
        }

        public void KA()
        {
            BG bG = new BG(HJ);
            bG.ShowDialog(this);
            bG.Dispose();
        }

        public void JA()
        {
            DN dN = new DN(HJ);
            dN.ShowDialog(this);
            dN.Dispose();
        }

        public void HA()
        {
            BQ bQ = new BQ();
            DialogResult result = bQ.ShowDialog(this);
            bQ.Dispose();
        }

        public void GA()
        {
            XO xO = new XO();
            DialogResult result = xO.ShowDialog(this);
            xO.Dispose();
        }
    }
}
