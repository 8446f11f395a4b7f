/*
 * These are event handlers and helpers of the main form. They check the open return, drive the
 * filing dialogs, edit the profile, apply panel updates, change the file password and switch the
 * interface between French and English. Calls into the engine from HJ.EI are bracketed by setting
 * HJ.BR to true and resetting it afterwards, with VP before TP and UE after it. The two filing
 * paths, QO and YO, run a chain of early-exit checks before they show the dialog taken from JL.ZI
 * and pass its error lists to TJ. VO and ZO rebuild the current form B and register it with XI
 * when a profile edit changes the id or the province. RN records the chosen language and then
 * relies on IN to retitle every menu, tab and panel from that choice.
 */
namespace A {
    public partial class a : System.Windows.Forms.Form, NH, JH {
        /// <summary>
        /// Runs two checks in turn: the engine check TP, then the form's own LP. Only the first
        /// non-empty error list is shown. TJ gets true for engine errors and false for LP errors.
        /// When both lists are empty, control falls through to the final TJ call with an empty
        /// collection. The finally block calls UE only if TP threw after VP succeeded, and it
        /// clears HJ.BR however the block exits.
        /// </summary>
        private void JO(object sender, System.EventArgs args) {
            System.Collections.Specialized.StringCollection errors = new System.Collections.Specialized.StringCollection();
            BFR engine = HJ.EI;
            bool started = false;
            try {
                HJ.BR = true;
                engine.VP();
                started = true;
                // The flag passed to TP is true only when the form's AE value equals one fixed
                // string; any other value runs the check with false.
                errors = engine.TP(((QZ)B).AE.Equals(OZ.R(55759)));
                engine.UE();
                // started is cleared straight after UE so the finally block does not call UE a
                // second time on the normal path.
                started = false;
                HJ.BR = false;
                if (errors.Count != 0) {
                    TJ(errors, true);
                    return;
                }
                errors = ((QZ)B).LP();
                if (errors.Count != 0) {
                    TJ(errors, false);
                    return;
                }
            } finally {
                if (started) {
                    engine.UE();
                }
                if (HJ.BR) {
                    HJ.BR = false;
                }
            }
            // Reached only when TP and LP both returned empty collections.
            TJ(errors, false);
        }
        /// <summary>
        /// A button whose Tag text matches one fixed string goes to the YO filing path. Any other
        /// sender, including null or a non-AHJ control, goes to QO with both flags false.
        /// </summary>
        private void HO(object sender, System.EventArgs args) {
            AHJ button = sender as AHJ;
            if (button != null && button.Tag != null && button.Tag.ToString().Equals(OZ.R(26281))) {
                this.YO(false, false);
                return;
            }
            this.QO(false, false);
        }
        private void GO(object sender, System.EventArgs args) {
            this.QO(true, false);
        }
        /// <summary>
        /// When the stored value is empty, the user must first answer Yes to a prompt in the
        /// current language. After that the consent dialog UK must not be cancelled, OO shows its
        /// notices, and QO runs with skipNewFiling set so LicenseManager.NewFiling is not called.
        /// </summary>
        private void TO(object sender, System.EventArgs args) {
            if (HJ.JK(OZ.R(46280), OZ.R(85022)).Length == 0) {
                string message = "";
                string caption = "";
                if (JIR.O == VFR.French) {
                    caption = OZ.R(85041);
                    message += OZ.R(85082);
                } else {
                    caption = OZ.R(85534);
                    message += OZ.R(85565);
                }
                if (System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
                    return;
                }
            }
            UK consentDialog = new UK();
            if (consentDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                return;
            }
            this.OO();
            this.QO(true, true);
        }
        /// <summary>
        /// Uses the same consent dialog and notices as TO, but then continues with AO instead of
        /// QO.
        /// </summary>
        private void MO(object sender, System.EventArgs args) {
            UK consentDialog = new UK();
            if (consentDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                return;
            }
            this.OO();
            this.AO(false, true);
        }
        /// <summary>
        /// Builds one informational message box from up to four independent conditions: a text
        /// value longer than 10 characters and three numbers above 0.01. Values of 0.01 or less,
        /// including negatives, add nothing. No box is shown when no condition holds.
        /// </summary>
        private void OO() {
            bool french = JIR.O == VFR.French;
            System.Collections.Specialized.StringCollection messages = new System.Collections.Specialized.StringCollection();
            if (HJ.JK(OZ.R(5909), OZ.R(85945)).Length > 10) {
                messages.Add(french ? OZ.R(85993) : OZ.R(85956));
            }
            if (HJ.UK(OZ.R(5909), OZ.R(86028)) > 0.01) {
                messages.Add(french ? OZ.R(86146) : OZ.R(86043));
            }
            if (HJ.UK(OZ.R(5909), OZ.R(86235)) > 0.01) {
                messages.Add(french ? OZ.R(86343) : OZ.R(86250));
            }
            if (HJ.UK(OZ.R(5909), OZ.R(86432)) > 0.01) {
                messages.Add(french ? OZ.R(86540) : OZ.R(86447));
            }
            if (messages.Count > 0) {
                string text = french ? OZ.R(86935) : OZ.R(86601);
                foreach (string message in messages) {
                    // Each message is wrapped in the same prefix and suffix after the header. With
                    // two conditions met, the text is header + prefix + msg1 + suffix + prefix +
                    // msg2 + suffix.
                    text = text + OZ.R(87271) + message + OZ.R(87284);
                }
                System.Windows.Forms.MessageBox.Show(text, french ? OZ.R(85534) : OZ.R(85041), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Uses the consent dialog built with true, and calls JK with two fixed keys only when the
        /// dialog is not cancelled.
        /// </summary>
        private void NO(object sender, System.EventArgs args) {
            UK consentDialog = new UK(true);
            if (consentDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                return;
            }
            JK(OZ.R(36882), OZ.R(42961));
        }
        /// <summary>
        /// Runs a chain of gates, and each failing gate ends the call. The gates are: JIR.VI, a Yes
        /// from JT, HJ.FS, the M flag, JIR.TI (which shows the registration dialog CW when false)
        /// and ApplicationStorage.UI. Only after all of them is the filing dialog shown. optionFlag
        /// and skipNewFiling are passed through to the dialog's N.
        /// </summary>
        private void QO(bool optionFlag, bool skipNewFiling) {
            if (JIR.VI()) {
                WH(this);
                return;
            }
            try {
                if (JT() != System.Windows.Forms.DialogResult.Yes) {
                    return;
                }
            } catch (System.Exception) {
                this.DK(this, OZ.R(87289), OZ.R(87491), QAU.Warning);
            }
            if (!HJ.FS) {
                return;
            }
            if (M) {
                KO(OZ.R(53099), OZ.R(53127));
                return;
            }
            if (!JIR.TI) {
                CW registrationDialog = new CW();
                registrationDialog.ShowDialog(this);
                registrationDialog.Dispose();
                return;
            }
            if (ZenleRex.TaxEngine.ApplicationStorage.UI()) {
                this.YH();
                return;
            }
            try {
                // This value is captured before the dialog so a change made during filing can be
                // detected afterwards.
                string previousValue = HJ.JK(OZ.R(46280), OZ.R(11428));
                VW filingDialog = JL.ZI as VW;
                filingDialog.N(false, optionFlag, skipNewFiling);
                if (filingDialog != null && filingDialog.R()) {
                    filingDialog.ShowDialog(this);
                    // Only one list is reported: M, with true, takes precedence over O, with
                    // false.
                    if (filingDialog.M != null && filingDialog.M.Count > 0) {
                        TJ(filingDialog.M, true);
                    } else if (filingDialog.O != null && filingDialog.O.Count > 0) {
                        TJ(filingDialog.O, false);
                    }
                    this.CN();
                    if (filingDialog.Q) {
                        VT(this, OZ.R(45745));
                    }
                    filingDialog.Dispose();
                    string currentValue = HJ.JK(OZ.R(46280), OZ.R(11428));
                    // NewFiling is called only when the stored value differs after the dialog. For
                    // example, an empty value before and a filled one after triggers it, unless
                    // skipNewFiling is set as TO sets it.
                    if (!skipNewFiling && !previousValue.Equals(currentValue)) {
                        ZenleRex.LicenseManager.NewFiling();
                    }
                }
            } catch (System.Exception) {
            }
        }
        private void WO(object sender, System.EventArgs args) {
            this.YO(false, false);
        }
        private void XO(object sender, System.EventArgs args) {
            this.YO(true, false);
        }
        /// <summary>
        /// This second filing path gates on a.U and ApplicationStorage.UI, prompts when the stored
        /// value is empty, and asks for a path through PK. It then requires a clean engine check
        /// and a value of fewer than 4 characters, and gets confirmation through RK. Unlike QO, it
        /// never calls NewFiling.
        /// </summary>
        private void YO(bool optionFlag, bool secondFlag) {
            if (a.U) {
                KO(OZ.R(87691), OZ.R(43672));
                return;
            }
            if (ZenleRex.TaxEngine.ApplicationStorage.UI()) {
                this.YH();
                return;
            }
            // The value is read from one section by default, or from the other section when JL.XI
            // is set. The same JL.XI choice selects XX.Z over XX.V for the path below.
            string existingValue = HJ.JK(OZ.R(5918), OZ.R(11428));
            if (JL.XI) {
                existingValue = HJ.JK(OZ.R(46280), OZ.R(11428));
            }
            if (existingValue.Length == 0) {
                string message = "";
                string caption = "";
                if (JIR.O == VFR.French) {
                    caption = OZ.R(87704);
                    message += OZ.R(87731);
                } else {
                    caption = OZ.R(88167);
                    message += OZ.R(88196);
                }
                if (System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
                    return;
                }
            }
            string path = XX.V;
            if (JL.XI) {
                path = XX.Z;
            }
            PK pathDialog = new PK(path, true);
            if (pathDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) {
                return;
            }
            BFR engine = HJ.EI;
            try {
                if (JT() != System.Windows.Forms.DialogResult.Yes) {
                    return;
                }
            } catch (System.Exception) {
                this.DK(this, OZ.R(87289), OZ.R(87491), QAU.Warning);
            }
            // The engine check runs with false, bracketed by HJ.BR and VP/UE as in JO.
            HJ.BR = true;
            engine.VP();
            System.Collections.Specialized.StringCollection errors = engine.TP(false);
            engine.UE();
            HJ.BR = false;
            if (errors.Count != 0) {
                this.DK(this, OZ.R(88554), OZ.R(88686), QAU.Warning);
                // After the warning, JO runs the full check again so the user sees the detailed
                // list. JO uses its own flag for TP, so the lists may differ.
                JO(null, null);
                return;
            }
            // A stored value of 4 or more characters blocks filing, for example a 4-character
            // value stops here while a 3-character one continues.
            if (HJ.JK(OZ.R(5918), OZ.R(88848)).Length >= 4) {
                this.DK(this, OZ.R(88875), OZ.R(88974), QAU.Warning);
                return;
            }
            RK confirmDialog = new RK();
            if (confirmDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                return;
            }
            VW filingDialog = JL.ZI as VW;
            // The flags (true, false, true) are passed to the dialog's N instead of the caller's
            // parameters.
            filingDialog.N(true, false, true);
            if (filingDialog != null && filingDialog.R()) {
                filingDialog.ShowDialog(this);
                if (filingDialog.M != null && filingDialog.M.Count > 0) {
                    TJ(filingDialog.M, true);
                } else if (filingDialog.O != null && filingDialog.O.Count > 0) {
                    TJ(filingDialog.O, false);
                }
                this.CN();
                if (filingDialog.Q) {
                    VT(this, OZ.R(45745));
                }
                filingDialog.Dispose();
            }
        }
        /// <summary>
        /// Treats two strings as equivalent when they are equal or form one of six fixed pairs, and
        /// each pair matches in both directions. Any other unequal combination returns false. VO
        /// uses this so that moving between paired values does not count as a province change.
        /// first must not be null, because Equals is called on it.
        /// </summary>
        private bool CO(string first, string second) {
            if (first.Equals(second)) {
                return true;
            }
            if (first == OZ.R(68497)) {
                return second.Equals(OZ.R(68464));
            }
            if (first == OZ.R(68464)) {
                return second.Equals(OZ.R(68497));
            }
            if (first == OZ.R(68589)) {
                return second.Equals(OZ.R(68538));
            }
            if (first == OZ.R(68538)) {
                return second.Equals(OZ.R(68589));
            }
            if (first == OZ.R(68677)) {
                return second.Equals(OZ.R(68636));
            }
            if (first == OZ.R(68636)) {
                return second.Equals(OZ.R(68677));
            }
            if (first == OZ.R(68743)) {
                return second.Equals(OZ.R(68720));
            }
            if (first == OZ.R(68720)) {
                return second.Equals(OZ.R(68743));
            }
            if (first == OZ.R(68801)) {
                return second.Equals(OZ.R(68774));
            }
            if (first == OZ.R(68774)) {
                return second.Equals(OZ.R(68801));
            }
            if (first == OZ.R(68934)) {
                return second.Equals(OZ.R(68891));
            }
            if (first == OZ.R(68891)) {
                return second.Equals(OZ.R(68934));
            }
            return false;
        }
        /// <summary>
        /// Captures the province, the form id, the link state and the spouse id before the profile
        /// dialog SG runs, then reconciles the forms with the new values. spouseId stays -1 when
        /// HJ.IU is false, so the spouse swap below needs a new id equal to a real spouse id.
        /// </summary>
        private void VO(object sender, System.EventArgs args) {
            string oldProvince = HJ.MK(OZ.R(5918), OZ.R(68417)).ToString();
            int oldId = System.Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
            bool wasLinked = HJ.LS;
            int spouseId = -1;
            if (HJ.IU) {
                spouseId = System.Convert.ToInt32(HJ.MK(HJ.SU, OZ.R(5918), OZ.R(27098)));
            }
            SG profileDialog = new SG(false);
            profileDialog.ShowDialog(this);
            System.Collections.Specialized.StringCollection changedItems = profileDialog.BV;
            int newId = System.Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
            if (oldId != newId) {
                // Example: old id 3, spouse id 4 and new id 4. The spouse form is flagged with WMI
                // 4 and XI.OI(4, 3) runs before the current form is flagged with WMI 3 and
                // XI.WI(4) runs.
                if (newId == spouseId) {
                    WZ spouseForm = this.XI.NI(spouseId);
                    spouseForm.QMI = true;
                    spouseForm.WMI = spouseId;
                    this.XI.OI(spouseId, oldId);
                }
                B.QMI = true;
                B.WMI = oldId;
                this.XI.WI(newId);
            }
            // When the link was removed during the dialog, three numeric values are reset to 0 and
            // three text values to empty. The first numeric key is the same one refilled from the
            // spouse amount further down.
            if (wasLinked && !HJ.LS) {
                HJ.GA(OZ.R(5918), OZ.R(55554), (object)0d);
                HJ.GA(OZ.R(5918), OZ.R(89122), (object)0d);
                HJ.GA(OZ.R(5918), OZ.R(89143), (object)0d);
                HJ.GA(OZ.R(5918), OZ.R(75341), (object)"");
                HJ.GA(OZ.R(5918), OZ.R(89164), (object)"");
                HJ.GA(OZ.R(5918), OZ.R(57973), (object)"");
            }
            if (profileDialog.FC) {
                profileDialog.Dispose();
                System.GC.Collect();
                HJ.KA(OZ.R(89193));
                // CO decides whether the province really changed. If it did, the current form is
                // torn down and rebuilt through ZO, with the spouse form rebuilt first when HJ.IU
                // is set.
                if (!this.CO(oldProvince, HJ.MK(OZ.R(5918), OZ.R(68417)).ToString())) {
                    System.Windows.Forms.MessageBox.Show(this, XAU.O(WAU.ProvinceChanged), OZ.R(23977), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    B.NMI();
                    HJ.RJ();
                    // B is cleared here and then reassigned, from FT for a spouse and in ZO,
                    // before anything else reads it.
                    B = null;
                    if (HJ.IU) {
                        int spouseIndex = HJ.SU;
                        int spouseFormId = System.Convert.ToInt32(HJ.MK(spouseIndex, OZ.R(5918), OZ.R(27098)));
                        WZ spouseForm = this.XI.NI(spouseFormId);
                        if (spouseForm != null) {
                            spouseForm.NMI();
                        }
                        HJ.JR(spouseFormId);
                        B = this.FT(true, spouseIndex, true);
                        HJ.BR = true;
                        HJ.YU();
                        HJ.BR = false;
                        this.XI.MI(spouseFormId, B);
                        this.HN(this, spouseFormId, B);
                        // The amount is read after the spouse form is rebuilt. It is written under
                        // the same key the unlink branch zeroes, after JR is called with newId.
                        double amount = HJ.UK(OZ.R(45220), OZ.R(55526));
                        HJ.JR(newId);
                        HJ.GA(OZ.R(5918), OZ.R(55554), (object)amount);
                    }
                    this.ZO();
                } else {
                    HJ.KA(OZ.R(45180));
                }
            } else {
                profileDialog.Dispose();
                System.GC.Collect();
            }
            // Each changed item reported by the dialog is passed to KA whether or not the dialog
            // set FC.
            if (changedItems != null) {
                foreach (string item in changedItems) {
                    HJ.KA(item);
                }
            }
            this.Refresh();
            this.BO(null, null);
            this.FH();
        }
        /// <summary>
        /// Rebuilds the current form after a province change. YU runs under HJ.BR before the id is
        /// read, and the form B is then registered with XI.TI and HN under that id.
        /// </summary>
        private void ZO() {
            global::A.UI.NK();
            this.EG(true, true);
            HJ.BR = true;
            HJ.YU();
            HJ.BR = false;
            int id = System.Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
            this.XI.TI(id, B);
            this.HN(this, id, B);
        }
        /// <summary>
        /// Starts a process from a fixed string; any failure to start it is ignored.
        /// </summary>
        private void DO(object sender, System.EventArgs args) {
            try {
                System.Diagnostics.Process.Start(OZ.R(89204));
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// Runs the updater AH for form B against both panels with U, then EO applies the resulting
        /// item flags. Any exception is swallowed, which also skips EO.
        /// </summary>
        private void BO(object sender, System.EventArgs args) {
            try {
                AH updater = new AH(B);
                updater.U(DI, this.ZI);
                EO();
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// Same as BO but calls R on the updater instead of U.
        /// </summary>
        private void PO(object sender, System.EventArgs args) {
            try {
                AH updater = new AH(B);
                updater.R(DI, this.ZI);
                EO();
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// For each item with Z set in either panel, the item is added when NI is true and it is
        /// absent, or removed when NI is false and it is present. Z is then cleared. changed is set
        /// for every flagged item, even when neither add nor remove ran. For example, an item with
        /// Z and NI set that already exists still triggers the refresh below.
        /// </summary>
        private void EO() {
            bool changed = false;
            E[] items = DI.TA;
            for (int i = 0; i < items.Length; i++) {
                if (items[i].Z) {
                    bool exists = DI.FJ(items[i].C) != null;
                    if (items[i].NI && !exists) {
                        DI.PK(items[i].C);
                    } else if (!items[i].NI && exists) {
                        DI.EK(items[i].C);
                    }
                    items[i].Z = false;
                    changed = true;
                }
            }
            items = ((KI)this.ZI).TA;
            for (int i = 0; i < items.Length; i++) {
                if (items[i].Z) {
                    bool exists = ((KI)this.ZI).FJ(items[i].C) != null;
                    if (items[i].NI && !exists) {
                        ((KI)this.ZI).PK(items[i].C);
                    } else if (!items[i].NI && exists) {
                        ((KI)this.ZI).EK(items[i].C);
                    }
                    items[i].Z = false;
                    changed = true;
                }
            }
            // The refresh runs once after both panels, using the same key for FA and XI.DI.
            if (changed) {
                this.XI.YI(DI, this.ZI);
                FA(OZ.R(38214));
                this.XI.DI(OZ.R(38214));
            }
        }
        /// <summary>
        /// Changes the password of the file at MI. If the dialog returns OK and the password really
        /// changes, the file is copied to a backup beside it, deleted, and rewritten under the new
        /// password. The backup is deleted in finally whether the rewrite succeeded or failed.
        /// </summary>
        private void FN(object sender, System.EventArgs args) {
            string backupPath = this.MI + OZ.R(75539);
            bool replacing = false;
            try {
                string oldPassword = HJ.OU;
                GN passwordDialog = new GN();
                if (passwordDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
                    passwordDialog.Dispose();
                    return;
                }
                bool changed = false;
                // Clearing takes precedence over a new entry: with D set and a non-empty old
                // password the password becomes empty. Otherwise a non-empty entry that differs
                // from the old one is used. With an empty old password, D set and an empty entry,
                // nothing changes and the file is left alone.
                if (passwordDialog.D && oldPassword.Length != 0) {
                    HJ.OU = "";
                    changed = true;
                } else if (passwordDialog.Z.Length != 0 && !passwordDialog.Z.Equals(oldPassword)) {
                    HJ.OU = passwordDialog.Z;
                    changed = true;
                }
                if (changed && !string.IsNullOrEmpty(this.MI) && System.IO.File.Exists(this.MI)) {
                    HJ.EU();
                    HJ.ZU();
                    System.IO.File.Copy(this.MI, backupPath, true);
                    // replacing is set just before the delete and cleared right after XI, so it is
                    // true only while the original is gone and the new file is not yet written.
                    replacing = true;
                    System.IO.File.Delete(this.MI);
                    NFR file = new NFR(this.MI, HJ.OU);
                    file.XI();
                    replacing = false;
                    HJ.PU((YFR)file);
                    if (HJ.IU) {
                        int spouseIndex = HJ.SU;
                        // A spouse index of -1 means there is no spouse return to update.
                        // Otherwise the spouse return gets the same file object and the password
                        // entered in the dialog.
                        if (spouseIndex != -1) {
                            VIR spouseReturn = JIR.VS(spouseIndex);
                            spouseReturn.PU((YFR)file);
                            spouseReturn.OU = passwordDialog.Z;
                        }
                    }
                }
                passwordDialog.Dispose();
            } catch (System.Exception) {
                // Restores from the backup only when the new file was not fully written, so a
                // file that was already rewritten is kept.
                if (replacing && System.IO.File.Exists(backupPath)) {
                    System.IO.File.Copy(backupPath, this.MI, true);
                }
            } finally {
                if (!string.IsNullOrEmpty(backupPath) && System.IO.File.Exists(backupPath)) {
                    System.IO.File.Delete(backupPath);
                }
            }
        }
        /// <summary>
        /// Retitles the whole interface for the current language. The French branch uses the U text
        /// of each a.b tag, the English branch uses S, and both branches end in Refresh.
        /// </summary>
        private void IN() {
            if (this.XI != null && DI != null && this.ZI != null) {
                this.XI.YI(DI, this.ZI);
            }
            if (JIR.O == VFR.French) {
                if (this.OI != null) {
                    this.OI.Contents[0].FullTitle = OZ.R(89213);
                }
                this.FS.Checked = true;
                IS.Checked = false;
                this.JI.Text = OZ.R(64667);
                // Walks three menu levels. Top and middle items with a non-null Tag are cast
                // directly to a.b, so they must carry one. At the third level, items whose Tag is
                // anything else are skipped.
                foreach (System.Windows.Forms.ToolStripItem topItem in BI.Items) {
                    System.Windows.Forms.ToolStripMenuItem menu = topItem as System.Windows.Forms.ToolStripMenuItem;
                    if (menu == null) {
                        continue;
                    }
                    if (menu.Tag != null) {
                        a.b menuText = (a.b)menu.Tag;
                        menu.Text = menuText.U;
                    }
                    foreach (System.Windows.Forms.ToolStripItem subItem in menu.DropDownItems) {
                        System.Windows.Forms.ToolStripMenuItem subMenu = subItem as System.Windows.Forms.ToolStripMenuItem;
                        if (subMenu == null || subMenu.Tag == null) {
                            continue;
                        }
                        a.b subText = (a.b)subMenu.Tag;
                        subMenu.Text = subText.U;
                        if (subMenu.DropDownItems != null) {
                            foreach (System.Windows.Forms.ToolStripItem leafItem in subMenu.DropDownItems) {
                                System.Windows.Forms.ToolStripMenuItem leaf = leafItem as System.Windows.Forms.ToolStripMenuItem;
                                if (leaf != null && leaf.Tag is a.b) {
                                    a.b leafText = (a.b)leaf.Tag;
                                    leaf.Text = leafText.U;
                                }
                            }
                        }
                    }
                }
                P[0].Text = OZ.R(89254);
                P[0].GS = OZ.R(89269);
                P[1].Text = OZ.R(89332);
                P[1].GS = OZ.R(89345);
                // P[2] being present is taken to mean that entries 2 through 11 all exist. When it
                // is null, only P[10] is retitled, and only if it exists.
                if (P[2] != null) {
                    P[2].Text = OZ.R(89412);
                    P[2].GS = OZ.R(89435);
                    P[3].Text = OZ.R(16718);
                    P[3].GS = OZ.R(89496);
                    P[4].Text = OZ.R(89551);
                    P[4].GS = OZ.R(89570);
                    P[5].Text = OZ.R(89647);
                    P[5].GS = OZ.R(89662);
                    P[6].Text = OZ.R(89814);
                    P[6].GS = OZ.R(89837);
                    if (JL.XI) {
                        P[7].Text = OZ.R(53127);
                        P[7].GS = OZ.R(89956);
                        this.HI.Text = OZ.R(90009);
                    } else {
                        P[7].Text = OZ.R(53110);
                        P[7].GS = OZ.R(90036);
                    }
                    P[8].Text = OZ.R(90103);
                    P[8].GS = OZ.R(90132);
                    P[9].Text = OZ.R(90253);
                    P[9].GS = OZ.R(90290);
                    if (ZenleRex.TaxEngine.ApplicationStorage.UI()) {
                        P[10].GS = OZ.R(90401);
                    } else {
                        P[10].GS = OZ.R(90488);
                    }
                    this.JI.GS = OZ.R(90539);
                    P[10].Text = OZ.R(90600);
                    P[11].Text = OZ.R(90615);
                    P[11].GS = OZ.R(90636);
                } else if (P[10] != null) {
                    P[10].Text = OZ.R(90600);
                    if (ZenleRex.TaxEngine.ApplicationStorage.UI()) {
                        P[10].GS = OZ.R(90401);
                    } else {
                        P[10].GS = OZ.R(90488);
                    }
                }
                HS.Title = OZ.R(90727);
                GS.Title = OZ.R(90768);
                TS.Title = OZ.R(90815);
                BS.Title = OZ.R(90834);
                PS.Title = OZ.R(64971);
                ES.Title = OZ.R(90861);
                if (DI != null) {
                    // The panels receive the language as a flag: true for French here, false in
                    // the English branch.
                    DI.PA(true);
                }
                if (this.ZI != null) {
                    ((KI)this.ZI).PA(true);
                }
                if (PS.Controls.Count >= 1) {
                    System.Windows.Forms.WebBrowser viewer = PS.Controls[0] as System.Windows.Forms.WebBrowser;
                    if (viewer != null) {
                        // Both branches load the same page under the install directory, and only
                        // if the first control of PS is a WebBrowser.
                        viewer.Navigate(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + OZ.R(90900));
                    }
                }
            } else {
                if (this.OI != null) {
                    this.OI.Contents[0].FullTitle = OZ.R(65352);
                }
                this.FS.Checked = false;
                IS.Checked = true;
                this.JI.Text = OZ.R(64650);
                foreach (System.Windows.Forms.ToolStripItem topItem in BI.Items) {
                    System.Windows.Forms.ToolStripMenuItem menu = topItem as System.Windows.Forms.ToolStripMenuItem;
                    if (menu == null) {
                        continue;
                    }
                    if (menu.Tag != null) {
                        a.b menuText = (a.b)menu.Tag;
                        menu.Text = menuText.S;
                    }
                    foreach (System.Windows.Forms.ToolStripItem subItem in menu.DropDownItems) {
                        System.Windows.Forms.ToolStripMenuItem subMenu = subItem as System.Windows.Forms.ToolStripMenuItem;
                        if (subMenu == null || subMenu.Tag == null) {
                            continue;
                        }
                        a.b subText = (a.b)subMenu.Tag;
                        subMenu.Text = subText.S;
                        if (subMenu.DropDownItems != null) {
                            foreach (System.Windows.Forms.ToolStripItem leafItem in subMenu.DropDownItems) {
                                System.Windows.Forms.ToolStripMenuItem leaf = leafItem as System.Windows.Forms.ToolStripMenuItem;
                                if (leaf != null && leaf.Tag is a.b) {
                                    a.b leafText = (a.b)leaf.Tag;
                                    leaf.Text = leafText.S;
                                }
                            }
                        }
                    }
                }
                P[0].Text = OZ.R(65409);
                P[1].Text = OZ.R(65489);
                P[0].GS = OZ.R(65416);
                P[1].GS = OZ.R(65498);
                this.JI.GS = OZ.R(66922);
                if (P[2] != null) {
                    P[2].Text = OZ.R(65579);
                    P[3].Text = OZ.R(36349);
                    P[4].Text = OZ.R(65704);
                    P[5].Text = OZ.R(66201);
                    P[6].Text = OZ.R(66339);
                    P[11].Text = OZ.R(66086);
                    if (JL.XI) {
                        P[7].Text = OZ.R(53099);
                        P[7].GS = OZ.R(66421);
                    } else {
                        P[7].Text = OZ.R(46331);
                        P[7].GS = OZ.R(66493);
                    }
                    P[8].Text = OZ.R(65807);
                    P[9].Text = OZ.R(65929);
                    P[10].Text = OZ.R(66723);
                    P[2].GS = OZ.R(65588);
                    P[3].GS = OZ.R(65646);
                    P[4].GS = OZ.R(65717);
                    P[5].GS = OZ.R(66218);
                    P[6].GS = OZ.R(66350);
                    P[8].GS = OZ.R(65828);
                    P[9].GS = OZ.R(90949);
                    P[10].GS = OZ.R(66811);
                    P[11].GS = OZ.R(66105);
                }
                HS.Title = OZ.R(80443);
                GS.Title = OZ.R(80558);
                TS.Title = OZ.R(80706);
                BS.Title = OZ.R(80852);
                PS.Title = OZ.R(64962);
                ES.Title = OZ.R(80913);
                if (DI != null) {
                    DI.PA(false);
                }
                if (this.ZI != null) {
                    ((KI)this.ZI).PA(false);
                }
                if (PS.Controls.Count >= 1) {
                    System.Windows.Forms.WebBrowser viewer = PS.Controls[0] as System.Windows.Forms.WebBrowser;
                    if (viewer != null) {
                        viewer.Navigate(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + OZ.R(90900));
                    }
                }
            }
            this.Refresh();
        }
        /// <summary>
        /// Reads and writes the language straight through to ApplicationStorage.Language with no
        /// local copy, so RN's assignment is what makes a choice persist.
        /// </summary>
        public static VFR UN {
            get {
                return ZenleRex.TaxEngine.ApplicationStorage.Language;
            }
            set {
                ZenleRex.TaxEngine.ApplicationStorage.Language = value;
            }
        }
        /// <summary>
        /// Sets the language from the sender. The FS item means French, any other menu item means
        /// English, and a non-menu sender such as null toggles, so English becomes French and
        /// French becomes English. The choice is then recorded and IN retitles the form. Each JL
        /// panel in BS runs GS, and CN runs last.
        /// </summary>
        private void RN(object sender, System.EventArgs args) {
            System.Windows.Forms.ToolStripMenuItem item = sender as System.Windows.Forms.ToolStripMenuItem;
            if (item != null) {
                if (item == this.FS) {
                    JIR.O = VFR.French;
                } else {
                    JIR.O = VFR.English;
                }
            } else {
                JIR.O = JIR.O == VFR.French ? VFR.English : VFR.French;
            }
            this.TI.Q = JIR.O == VFR.French;
            UN = JIR.O;
            IN();
            for (int i = 0; i < BS.Controls.Count; i++) {
                JL panel = BS.Controls[i] as JL;
                if (panel != null) {
                    panel.GS();
                }
            }
            this.CN();
        }
        /// <summary>
        /// When GI exists, its image list is removed and three of its colours are set, one to dark
        /// blue and two to transparent.
        /// </summary>
        private void AN() {
            if (this.GI != null) {
                this.GI.ImageList = null;
                this.GI.RS = System.Drawing.Color.DarkBlue;
                this.GI.CS = System.Drawing.Color.Transparent;
                this.GI.KS = System.Drawing.Color.Transparent;
            }
        }
    }
}
