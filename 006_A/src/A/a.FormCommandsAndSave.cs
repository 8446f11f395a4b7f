/*
 * Runs the form's dialog-driven commands and its save logic. The selection dialogs each return a
 * string, which goes to FA, or which switches the form to the TS tab when it equals one fixed
 * value. IM handles saving. It writes either through JL.CI (when JL.YI is set) or to the file path
 * held in MI, and it falls back to TM, the save-as path, when MI is empty. Both paths count saves
 * in CI against the ceiling from ZT while NI is set, and clear the QMI/LMI/WMI flags on B after a
 * save. The linked VIR, found through HJ.SU, is updated alongside HJ. Messages go through DK,
 * which picks the icon, title and language variant.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace A {
    public partial class a : Form, NH, JH {

        /// <summary>
        /// Shows the ML dialog and, on OK, passes its Q text to FA. When HJ.HU equals the compared
        /// value, FA is first called with a copy of Q that has one substring replaced, and then
        /// again with Q unchanged. The dialog is disposed whatever the result.
        /// </summary>
        public void TA()
        {
            ML eCSelection = new ML();
            if (eCSelection.ShowDialog(this) == DialogResult.OK)
            {
                if (this.HJ.HU.Equals(OZ.R(55759)))
                {
                    this.FA(eCSelection.Q.Replace(OZ.R(72028), OZ.R(72037)));
                }
                this.FA(eCSelection.Q);
            }
            eCSelection.Dispose();
        }

        /// <summary>
        /// Same pattern as TA for the DG dialog, which is built from HJ. A result equal to
        /// OZ.R(72048) is ignored, so FA is not called at all in that case.
        /// </summary>
        public void OA()
        {
            DG fedSelection = new DG(this.HJ);
            if (fedSelection.ShowDialog(this) == DialogResult.OK)
            {
                if (!fedSelection.XI.Equals(OZ.R(72048)))
                {
                    if (this.HJ.HU.Equals(OZ.R(55759)))
                    {
                        this.FA(fedSelection.XI.Replace(OZ.R(72057), OZ.R(72070)));
                    }
                    this.FA(fedSelection.XI);
                }
            }
            fedSelection.Dispose();
        }

        /// <summary>
        /// The JW result has three outcomes. OZ.R(68236) selects the TS tab, unchecks FU and calls
        /// KN on the control at index AR of IU with a null second argument. OZ.R(72048) does
        /// nothing. Any other value goes to FA, after the same HU-dependent replaced copy that TA
        /// sends.
        /// </summary>
        public void NA()
        {
            JW staSelection = new JW(this.HJ);

            if (staSelection.ShowDialog(this) == DialogResult.OK)
            {
                if (staSelection.TS.Equals(OZ.R(68236)))
                {
                    this.KS.SelectedTab = this.TS;
                    this.FU.Checked = false;
                    this.KN(this.IU.Controls[this.AR], null);
                } else if (!staSelection.TS.Equals(OZ.R(72048)))
                {
                    if (this.HJ.HU.Equals(OZ.R(55759)))
                    {
                        this.FA(staSelection.TS.Replace(OZ.R(72081), OZ.R(72092)));
                    }
                    this.FA(staSelection.TS);
                }
            }
            staSelection.Dispose();
        }

        /// <summary>
        /// Same three outcomes as NA for the TW dialog, but FA gets the result only once and never
        /// a replaced copy.
        /// </summary>
        public void QA()
        {
            TW dedSelection = new TW(this.HJ);

            if (dedSelection.ShowDialog(this) == DialogResult.OK)
            {
                if (dedSelection.TS.Equals(OZ.R(68236)))
                {
                    this.KS.SelectedTab = this.TS;
                    this.FU.Checked = false;
                    this.KN(this.IU.Controls[this.AR], null);
                } else if (!dedSelection.TS.Equals(OZ.R(72048)))
                {
                    this.FA(dedSelection.TS);
                }
            }
            dedSelection.Dispose();
        }

        /// <summary>
        /// Same three-way handling as QA for the RN dialog, using its CS property.
        /// </summary>
        public void WA()
        {
            RN i2adselection = new RN(this.HJ);

            if (i2adselection.ShowDialog(this) == DialogResult.OK)
            {
                if (i2adselection.CS.Equals(OZ.R(68236))) {
                    this.KS.SelectedTab = this.TS;
                    this.FU.Checked = false;
                    this.KN(this.IU.Controls[this.AR], null);
                } else if (!i2adselection.CS.Equals(OZ.R(72048)))
                {
                    this.FA(i2adselection.CS);
                }
            }
            i2adselection.Dispose();
        }

        /// <summary>
        /// Same three-way handling as NA for the TO dialog. formType is passed to the dialog, and a
        /// value of 18 skips the HU-dependent replaced copy, so FA then runs only once.
        /// </summary>
        public void XA(int formType)
        {
            TO caquestionairselection = new TO(this.HJ, formType);

            if (caquestionairselection.ShowDialog(this) == DialogResult.OK)
            {
                if (caquestionairselection.QS.Equals(OZ.R(68236)))
                {
                    this.KS.SelectedTab = this.TS;
                    this.FU.Checked = false;
                    this.KN(this.IU.Controls[this.AR], null);
                }
                else if (!caquestionairselection.QS.Equals(OZ.R(72048)))
                {
                    if (formType != 18)
                    {
                        if (this.HJ.HU.Equals(OZ.R(55759)))
                        {
                            this.FA(caquestionairselection.QS.Replace(OZ.R(72103), OZ.R(72116)));
                        }
                    }

                    this.FA(caquestionairselection.QS);
                }
            }
            caquestionairselection.Dispose();
        }

        /// <summary>
        /// Returns the N value from the DH dialog on OK, and -1 when the dialog is closed any other
        /// way. The dialog is disposed on both paths before the method returns.
        /// </summary>
        public int YA()
        {
            DH residentialSelection = new DH(this.HJ);
            if (residentialSelection.ShowDialog(this) != DialogResult.OK)
            {
                residentialSelection.Dispose();
                return -1;
            }

            int amount = residentialSelection.N;
            residentialSelection.Dispose();
            return amount;
        }

        public void CA()
        {
            WW msgPanel = new WW();
            msgPanel.ShowDialog(this);
            msgPanel.Dispose();
        }

        /// <summary>
        /// KH.U is shown with the ZA form, which is not given infoType. Every other kind uses CN,
        /// which receives infoType along with the same heading, detail and number.
        /// </summary>
        public void VA(KH infoType, string heading, string detail, int number)
        {
            if (infoType == global::A.KH.U)
            {
                ZA info = new ZA(heading, detail, number);
                info.ShowDialog(this);
                info.Dispose();
                return;
            }

            CN ifinfo = new CN(infoType, heading, detail, number);
            ifinfo.ShowDialog(this);
            ifinfo.Dispose();
        }

        /// <summary>
        /// Sets the VN dialog's P mode from a value read through HJ.MK: two compared values give
        /// 'M', a third gives 'W', anything else gives 'S'. P is read again after the dialog
        /// closes, so the follow-up step runs only if the mode is still 'S' at that point.
        /// </summary>
        public void ZA()
        {
            VN widget = new VN();
            string databaseType = this.HJ.MK(OZ.R(5918), OZ.R(72125)).ToString();
            if (databaseType.Equals(OZ.R(12637)) || databaseType.Equals(OZ.R(12640)))
                widget.P = 'M';
            else if (databaseType.Equals(OZ.R(12643)))
                widget.P = 'W';
            else
                widget.P = 'S';

            DialogResult dr_return = widget.ShowDialog(this);

            if (widget.P == 'S')
            {
                // When HJ.FU holds, YH.D runs, and then repeats for as long as the UK value stays
                // within DT's zero band and the MK text does not start with the compared prefix.
                // Each pass shows a modal DataConversionPending message first, so the loop ends
                // only when one of those two values changes.
                if (this.HJ.FU(OZ.R(46331), OZ.R(72152)))
                {
                    global::A.YH.D();
                    while (DT(this.HJ.UK(OZ.R(5918), OZ.R(55554))) && !this.HJ.MK(OZ.R(5918), OZ.R(72167)).ToString().StartsWith(OZ.R(6189)))
                    {
                        DA(XAU.O(WAU.DataConversionPending));
                        global::A.YH.D();
                    }
                }
            }

            widget.Dispose();
        }

        /// <summary>
        /// Modal error box with a single OK button, titled with OZ.R(23977). The result is not
        /// used.
        /// </summary>
        public void DA(string message)
        {
            DialogResult result = System.Windows.Forms.MessageBox.Show(this, message, OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public void BA()
        {
            HQ NameFixDlg = new HQ(this.HJ);
            DialogResult result = NameFixDlg.ShowDialog(this);
            NameFixDlg.Dispose();
        }

        /// <summary>
        /// Forwards to the four-argument DK, which shows message in English and defaultmessage
        /// otherwise.
        /// </summary>
        public void DA(string message, string defaultmessage, QAU mType)
        {
            this.DK(this, message, defaultmessage, mType);
        }

        /// <summary>
        /// B must be a QZ, because the cast throws InvalidCastException otherwise. YH.Z runs only
        /// when AE equals one of the two compared values.
        /// </summary>
        public void PA()
        {
            if (((QZ)this.B).AE.Equals(OZ.R(72190)) || ((QZ)this.B).AE.Equals(OZ.R(55759)))
                global::A.YH.Z();
        }

        public void EA()
        {
            ZN procreateEditRecordMode = new ZN(this.HJ);
            DialogResult result = procreateEditRecordMode.ShowDialog(this);
            procreateEditRecordMode.Dispose();
        }

        public void FK()
        {
            MW phone = new MW(this.HJ);
            phone.ShowDialog(this);
            phone.Dispose();
        }

        /// <summary>
        /// Calls the TQ handler directly with a null sender and null event args, so that handler
        /// must accept nulls.
        /// </summary>
        public void IK()
        {
            this.TQ(null, null);
        }

        /// <summary>
        /// Same as IK, for the MQ handler.
        /// </summary>
        public void UK()
        {
            this.MQ(null, null);
        }

        public void RK(string topic)
        {
            Help.ShowHelp(this, topic);
        }

        public void AK(bool option)
        {
            PA Snip = new PA(option);
            DialogResult result = Snip.ShowDialog(this);
            Snip.Dispose();
        }

        /// <summary>
        /// Opens one of two help sources, chosen by whether JIR.O is English.
        /// </summary>
        public void KK()
        {
            if (JIR.O == VFR.English)
            {
                Help.ShowHelp(this, OZ.R(72195));
                return;
            }
            Help.ShowHelp(this, OZ.R(72327));
        }

        public void JK(string first, string second)
        {
            FK snap = new FK(first, second, this.DI);
            DialogResult dr = snap.ShowDialog(this);
        }

        /// <summary>
        /// Builds a help file path from the install directory plus a language-specific suffix.
        /// Backslashes are then converted to the platform separator, so on a system using '/' a
        /// path such as 'dir\help' becomes 'dir/help'. The prefix from OZ.R(72557) is added, and
        /// the help opens at the topic id OZ.R(72568).
        /// </summary>
        public void HK()
        {
            String appInstallDir = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            if (JIR.O == VFR.English)
            {
                appInstallDir += OZ.R(72459);
            }
            else
            {
                appInstallDir += OZ.R(72508);
            }
            appInstallDir = appInstallDir.Replace('\\', Path.DirectorySeparatorChar);
            Help.ShowHelp(this, OZ.R(72557) + appInstallDir, HelpNavigator.TopicId, OZ.R(72568));
        }

        public void GK()
        {
            HA hCaptureEditor = new HA();
            DialogResult dr = hCaptureEditor.ShowDialog(this);
            hCaptureEditor.Dispose();
        }

        /// <summary>
        /// HH.M gets the form, the object and the text. Refresh then redraws the form at once so
        /// the change shows.
        /// </summary>
        public void VT(object k, string s)
        {
            global::A.HH.M(this, k, s);
            this.Refresh();
        }

        /// <summary>
        /// The save ceiling used by IM and TM. It parses only the first two characters of the
        /// string, so its value has at most two digits, and int.Parse throws FormatException if
        /// they are not numeric.
        /// </summary>
        private int ZT()
        {
            return int.Parse(OZ.R(72577).Substring(0, 2));
        }

        /// <summary>
        /// Treats a double as zero when it lies strictly between -0.000001 and 0.000001. For
        /// example, 0.0000005 counts as zero, while 0.000001 does not.
        /// </summary>
        private bool DT(double value)
        {
            return value > -0.000001 && value < 0.000001;
        }

        /// <summary>
        /// Defaults to the error icon and the error labels. Information uses the same label for
        /// both languages, while Warning has separate ones. English shows message; any other
        /// language shows defaultmessage. For that reason, callers that want text shown in French
        /// put it in defaultmessage and leave message empty. The title is OZ.R(23977) followed by
        /// the chosen label.
        /// </summary>
        private void DK(object sender,
                      string message, string defaultmessage, QAU mType)
        {
            Icon icType = SystemIcons.Error;
            string label = OZ.R(72586);
            string defaultLabel = OZ.R(72599);
            if (mType == QAU.Information)
            {
                icType = SystemIcons.Information;
                label = OZ.R(72614);
                defaultLabel = OZ.R(72614);
            }
            else if (mType == QAU.Warning)
            {
                icType = SystemIcons.Warning;
                label = OZ.R(72639);
                defaultLabel = OZ.R(72656);
            }

            PO npv;
            if (JIR.O == VFR.English)
                npv = new PO(message, OZ.R(23977) + label, icType);
            else
                npv = new PO(defaultmessage, OZ.R(23977) + defaultLabel, icType);

            DialogResult dre = npv.ShowDialog(this);
        }

        /// <summary>
        /// Single-text variant: the same message is shown in every language. Only the error label
        /// changes for French, and Information and Warning both use OZ.R(72614) as the label
        /// whatever the language.
        /// </summary>
        private void DK(object sender,
                    string message, QAU mType)
        {
            Icon icType = SystemIcons.Error;
            string label = OZ.R(72586);
            if (JIR.O == VFR.French)
            {
                label = OZ.R(72599);
            }
            if (mType == QAU.Information)
            {
                icType = SystemIcons.Information;
                label = OZ.R(72614);
            }
            else if (mType == QAU.Warning)
            {
                icType = SystemIcons.Warning;
                label = OZ.R(72614);
            }
            PO npv = new PO(message,
                    OZ.R(23977) + label, icType);
            DialogResult dre = npv.ShowDialog(this);
        }

        /// <summary>
        /// On OK from the HW dialog, walks the entries of DI.TA, then those of ZI (which must be a
        /// KI), and handles only entries whose Z flag is set. Entries with NI false go through PK
        /// and are remembered in MB; the others go through EK. Each handled entry has Z cleared so
        /// it is not processed twice. YB records that anything changed.
        /// </summary>
        protected void ET(object sender, EventArgs e)
        {
            bool YB = false;
            string MB = "";
            HW fDlg = new HW(this.DI, this.ZI);
            if (fDlg.ShowDialog(this) == DialogResult.OK)
            {
                E[] DIArray = this.DI.TA;
                for (int i = 0; i < DIArray.Length; i++)
                {
                    if (DIArray[i].Z)
                    {
                        if (!DIArray[i].NI)
                        {
                            this.DI.PK(DIArray[i].C);
                            MB = DIArray[i].C;
                        }
                        else
                        {
                            this.DI.EK(DIArray[i].C);
                            // Only for the EK path of DI's entries: a C matching OZ.R(72057) also
                            // updates a value through HJ.GA.
                            if (DIArray[i].C.Equals(OZ.R(72057)))
                            {
                                this.HJ.GA(OZ.R(72685), OZ.R(72696), OZ.R(72703));
                            }
                        }
                        DIArray[i].Z = false;
                        YB = true;
                    }
                }
                DIArray = ((KI)this.ZI).TA;
                for (int i = 0; i < DIArray.Length; i++)
                {
                    if (DIArray[i].Z)
                    {
                        if (!DIArray[i].NI)
                        {
                            ((KI)this.ZI).PK(DIArray[i].C);
                            MB = DIArray[i].C;
                        }
                        else
                        {
                            ((KI)this.ZI).EK(DIArray[i].C);
                        }
                        DIArray[i].Z = false;
                        YB = true;
                    }
                }
            }


            fDlg.Dispose();
            // XI.YI runs once after both loops, not per entry. MB holds only the last PK'd name,
            // so when several entries were added, only that last one is passed to VT.
            if (YB)
                this.XI.YI(this.DI, this.ZI);
            if (MB.Length != 0)
                VT(this, MB);

        }

        /// <summary>
        /// Reports a ReturnInUse error and returns true when any row from JL.CI.RI(null) has N
        /// equal to num. It returns false when JL.CI is null or no row matches, which lets IM
        /// continue saving.
        /// </summary>
        private bool FM(int num)
        {
            if (JL.CI == null)
                return false;
            List<WFR> foundRows = JL.CI.RI(null);
            foreach (WFR foundRow in foundRows)
            {
                if (foundRow.N == num)
                {
                    this.HJ.KJ(QAU.Error, WAU.ReturnInUse, System.Convert.ToString(num));
                    return true;
                }
            }
            return false;
        }

        protected void IM(object sender, EventArgs e)
        {
            // YB marks that this save was counted against the ceiling, which decides whether the
            // remaining-saves message appears. diskUAState is the stored state of the linked
            // return.
            bool YB = false;
            WZ diskUAState = null;
            try
            {
                // ZK(true) runs before any work. The finally block runs ZK(false) on every exit,
                // including the early returns and the exception path.
                this.ZK(true);

                // JL.YI path: the return is written through JL.CI instead of a file, and this
                // branch always returns before the file path below.
                if (JL.YI)
                {
                    bool lcUsed = false;
                    bool lftMatched = false;
                    // If HJ has no PI, JL.CI is lent to it. lcUsed makes sure JL.DI() runs after
                    // the save. With neither HJ.PI nor JL.CI available, the save stops with an
                    // error.
                    if (this.HJ.PI == null)
                    {
                        if (JL.CI == null)
                        {
                            this.DK(this, OZ.R(72708), OZ.R(72854), QAU.Error);
                            return;
                        }
                        lcUsed = true;
                        this.HJ.PI = JL.CI;
                    }
                    if (this.B.QMI || this.B.LMI)
                    {
                        if (this.HJ.IU)
                        {
                            diskUAState = this.XI.NI(this.HJ.UU.DI);
                        }
                        // The duplicate check through FM is skipped when the linked return's
                        // stored state is already QMI.
                        if (diskUAState == null || !diskUAState.QMI)
                        {
                            if (FM(this.HJ.DI))
                            {
                                return;
                            }
                        }

                        // When diskUAState is also QMI, its WMI is applied here and lftMatched is
                        // set, so the linked-return step below does not apply it a second time.
                        if (this.B.QMI)
                        {
                            JL.CI.OI(this.B.WMI);

                            if (diskUAState != null)
                            {
                                if (diskUAState.QMI)
                                {
                                     JL.CI.OI(diskUAState.WMI);
                                     lftMatched = true;
                                }
                            }
                        }
                    }
                    // When NI is set and CI has reached the ceiling, CI is clamped to it and the
                    // save is refused before anything is written. B's flags stay set, so a later
                    // save tries again.
                    if (this.B.LMI || this.B.QMI)
                    {
                        int max = ZT();
                        if (this.NI && this.CI >= max)
                        {
                            this.CI = max;
                            this.CN();
                            string mess = XAU.N(WAU.UpdateLimitReached, System.Convert.ToString(max));
                            string defmess = "";
                            if (JIR.O == VFR.French)
                            {
                                defmess = mess;
                                mess = "";
                            }
                            this.DK(this, mess, defmess, QAU.Error);
                            return;
                        }
                    }
                    if (this.B.QMI)
                    {
                        this.HJ.PU(JL.CI);
                    }
                    else
                    {
                        this.HJ.EU();
                    }
                    // tIndex of -1 means there is no linked return. Otherwise the linked VIR is
                    // given the same JL.CI fallback, the same FM duplicate check and the same
                    // PU/EU choice as HJ.
                    if (this.HJ.IU)
                    {
                        int tIndex = this.HJ.SU;
                        if (tIndex != -1)
                        {
                            VIR agency = JIR.VS(tIndex);
                            if (agency.PI == null)
                            {
                                agency.PI = JL.CI;
                            }

                            WZ diskUAState2 = this.XI.NI(agency.DI);
                            if (diskUAState2 != null)
                            {
                                if (diskUAState2.QMI || diskUAState2.LMI)
                                {
                                    if (FM(agency.DI))
                                    {
                                        return;
                                    }
                                }
                            }

                            if (diskUAState2 != null && diskUAState2.QMI)
                            {
                                if (!lftMatched)
                                {
                                    JL.CI.OI(diskUAState2.WMI);
                                }
                                agency.PU(JL.CI);
                            }
                            else
                            {
                                agency.EU();
                            }

                            // A flagged linked return adds one to CI on its own. So a save where
                            // both HJ and the linked return are flagged raises CI by two, for
                            // example from 3 to 5.
                            if (diskUAState2 != null)
                            {
                                if (diskUAState2.LMI || diskUAState2.QMI)
                                {
                                    if (!JL.XI || ZenleRex.TaxEngine.ApplicationStorage.UI())
                                    {
                                        this.CI++;
                                    }
                                }
                            }
                            // The linked state's flags are reset, with WMI back to -1, so the next
                            // save starts unflagged.
                            if (diskUAState2 != null)
                            {
                                diskUAState2.LMI = false;
                                diskUAState2.QMI = false;
                                diskUAState2.WMI = -1;
                            }
                        }
                    }
                    if (this.B.QMI || this.B.LMI)
                    {
                        if (!JL.XI || ZenleRex.TaxEngine.ApplicationStorage.UI())
                        {
                            this.CI++;
                            YB = true;
                        }
                    }
                    // B's flags are reset on every successful pass of this branch, whether or not
                    // CI was incremented.
                    this.B.LMI = false;
                    this.B.QMI = false;
                    this.B.WMI = -1;

                    if (lcUsed)
                    {
                        JL.DI();
                    }

                    // When NM.VS.AI is set, a copy is also written to the directory NM.VS.NI
                    // through UM.
                    if (global::A.NM.VS.AI)
                    {
                        this.UM(global::A.NM.VS.NI);
                    }

                    // remain is the ceiling minus CI. The message shows only when remain is below
                    // the ceiling, which means CI is above zero: with a ceiling of 10 and CI at 4,
                    // it reports 10 and 6.
                    if (this.NI & YB)
                    {
                        int max = ZT();
                        int remain = max - this.CI;
                        string mess = XAU.Q(WAU.SavesUsed, System.Convert.ToString(max), System.Convert.ToString(remain));
                        string defmess = "";
                        if (JIR.O == VFR.French)
                        {
                            defmess = mess;
                            mess = "";
                        }
                        if (this.NI && remain < max)
                        {
                            this.DK(this, mess, defmess, QAU.Information);
                        }
                    }
                    this.CN();
                    return;
                }

                // With no current file path, the save becomes a save-as through TM.
                if (this.MI == null || this.MI.Length == 0)
                {
                    this.TM(sender, e);
                    this.CN();
                    return;
                }
                YB = false;
                diskUAState = null;
                if (this.HJ.IU)
                {
                    diskUAState = this.XI.NI(this.HJ.UU.DI);
                }
                // The ceiling check applies only to a first counted save of this return. ad is the
                // count that ApplicationStorage.IS gives for the part of MI before the last
                // OZ.R(73056). The save is refused if either ad or CI has reached the ceiling.
                if (this.B.QMI)
                {
                    if (diskUAState == null || !diskUAState.QMI)
                    {
                        if (this.NI)
                        {
                            int max = ZT();
                            int ad = 0;
                            if (this.MI != null)
                            {
                                ad = ZenleRex.TaxEngine.ApplicationStorage.IS(this.MI.Substring(0, this.MI.LastIndexOf(OZ.R(73056))));
                            }
                            if (ad >= max || this.CI >= max)
                            {
                                string mess = XAU.N(WAU.SaveLimitReached, System.Convert.ToString(max));
                                string defmess = "";
                                if (JIR.O == VFR.French)
                                {
                                    defmess = mess;
                                    mess = "";
                                }
                                this.DK(this, mess, defmess, QAU.Error);
                                return;
                            }
                        }
                    }
                }
                // When both B and the stored linked state are QMI, the file is rewritten through
                // RM and both flag sets are cleared. It then returns without raising CI, so such a
                // save is not counted.
                if (this.B.QMI && diskUAState != null && diskUAState.QMI)
                {
                    if (!this.RM())
                        return;
                    this.B.QMI = false;
                    this.B.WMI = -1;
                    diskUAState.QMI = false;
                    diskUAState.WMI = -1;
                    this.CN();
                    return;
                }
                if (this.B.QMI)
                {
                    if (!this.RM())
                        return;
                }
                else
                {
                    this.HJ.EU();
                }
                // CI is raised only when JL.XI is off or ApplicationStorage.UI() holds. B's flags
                // are cleared either way.
                if (this.B.QMI)
                {
                    if (!JL.XI || ZenleRex.TaxEngine.ApplicationStorage.UI())
                    {
                        this.CI++;
                        this.UI = true;
                        YB = true;
                    }
                    this.B.QMI = false;
                    this.B.WMI = -1;
                }

                // On the file path, the linked return only gets EU, whatever its flags.
                if (this.HJ.IU)
                {
                    int tIndex = this.HJ.SU;
                    if (tIndex != -1)
                    {
                        JIR.VS(tIndex).EU();
                    }
                }

                if (YB && this.NI)
                {
                    int remain = ZT() - this.CI;
                    string mess = XAU.N(WAU.SavesRemaining, System.Convert.ToString(remain));
                    string defmess = "";
                    if (JIR.O == VFR.French)
                    {
                        defmess = mess;
                        mess = "";
                    }
                    this.DK(this, mess, defmess, QAU.Information);
                    this.CN();
                }
                this.CN();
                return;
            }
            catch (Exception ex)
            {
                SM(ex.Message);
                return;
            }
            finally
            {
               this.ZK(false);
            }
        }

        /// <summary>
        /// Wraps the exception text in language-specific strings. Choosing Yes opens a
        /// language-specific help topic.
        /// </summary>
        private void SM(string s)
        {
            string messageA = OZ.R(73059) + s + OZ.R(73253);
            if (JIR.O == VFR.French)
            {
                messageA = OZ.R(73843) + s + OZ.R(74135);
            }
            if (System.Windows.Forms.MessageBox.Show(this, messageA, OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                Help.ShowHelp(this, JIR.O == VFR.French ? OZ.R(74907) : OZ.R(74717));
            }
        }

       /// <summary>
       /// Writes a copy of the return into newDir. The file name comes from two HJ.MK values (the
       /// second comes from JK for a linked return) plus a formatted suffix, and then has two
       /// substrings replaced.
       /// </summary>
       private void UM(string newDir)
       {
          try
          {
              if (!Directory.Exists(newDir))
              {
                  System.Windows.Forms.MessageBox.Show(this, OZ.R(75097),
                          OZ.R(23977), MessageBoxButtons.OK);
                  return ;
              }

              string sn = this.HJ.MK(OZ.R(5918), OZ.R(5935)).ToString();
              string ifPred = this.HJ.MK(OZ.R(5918), OZ.R(5957)).ToString();
              if (this.HJ.IU)
              {
                  ifPred = this.HJ.JK(OZ.R(5918), OZ.R(75341));
              }
              string f = sn + ifPred + string.Format(OZ.R(75372), OZ.R(26242).Substring(2));
              f = f.Replace(OZ.R(5954), OZ.R(17199));
              f = f.Replace(OZ.R(17202), OZ.R(17199));

              string path = "";
              // Avoids a doubled separator: 'D:\Out\' and 'D:\Out' both produce 'D:\Out\' followed
              // by the file name.
              if (newDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
              {
                  path = newDir + f;
              }
              else
              {
                  path = newDir + Path.DirectorySeparatorChar + f;
              }
              // An existing file is deleted first, so NFR always starts from no file.
              if (File.Exists(path))
              {
                  File.Delete(path);
              }

              // The NFR gets XI(true) and UI(), then is passed to VU on HJ and on the linked
              // return. KI() runs only after both have used it. Any failure is reported as an
              // error and the method returns normally.
              NFR uaS = new NFR(path, global::A.NM.VS.JI);
              uaS.XI(true);
              uaS.UI();
              this.HJ.VU(uaS);
              if (this.HJ.IU)
              {
                  int tIndex = this.HJ.SU;
                  if (tIndex != -1)
                  {
                      JIR.VS(tIndex).VU(uaS);
                  }
              }
              uaS.KI();
          }
          catch (Exception oe)
          {
              this.DK(this, OZ.R(75383) + oe.Message
                      , OZ.R(75468) + oe.Message, QAU.Error);
          }
       }

       /// <summary>
       /// Rewrites the file at MI in place, keeping a backup named MI plus OZ.R(75539). If the copy
       /// to the backup throws, replacing is still false, so MI is left untouched.
       /// </summary>
       private bool RM()
       {
           String od = this.MI + OZ.R(75539);
           bool replacing = false;
           try
           {
                  this.HJ.ZU();
                  File.Copy(this.MI, od, true);
                  replacing = true;
                  File.Delete(this.MI);
                  NFR tempUAState = new NFR(this.MI, this.HJ.OU);
                  tempUAState.XI();
                  replacing = false;
                  this.HJ.PU(tempUAState);
                  if (this.HJ.IU)
                  {
                      int tIndex = this.HJ.SU;
                      if (tIndex != -1)
                      {
                          VIR targetSP = JIR.VS(tIndex);
                          targetSP.PU(tempUAState);
                          // The linked return also takes HJ's OU, so both stay in step after the
                          // rewrite.
                          targetSP.OU = this.HJ.OU;
                      }
                  }
                  return true;
           }
           catch (Exception)
           {
               // The backup is copied back only when the new file was not fully written. A file
               // that was already rewritten is left as it is.
               if (replacing)
               {
                   if (File.Exists(od))
                   {
                       File.Copy(od, this.MI, true);
                   }
               }
               this.DK(this, OZ.R(75548), OZ.R(75762), QAU.Error);

               return false;
           }
           finally
           {
                   // The backup is deleted on success and on failure alike, and a failed delete is
                   // ignored.
                   if (od != null && od.Length > 0)
                   {
                       if (File.Exists(od))
                       {
                           try {
                               File.Delete(od);
                           }catch (Exception)
                           {}
                        }
                   }
           }
       }

       /// <summary>
       /// Clears MI so that the next IM call takes the save-as path through TM.
       /// </summary>
       protected void AM(object sender, EventArgs e)
       {
            this.XI.QI();
            this.HJ.AU();
            this.HJ.KA(OZ.R(45180));
            this.MI = "";
       }

        /// <summary>
        /// Relinks two returns. The linked slot comes from HJ.MK, and 0 means no link. The target
        /// must exist with BI other than -1, share HJ's HU, have LS set and point back at HJ.DI.
        /// Only when both sides point to each other are RU, XI.FI and KA applied to both sides.
        /// </summary>
        protected void KM(object sender, EventArgs e)
        {
            if (!this.HJ.LS)
                return;

            int slot = System.Convert.ToInt32(this.HJ.MK(OZ.R(5918), OZ.R(57973)));
            if (slot == 0)
                return;
            VIR selectedAgency = JIR.ZS(slot);
            if (selectedAgency == null || selectedAgency.BI == -1)
            {
                this.DK(this, XAU.O(WAU.LinkedReturnNotFound), QAU.Error);
                return;
            }
            if (!this.HJ.HU.Equals(selectedAgency.HU))
            {
                this.DK(this, XAU.O(WAU.LinkedReturnMismatch), QAU.Error);
                return;
            }
            int uniqueIdSlotNum = selectedAgency.TK(OZ.R(5918), OZ.R(57973));
            if (!selectedAgency.LS || uniqueIdSlotNum != this.HJ.DI)
            {
                this.DK(this, XAU.O(WAU.LinkedReturnNotLinked), QAU.Error);
                return;
            }
            this.HJ.RU(slot);
            selectedAgency.RU(this.HJ.DI);
            this.XI.FI(selectedAgency.AS, slot);
            selectedAgency.KA(OZ.R(45180));
            this.HJ.KA(OZ.R(45180));
            // MI is cleared as in AM, so the next save is a save-as.
            this.MI = "";
            int agencyTaxCount = selectedAgency.NA(OZ.R(76094));
            int currentTaxCount = this.HJ.NA(OZ.R(76094));
            // The recalculate notice appears when either return has a nonzero count from NA.
            if (agencyTaxCount != 0 || currentTaxCount != 0)
            {
                 DialogResult dr = System.Windows.Forms.MessageBox.Show(XAU.O(WAU.RelinkRecalculate));
            }
        }

        /// <summary>
        /// Recursive product counting down to 1, so JM(4) = 4*3*2*1 = 24. In C#'s default unchecked
        /// context, a product that passes long's range wraps around, which happens from 21 upward.
        /// </summary>
        public static long JM(int number)
        {
            if (number == 1)
                return number;
            return number * JM(number - 1);
        }

        /// <summary>
        /// Suggested save-as file name. It is built from the same two values as UM, with a suffix
        /// chosen by JL.XI. It is placed in ApplicationStorage.TaxFileSaveDir when that directory
        /// exists, and left as a bare file name otherwise.
        /// </summary>
        private string HM
        {
            get
            {
                String se = this.HJ.MK(OZ.R(5918), OZ.R(5935)).ToString();
                String sf = this.HJ.MK(OZ.R(5918), OZ.R(5957)).ToString();
                if (this.HJ.IU)
                {
                    sf = this.HJ.JK(OZ.R(5918), OZ.R(75341));
                }

                string updIDCode;
                if (!JL.XI)
                {
                    updIDCode = string.Format(OZ.R(76113), OZ.R(26242).Substring(2));
                }
                else
                {
                    updIDCode = string.Format(OZ.R(76124), OZ.R(26242).Substring(2));
                }

                String file = se + sf + updIDCode;

                file = file.Replace(OZ.R(5954), OZ.R(17199));
                file = file.Replace(OZ.R(17202), OZ.R(17199));

                String sd = ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir;
                String ff = file;

                if (sd != null &&  Directory.Exists(sd))
                {
                    ff = Path.Combine(sd, file);
                }

                return ff;
            }
        }

        /// <summary>
        /// Paths starting with OZ.R(76135) count as Network. Otherwise the first drive whose name
        /// starts the path, compared case-insensitively, supplies the type, and Unknown is returned
        /// when none does.
        /// </summary>
        private static DriveType GM(String path)
        {
            DriveInfo[] di = DriveInfo.GetDrives();

            if(path.StartsWith(OZ.R(76135)))
            {
                return DriveType.Network;
            }
            foreach(DriveInfo drive in di)
            {
                if(path.StartsWith(drive.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return drive.DriveType;
                }
            }
            return DriveType.Unknown;
        }

        /// <summary>
        /// Save-as. ZK(false) runs first, and the JL.YI mode hands off to OM. e keeps the chosen
        /// file name so the error messages in the catch block can show it.
        /// </summary>
        protected void TM(object sender, EventArgs args)
        {
            this.ZK(false);
            if (JL.YI)
            {
                this.OM();
                return;
            }
            string e = OZ.R(76140);
            try
            {
                string updFName = JL.XI ? string.Format(OZ.R(76124), OZ.R(26242).Substring(2)) : string.Format(OZ.R(76113), OZ.R(26242).Substring(2));
                this.XS.Filter = JL.XI ? string.Format(OZ.R(76155), OZ.R(26242).Substring(2)) : string.Format(OZ.R(70547), OZ.R(26242).Substring(2));
                this.XS.FileName = this.HM;

                DialogResult result;
                // If the save dialog throws, it is shown again with AutoUpgradeEnabled turned off.
                try
                {
                    result = this.XS.ShowDialog(this);
                }
                catch (Exception)
                {
                    this.XS.AutoUpgradeEnabled = false;
                    result = this.XS.ShowDialog(this);
                }

                if (result == DialogResult.OK)
                {
                    string FName = this.XS.FileName;
                    if (FName != null && FName.Length != 0)
                    {
                        // Takes the last four characters in upper case and refuses two extensions.
                        // A name shorter than four characters makes Substring throw, which the
                        // outer catch reports.
                        string ext = FName.Substring(FName.Length - 4).ToUpper();
                        if (ext.Equals(OZ.R(76186)) || ext.Equals(OZ.R(76195)))
                        {
                            this.DK(this, OZ.R(76204) + updFName + OZ.R(76520), OZ.R(76880) + updFName + OZ.R(77262), QAU.Error);
                            this.XS.Dispose();
                            return;
                        }

                        DriveType driveType = GM(FName);
                        string storageDevice = "";
                        bool isEnglish = (JIR.O == VFR.English);
                        if (driveType == DriveType.Network)
                        {
                            storageDevice = isEnglish ? OZ.R(77489) : OZ.R(77456);
                        }
                        else if (driveType == DriveType.Removable)
                        {
                            storageDevice = isEnglish ? OZ.R(77597) : OZ.R(77520);
                        }
                        // On network or removable drives the user must confirm, and answering No
                        // ends the save.
                        if (storageDevice.Length > 0)
                        {
                            string message = isEnglish ? OZ.R(78360) + storageDevice + OZ.R(78439) : OZ.R(77672);
                            if (System.Windows.Forms.MessageBox.Show(this, message, OZ.R(64083)
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                this.XS.Dispose();
                                return;
                            }
                        }
                        // updFName is appended only when the name lacks OZ.R(22357) and does not
                        // already end with updFName.
                        if (FName.IndexOf(OZ.R(22357)) == -1)
                        {
                            if (!FName.EndsWith(updFName))
                                FName += updFName;
                        }
                        bool udated = false;
                        if (this.NI)
                        {
                            // An empty MI, as left by AM or KM, is not null. In that case only a
                            // QMI flag triggers the ceiling check and the count.
                            if (this.MI == null || this.B.QMI)
                            {
                                int max = ZT();
                                int ad = 0;
                                if (FName != null)
                                    ad = ZenleRex.TaxEngine.ApplicationStorage.IS(FName.Substring(0, FName.LastIndexOf(OZ.R(73056))));
                                if (ad >= max || this.CI >= max)
                                {
                                    this.CI = max;
                                    this.CN();
                                    string mess = XAU.N(WAU.SaveLimitReached, System.Convert.ToString(max));
                                    string defmess = "";
                                    if (JIR.O == VFR.French)
                                    {
                                        defmess = mess;
                                        mess = "";
                                    }
                                    this.DK(this, mess, defmess, QAU.Error);
                                    this.XS.Dispose();
                                    return;
                                }
                            }
                        }

                        e = FName;
                        if (File.Exists(FName))
                        {
                            File.Delete(FName);
                        }
                        // ZK(true) is set only once writing starts, and the finally block clears
                        // it again.
                        this.ZK(true);
                        NFR tempUAState = new NFR(FName, this.HJ.OU);
                        tempUAState.XI();
                        this.HJ.PU(tempUAState);

                        if (this.MI == null || this.B.QMI)
                        {
                            if (!JL.XI || ZenleRex.TaxEngine.ApplicationStorage.UI())
                            {
                                // A linked return adds a second increment, so CI goes, for
                                // example, from 2 to 4.
                                this.CI++;
                                if (this.HJ.IU)
                                {
                                    this.CI++;
                                }

                                this.UI = true;
                                udated = true;
                            }
                            this.B.QMI = false;
                            this.B.WMI = -1;
                        }

                        this.MI = FName;
                        if (this.HJ.IU)
                        {
                            int tIndex = this.HJ.SU;
                            if (tIndex != -1)
                            {
                                JIR.VS(tIndex).PU(tempUAState);
                            }
                        }
                        if (this.HR == null)
                        {
                            this.HR = new StringCollection();
                        }
                        this.HR.Add(this.MI);
                        // Stores the directory up to the last separator. HM then offers that
                        // directory the next time.
                        ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir = this.MI.Substring(0, this.MI.LastIndexOf(Path.DirectorySeparatorChar));
                        string screenUAName = this.HJ.MK(OZ.R(5918), OZ.R(5935)).ToString();
                        string screenUEName = this.HJ.MK(OZ.R(5918), OZ.R(5957)).ToString();
                        this.Text = (JL.XI ? OZ.R(78940) : OZ.R(78919)) + OZ.R(78983) + screenUAName + OZ.R(5954) + screenUEName + OZ.R(78998) + this.MI;


                        this.HJ.SS(this.MI);
                        if (udated)
                        {
                            int remain = ZT() - this.CI;
                            string mess = XAU.N(WAU.SavesRemaining, System.Convert.ToString(remain));
                            string defmess = "";
                            if (JIR.O == VFR.French)
                            {
                                defmess = mess;
                                mess = "";
                            }
                            if (this.NI)
                            {
                                this.DK(this, mess, defmess, QAU.Information);
                                this.CN();
                            }
                        }

                    }
                    this.XS.Dispose();
                }
                return;
            }
            catch (Exception e3)
            {
                if (e3.Message.Contains(OZ.R(58051)))
                {
                    this.DK(this, OZ.R(79005) + e + global::A.QH.W(e3) + OZ.R(79084) + QZ.GKI + OZ.R(79127) +
                             QZ.M + OZ.R(79144) + Environment.Version.ToString(), OZ.R(79195) + e + global::A.QH.W(e3) + OZ.R(79276) + QZ.GKI + OZ.R(79127) +
                             QZ.M + OZ.R(79144) + Environment.Version.ToString(), QAU.Error);
                }
                else if (e3.Message.Contains(OZ.R(79317)))
                {
                    this.DK(this,
                            OZ.R(79350) +
                            e + OZ.R(79387)
                            + QZ.GKI + OZ.R(79127) + QZ.M + OZ.R(79144)
                            + Environment.Version.ToString(),
                            OZ.R(79195) +
                            e + OZ.R(79639)
                            + QZ.GKI + OZ.R(79127) + QZ.M + OZ.R(79144)
                            + Environment.Version.ToString(), QAU.Error);
                }
                else
                {
                    this.DK(this, OZ.R(79005) + e + OZ.R(79949) + e3.Message + OZ.R(79276) + QZ.GKI + OZ.R(79127) +
                             QZ.M + OZ.R(79144) + Environment.Version.ToString(), OZ.R(79195) + e + OZ.R(79984) + e3.Message + OZ.R(79276) + QZ.GKI + OZ.R(79127) +
                             QZ.M + OZ.R(79144) + Environment.Version.ToString(), QAU.Error);
                }
                return;
            }
            finally
            {
                this.ZK(false);
            }
        }
    }
}
