/*
 * Loads identity and address details into the SG wizard's controls and writes them back through
 * EY: MK reads a stored value and GA writes one. Some values are mirrored to the spouse record
 * when EY.IU is true. EC and RV fill their pages from stored values, and the flags LX and XX stop
 * them refilling until IV or SV clears the flag. IV and SV write changes back, and both return
 * without saving once CC has set AS. MC, UV and AV decide whether Next is enabled, while XC and YC
 * move past pages whose Tag equals the skip marker R(26272).
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

using Crownwood.Magic.Docking;
using Crownwood.Magic.Controls;

namespace A
{
    public partial class SG : Form
    {
        //--------------------------------------------------

        private void RC(object sender, EventArgs e)
        {
            // Calls NMI on each AFR helper that SV created and drops the reference, so SV builds a
            // fresh one the next time it runs with JS set.
            if (SS != null)
            {
                SS.NMI();
                SS = null;
            }

            if (RS != null)
            {
                RS.NMI();
                RS = null;

                // A collection is forced only when the spouse helper RS was released, not when SS
                // alone existed.
                System.GC.Collect();
            }
        }

        private void KC(object sender, EventArgs e)
        {
            // GO is visible exactly while WM is checked.
            GO.Visible = WM.Checked;
        }

        private void JC(object sender, EventArgs e)
        {
            // Only when CJ reaches four characters does focus move on to XJ and BB run; shorter
            // text does nothing.
            if (CJ.Text.Length == 4)
            {
                XJ.Focus();
                BB();
            }
        }

        private void HC(WizardPage page, WizardControl wizard)
        {
            // Only page V triggers a save through IV, which ignores its null sender and arguments.
            if (page == V)
            {
                IV(null, null);
            }
        }

        private void GC(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so its controls and fields keep their values
            // for whoever shows or reads it next.
            this.Hide();
        }

        private void TC(object sender, EventArgs e)
        {
            MC();
        }

        private void MC()
        {
            // Next is turned off first and switched on only at the very end, so every early return
            // below leaves it disabled.
            L.EnableNextButton = WizardControl.Status.No;

            // At least one of EA, FK and KM must be checked before anything else is looked at.
            if (!EA.Checked)
            {
                if (!FK.Checked && !KM.Checked)
                {
                    return;
                }
            }

            // Both names must be non-empty and each of the three SIN boxes must hold exactly three
            // characters.
            if (RI.Text.Length != 0 && AI.Text.Length != 0 && CI.Text.Length == 3)
            {
                if (VI.Text.Length == 3)
                {
                    if (ZI.Text.Length == 3)
                    {
                        // The stored SIN of this record is compared with the nine digits typed;
                        // only a different value is passed to EY.GR, and a true result leads to
                        // the DuplicateSin error unless the spouse rules below clear it.
                        int storedSin = Convert.ToInt32(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(27098)));
                        // The three boxes are joined and parsed as one number, e.g. "123" + "456"
                        // + "789" gives 123456789; leading zeros are lost in the integer.
                        int enteredSin = Convert.ToInt32(CI.Text + VI.Text + ZI.Text);

                        if (storedSin != enteredSin)
                        {
                            if (EY.GR(enteredSin))
                            {
                                bool rejected = true;
                                // Reads the SIN stored on the spouse record EY.SU, using the same
                                // section and key as this record.
                                int spouseSin = Convert.ToInt32(EY.MK(EY.SU, global::A.OZ.R(5918), global::A.OZ.R(27098)));

                                // With KS set, a value equal to the spouse's SIN is accepted
                                // without asking.
                                if (KS && spouseSin == enteredSin)
                                {
                                    rejected = false;
                                }

                                // This check runs even after KS cleared the rejection: when EY.IU
                                // is true the Yes/No answer decides, so No rejects again. FS keeps
                                // the answer for IV, which then swaps the two SINs.
                                if (spouseSin == enteredSin)
                                {
                                    if (EY.IU)
                                    {
                                        DialogResult answer = MessageBox.Show(XAU.O(WAU.SpouseSinConfirm), global::A.OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        FS = answer == DialogResult.Yes;
                                        rejected = !FS;
                                    }
                                }

                                // On rejection all three SIN boxes are cleared and focus returns
                                // to the first box, with Next still disabled.
                                if (rejected)
                                {
                                    EY.UJ(QAU.Error, WAU.DuplicateSin);
                                    CI.Text = VI.Text = ZI.Text = "";
                                    CI.Focus();
                                    return;
                                }
                            }
                        }

                        // This validity check also runs when the entered value equals the stored
                        // one, so a stored zero or a value VGJ.TQ refuses is rejected here too.
                        if (enteredSin == 0 || !VGJ.TQ(enteredSin))
                        {
                            EY.UJ(QAU.Error, WAU.InvalidSin);
                            CI.Text = VI.Text = ZI.Text = "";
                            CI.Focus();
                            return;
                        }

                        if (MI.Text.Length == 4)
                        {
                            if (TJ.SelectedIndex != -1)
                            {
                                if (NI.SelectedIndex != -1)
                                {
                                    int year;

                                    // The year must parse and lie inside the inclusive bounds of
                                    // this condition; e.g. "1899" fails, clears MI and leaves Next
                                    // off.
                                    if (!int.TryParse(MI.Text, out year) || year < 1900 || year > 2020)
                                    {
                                        EY.UJ(QAU.Error, WAU.InvalidBirthYear);
                                        MI.Text = "";
                                        return;
                                    }

                                    // Reached only with a four-character year, a month in TJ and a
                                    // day in NI all present.
                                    L.EnableNextButton = WizardControl.Status.Yes;
                                }
                            }
                        }
                    }
                }
            }
        }
        //--------------------------------------------------------

        private void OC(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the box; any other key is
            // swallowed by setting Handled.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

            // KeyPress fires before the character is added, so a length of 2 means this key is the
            // third one; focus then jumps on, e.g. the third key in CI moves focus to VI.
            if (sender.Equals(CI))
            {
                if (CI.Text.Length == 2)
                {
                    VI.Focus();
                }
            }
            else if (sender.Equals(VI))
            {
                if (VI.Text.Length == 2)
                {
                    ZI.Focus();
                }
            }
            else if (sender.Equals(ZI))
            {
                if (ZI.Text.Length == 2)
                {
                    // From ZI, focus goes to the year box only if the year isn't already four
                    // characters.
                    if (MI.Text.Length != 4)
                    {
                        MI.Focus();
                    }
                }
            }

            // MC sees the box text as it was before this key is applied.
            MC();
        }

        private void NC(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Re-checks Next on each key press in the other boxes this handler is attached to.
            MC();
        }

        private void WC(object sender, EventArgs e)
        {
            // GY is set on this exit, whereas CC sets AS; both paths hide the form rather than
            // close it.
            GY = true;
            this.Hide();
            // Under Mono a modal form that is hidden, not closed (ZB cancels the close), leaves its owner disabled.
            if (Owner != null) Owner.Enabled = true;
        }

        private void XC(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (XY != null)
                {
                    // While XY.II is true, moving forward is blocked after a message whose text
                    // depends on JIR.O.
                    if (XY.II)
                    {
                        if (JIR.O == VFR.Standard)
                        {
                            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(this,
                                global::A.OZ.R(228636));
                        }
                        else
                        {
                            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(this,
                                global::A.OZ.R(228840));
                        }

                        e.Cancel = true;
                        return;
                    }
                }

                // Scans forward from the current page, passing each page whose Tag equals the skip
                // marker and stopping at the first page with a null or different Tag; e.g. at
                // index 2, with page 3 marked and page 4 untagged, index ends at 4.
                int index = L.SelectedIndex;

                //--------------------------------------------------

                while (index++ < L.WizardPages.Count - 1)
                {
                    if (L.WizardPages[index].Tag == null)
                    {
                        break;
                    }

                    if (L.WizardPages[index].Tag.Equals(global::A.OZ.R(26272)) == true)
                    {
                        continue;
                    }

                    break;
                }
                //--------------------------------------------------

                if (L.SelectedIndex == L.WizardPages.IndexOf(UH))
                {
                    // From page UH the wizard always goes to page 1, whatever the scan found.
                    e.Cancel = true;
                    L.SelectedIndex = 1;
                }
                else
                {
                    // The built-in one-step move is cancelled and replaced only when skipped pages
                    // put the target further away.
                    if (index != L.SelectedIndex + 1)
                    {
                        e.Cancel = true;
                        L.SelectedIndex = index;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void YC(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Mirrors XC going backward: e.g. from index 5, with page 4 marked as skip and
                // page 3 untagged, the loop ends at 3.
                int index = L.SelectedIndex;

                while (index-- > 0)
                { 
                    if (L.WizardPages[index].Tag == null)
                    {
                        break;
                    }

                    if (L.WizardPages[index].Tag.Equals(global::A.OZ.R(26272)) == true)
                    {
                        continue;
                    }

                    break;
                }

                // As in XC, the default step back is replaced only when at least one page was
                // passed over.
                if (index != L.SelectedIndex - 1)
                {
                    e.Cancel = true;
                    L.SelectedIndex = index;
                }
            }
            catch (Exception)
            {

            }
        }
        private void CC(object sender, EventArgs e)
        {
            // AS is set only when the user answers Yes in VC, and from then on IV and SV return
            // without saving anything.
            if (VC() == true)
            {
                AS = true;
                this.Hide();
            }
        }

        //--------------------------------------------------------

        private bool VC()
        {
            // The prompt text is chosen by JIR.O, and the result is true only for Yes.
            string error = global::A.OZ.R(229096);

            if (JIR.O == VFR.Alternate)
            {
                error = global::A.OZ.R(229209);
            }

            if (MessageBox.Show(error,
                global::A.OZ.R(23977), MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //--------------------------------------------------------

        private void ZC(object sender, EventArgs e)
        {
        }

        private void DC(object sender, EventArgs e)
        {
        }
        //--------------------------------------------------------

        private void EC(object sender, EventArgs e)
        {
            // LX stops this page being refilled from stored values, which would wipe edits; IV
            // clears it so the next entry reloads.
            if (LX)
                return;

            LX = true;

            // Finish is offered only when JS is false.
            if (JS == true)
            {
                L.EnableFinishButton = WizardControl.Status.No;
            }
            else
            {
                L.EnableFinishButton = WizardControl.Status.Yes;
            }

            L.EnableNextButton = WizardControl.Status.No;

            // With KS set, the user cannot go back from this page.
            if (KS)
            {
                L.EnableBackButton = WizardControl.Status.No;
            }

            RI.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(5935)).ToString();
            AI.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(5957)).ToString();

            // The window title shows the names only when a first name was stored.
            if (RI.Text.Length != 0)
            {
                if (JIR.O == VFR.Standard)
                {
                    this.Text = $"{(global::A.OZ.R(229339))}{RI.Text}{(global::A.OZ.R(5954))}{AI.Text}";
                }
                else
                {
                    this.Text = $"{(global::A.OZ.R(229402))}{RI.Text}{(global::A.OZ.R(5954))}{AI.Text}";                   
                }
            }

            UK.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(137587)).ToString();

            string status = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229465)).ToString();

            // The stored status selects exactly one of EA, FK and KM; any other value leaves all
            // three unchecked, which keeps Next off here and in MC.
            if (status.Equals(global::A.OZ.R(10859)))
            {
                EA.Checked = true;
            }
            else if (status.Equals(global::A.OZ.R(10866)))
            {
                FK.Checked = true;
            }
            else if (status.Equals(global::A.OZ.R(91325)))
            {
                KM.Checked = true;
            }
            else
            {
                EA.Checked = false;
                FK.Checked = false;
                KM.Checked = false;
            }

            // IndexOf returns -1 when the stored value isn't among the items, which leaves DA with
            // no selection.
            DA.SelectedIndex = DA.Items.IndexOf(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229488)));
            int sin = Convert.ToInt32(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(27098))); // SIN
            string birthDate = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229499)).ToString(); // DOB

            // A stored value of zero or 555555555 leaves all three SIN boxes empty.
            if (sin == 555555555 || sin == 0)
            {
                CI.Text = "";
                VI.Text = "";
                ZI.Text = "";
            }
            else
            {
                string sinText = Convert.ToString(sin);

                // Eight-digit numbers get the R(9200) prefix; the boxes are filled only when the
                // result is nine characters, and they keep their earlier text otherwise.
                if (sinText.Length == 8)
                {
                    sinText = global::A.OZ.R(9200) + sinText;
                }

                if (sinText.Length == 9)
                {
                    CI.Text = sinText.Substring(0, 3);
                    VI.Text = sinText.Substring(3, 3);
                    ZI.Text = sinText.Substring(6, 3);
                }
            }

            // The birth date is stored year first as eight characters: month text "03" selects TJ
            // index 2 and day text "09" selects NI index 8. Other lengths leave the controls
            // unchanged.
            if (birthDate.Length == 8)
            {
                MI.Text = birthDate.Substring(0, 4);

                int month = Convert.ToInt32(birthDate.Substring(4, 2));
                int day = Convert.ToInt32(birthDate.Substring(6, 2));

                TJ.SelectedIndex = month - 1;
                NI.SelectedIndex = day - 1;
            }

            // Next starts enabled when the names, all three SIN boxes and a status are filled;
            // unlike MC, this doesn't check box lengths or the birth date.
            if (RI.Text.Length == 0 || 
                AI.Text.Length == 0 || 
                CI.Text.Length == 0 || 
                VI.Text.Length == 0 || 
                ZI.Text.Length == 0 || 
                (!EA.Checked && !FK.Checked && !KM.Checked))
            {
                L.EnableNextButton = WizardControl.Status.No;
            }
            else
            {
                L.EnableNextButton = WizardControl.Status.Yes;
            }

            // DI, BI and PI keep the loaded names and SIN so that IV writes only values that
            // changed.
            DI = RI.Text;
            BI = AI.Text;

            PI = sin;
            // EI is reset here and set only by IV, when the two SINs are swapped.
            EI = -1;

            // Clearing FS stops an earlier answer about the spouse's SIN carrying into this visit.
            FS = false;

            // GX is read from the R(46331) section, and IV writes it back to the same key.
            GX.Text = EY.JK(global::A.OZ.R(46331), global::A.OZ.R(229522));
        }

        //--------------------------------------------------------

        private void FV(string firstName, string lastName)
        {
            // The prefix depends on JL.XI and the middle part on JIR.O; the two names are joined
            // with the R(5954) string, as in EC.
            string prefix = global::A.OZ.R(78919);
            if (global::A.JL.XI) prefix = global::A.OZ.R(78940);

            if (JIR.O == VFR.Standard)
            {
                // The window caption and the wizard title get the same text.
                this.Text = this.L.Title = prefix + global::A.OZ.R(229529) + firstName + global::A.OZ.R(5954) + lastName;
            }
            else
            {
                this.Text = this.L.Title = prefix + global::A.OZ.R(229582) + firstName + global::A.OZ.R(5954) + lastName;
            }
        }

        private void IV(object sender, EventArgs e)
        {
            // LX is cleared before the AS check, so EC reloads on its next call even when nothing
            // is saved.
            LX = false;

            if (AS == true)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            FV(RI.Text, AI.Text);

            //---

            if (CI.Text.Length != 0 || VI.Text.Length != 0 || ZI.Text.Length != 0)
            {
                // Any non-empty SIN box starts validation; e.g. "12" + "345" + "678" parses, but
                // fails the nine-character test.
                string sinText = CI.Text + VI.Text + ZI.Text;
                int sin = Convert.ToInt32(sinText);

                if (sinText.Length != 9 || sin == 0 || !VGJ.TQ(sin))
                {
                    // An invalid SIN only shows the error; the remaining fields below are still
                    // saved.
                    EY.UJ(QAU.Error, WAU.InvalidSin);
                }
                else
                {
                    // The SIN is written only when it differs from PI, the value EC loaded or IV
                    // last saved; updating PI keeps a repeated call from writing it again.
                    if (PI != sin)
                    {
                        int previousSin = PI;
                        IS = true;

                        EY.DI = sin;
                        EY.GA(global::A.OZ.R(5918), global::A.OZ.R(27098), 0, sin);
                        EY.DI = sin;
                        PI = sin;

                        if (EY.IU)
                        {
                            if (EY.SU != -1)
                            {
                                VIR spouse = EY.UU;

                                // update the spouse's return - we do not care about the return value
                                spouse.GA(global::A.OZ.R(5918), global::A.OZ.R(57973), 0, sin);

                                // FS is true only after a Yes in MC to reusing the spouse's SIN;
                                // the values are then swapped, so this record's R(57973) field and
                                // the spouse's own SIN get previousSin, which EI also keeps.
                                if (FS)
                                {
                                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(57973), 0, previousSin);
                                    spouse.DI = previousSin;
                                    spouse.GA(global::A.OZ.R(5918), global::A.OZ.R(27098), 0, previousSin);
                                    spouse.DI = previousSin;
                                    EI = previousSin;
                                }
                            }
                        }
                    }
                }
            }

            // A name is written only if it differs from what EC loaded, and the spouse record
            // receives it under a different key.
            if (DI.Equals(RI.Text) == false)
            {
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(5935), 0, RI.Text);

                if (EY.IU)
                {
                    if (EY.SU != -1)
                    {
                        EY.GA(EY.SU, global::A.OZ.R(5918), global::A.OZ.R(75341), 0, RI.Text);
                    }
                }
            }

            if (BI.Equals(AI.Text) == false)
            {
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(5957), 0, AI.Text);

                if (EY.IU)
                {
                    if (EY.SU != -1)
                    {
                        EY.GA(EY.SU, global::A.OZ.R(5918), global::A.OZ.R(89164), 0, AI.Text);
                    }
                }
            }

            // UK is written on every call whether or not it changed.
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(137587), 0, UK.Text);

            // A status is always stored; with neither EA nor FK checked, the third value is
            // written even if KM is unchecked.
            if (EA.Checked == true)
            {
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229465), 0, global::A.OZ.R(10859));
            }
            else if (FK.Checked == true)
            {
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229465), 0, global::A.OZ.R(10866));
            }
            else
            {
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229465), 0, global::A.OZ.R(91325));
            }

            // DA is saved only when an item is selected.
            if (DA.SelectedIndex != -1)
            {
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229488), 0, DA.SelectedItem);
            }

            if (MI.Text.Length == 4)
            {
                if (TJ.SelectedIndex != -1)
                {
                    if (NI.SelectedIndex != -1)
                    {
                        // List indexes are zero-based, so index 2 stands for month 3; indexes
                        // below 9 get the R(9200) prefix so the text fits the Substring(4,2) and
                        // (6,2) layout EC reads.
                        string month = ((TJ.SelectedIndex < 9 ? global::A.OZ.R(9200) : "") + Convert.ToString(TJ.SelectedIndex + 1));
                        string day = ((NI.SelectedIndex < 9 ? global::A.OZ.R(9200) : "") + Convert.ToString(NI.SelectedIndex + 1));
                        string storedBirthDate = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229499)).ToString();
                        string birthDate = MI.Text + month + day;

                        // Only a changed birth date is written; it sets IS and is copied to the
                        // spouse record under another key.
                        if (birthDate.Equals(storedBirthDate) == false)
                        {
                            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229499), 0, birthDate);
                            IS = true;

                            if (EY.IU)
                            {
                                if (EY.SU != -1)
                                {
                                    EY.GA(EY.SU, global::A.OZ.R(5918), global::A.OZ.R(229635), 0, birthDate);
                                }
                            }
                        }
                    }
                }
            }

            // SL is stored with the same pair of values that EA and FK use for the status.
            EY.GA(global::A.OZ.R(46331), global::A.OZ.R(229654), (SL.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(10866)));
            EY.GA(global::A.OZ.R(46331), global::A.OZ.R(229522), (object)GX.Text);

            this.Cursor = Cursors.Default;
        }
        //-----------------------------------------------------------

        private void SV(object sender, EventArgs e)
        {
            // Nothing is saved once AS is set; clearing XX lets RV reload its page next time.
            if (AS == true)
            {
                return;
            }

            XX = false;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (ZU.SelectedItem != null)
                {
                    if (ZU.SelectedIndex != -1)
                    {
                        // Seven listed ZU items tag WK with R(6189); any other item gives it the
                        // skip marker that XC and YC look for on wizard pages.
                        if (ZU.SelectedItem.Equals(global::A.OZ.R(68836)) ||
                            ZU.SelectedItem.Equals(global::A.OZ.R(68891)) ||
                            ZU.SelectedItem.Equals(global::A.OZ.R(68538)) ||
                            ZU.SelectedItem.Equals(global::A.OZ.R(68464)) ||
                            ZU.SelectedItem.Equals(global::A.OZ.R(68497)) ||
                            ZU.SelectedItem.Equals(global::A.OZ.R(68934)) ||
                            ZU.SelectedItem.Equals(global::A.OZ.R(68589)))
                        {
                            WK.Tag = global::A.OZ.R(6189);
                        }
                        else
                        {
                            WK.Tag = global::A.OZ.R(26272);
                        }
                    }
                }

                // These text fields are written on every call, so a cleared box overwrites the
                // stored value with empty text.
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(26833), 0, QS.Text);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229665), 0, this.HN.Text);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229680), 0, this.GN.Text);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229701), 0, this.MS.Text);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229722), 0, this.AK.Text);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229733), 0, DT.Text);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229738), 0, GM.Text);

                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(26847), 0, LS.SelectedItem);

                // The postal code is stored as six characters only when both halves have three;
                // e.g. halves of 3 and 2 characters store an empty string. RV splits it back 3 and
                // 3.
                if (PU.Text.Length == 3 && EU.Text.Length == 3)
                {
                    string postalCode = (PU.Text + EU.Text);
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(26513), 0, postalCode);
                }
                else
                {
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(26513), 0, "");
                }

                // A phone number is stored only as 3 + 3 + 4 = 10 characters, the length RV needs
                // before splitting it; anything shorter is stored empty.
                if (IR.Text.Length == 3 && DU.Text.Length == 3 && UR.Text.Length == 4)
                {
                    string phone = (IR.Text + DU.Text + UR.Text);
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(137458), 0, phone);
                }
                else
                {
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(137458), 0, "");
                }

                if (FR.Text.Length == 3 && BU.Text.Length == 3 && AR.Text.Length == 4)
                {
                    string secondPhone = (FR.Text + BU.Text + AR.Text);
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(137488), 0, secondPhone);

                    // A non-numeric extension is skipped, so the stored one stays as it was; an
                    // empty box or an incomplete second number clears it.
                    if (QN.Text.Length != 0)
                    {
                        int extension = 0;

                        if (int.TryParse(QN.Text, out extension))
                        {
                            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229751), 0, QN.Text);
                        }
                    }
                    else
                    {
                        EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229751), 0, "");
                    }
                }
                else
                {
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(137488), 0, "");
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229751), 0, "");
                }

                if (ZU.SelectedItem != null)
                {
                    if (ZU.SelectedIndex != -1)
                    {
                        // A changed ZU item is written to this record and, when EY.IU is true, to
                        // the spouse record, and IS is set.
                        if (!ZU.SelectedItem.Equals(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(68417))))
                        {
                            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(68417), 0, ZU.SelectedItem);

                            if (EY.IU)
                            {
                                EY.GA(EY.SU, global::A.OZ.R(5918), global::A.OZ.R(68417), 0, ZU.SelectedItem);
                            }

                            IS = true;
                        }
                    }
                }

                if (ZU.SelectedItem != null)
                {
                    // For this one ZU item GS runs on this record and on the spouse, and with JS
                    // set one AFR helper is created for each record; RC releases them.
                    if (ZU.SelectedItem.Equals(global::A.OZ.R(68836)))
                    {
                        EY.GS();

                        if (JS && SS == null)
                        {
                            SS = new AFR(EY);
                        }

                        if (EY.IU)
                        {
                            VIR spouse = EY.UU;

                            if (spouse != null)
                            {
                                spouse.GS();

                                if (JS && RS == null)
                                {
                                    RS = new AFR(spouse);
                                }
                            }
                        }
                    }
                }

                if (ZS.SelectedIndex != -1)
                {
                    // ZS and PS are written only when their selection differs from the stored
                    // value.
                    if (!ZS.SelectedItem.Equals(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229762))))
                    {
                        EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229762), 0, ZS.SelectedItem);
                    }
                }

                if (PS.SelectedIndex != -1)
                {
                    if (!PS.SelectedItem.Equals(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229775))))
                    {
                        EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229775), 0, PS.SelectedItem);
                    }
                }

                // With neither EN nor PN checked, the stored value is left as it is.
                if (EN.Checked == true)
                {
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229790), global::A.OZ.R(10859));

                }
                else if (PN.Checked == true)
                {
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229790), global::A.OZ.R(10866));
                }

                if (SQ.Checked == true)
                {
                    // The date is stored as year, month and day, with single-digit months and days
                    // prefixed, which is the eight-character layout RV splits.
                    string dateText = (Convert.ToString(IQ.Value.Year) +
                        (IQ.Value.Month < 10 ? global::A.OZ.R(9200) : "") +
                        Convert.ToString(IQ.Value.Month) +
                        (IQ.Value.Day < 10 ? global::A.OZ.R(9200) : "") +
                        Convert.ToString(IQ.Value.Day));

                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229801), dateText);
                }
                else
                {
                    EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229801), "");
                }

                this.Cursor = Cursors.Default;
            }
            catch(Exception)
            {
                // Any exception only restores the cursor; fields written before the failure stay
                // written.
                this.Cursor = Cursors.Default;
            }
        }

        private void UV()
        {
            // Next needs QS text, an LS selection, two three-character postal halves and a ZU
            // selection; the phone and business fields play no part.
            if (QS.Text.Length != 0)
            {
                if (LS.SelectedIndex != -1)
                {
                    if (PU.Text.Length == 3 && EU.Text.Length == 3)
                    {
                        if (ZU.SelectedIndex != -1)
                        {
                            L.EnableNextButton = WizardControl.Status.Yes;
                            return;
                        }
                    }
                }
            }

            L.EnableNextButton = WizardControl.Status.No;
        }

        private void RV(object sender, EventArgs e)
        {
            // XX keeps stored values from overwriting edits on this page until SV clears it.
            if (XX)
                return;

            XX = true;

            // Finish is offered on the same JS rule as in EC.
            if (JS == true)
            {
                L.EnableFinishButton = WizardControl.Status.No;
            }
            else
            {
                L.EnableFinishButton = WizardControl.Status.Yes;
            }

            L.EnableNextButton = WizardControl.Status.No;
            string value;

            // Business Name

            string titleBlockName = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229812)).ToString(); // title block value
            string businessName = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229701)).ToString();

            // empty? use the title block default
            if (NY == true && businessName.Length == 0 && titleBlockName.Length > 0)
            {
                // This applies only with NY set, no stored business name and a non-empty R(229812)
                // value; otherwise the stored name is shown, even if it is empty.
                MS.Text = titleBlockName;
            }
            else
            {
                MS.Text = businessName;
            }

            // address
            this.HN.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229665)).ToString();
            this.GN.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229680)).ToString();
            this.AK.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229722)).ToString();
            this.GM.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229738)).ToString();
            DT.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229733)).ToString();

            QS.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(26833)).ToString();

            // When nothing is stored and JIR.M exists, JIR.M supplies defaults for QS here and for
            // LS and ZU below.
            if (QS.Text.Length == 0 && JIR.M != null)
            {
                QS.Text = JIR.M.P;
            }

            LS.SelectedIndex = LS.Items.IndexOf(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(26847)));

            if (LS.SelectedIndex == -1 && JIR.M != null)
            {
                // The LS default goes through EY.TU before lookup, while ZU, ZS and PS values go
                // through VB.
                LS.SelectedIndex = LS.Items.IndexOf(EY.TU(JIR.M.E));
            }

            value = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(26513)).ToString();

            // Each split runs only for the exact stored length, 6 or 10; otherwise the boxes keep
            // their earlier text.
            if (value.Length == 6)
            {
                PU.Text = value.Substring(0, 3);
                EU.Text = value.Substring(3, 3);
            }

            value = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(137458)).ToString();
            if (value.Length == 10)
            {
                IR.Text = value.Substring(0, 3);
                DU.Text = value.Substring(3, 3);
                UR.Text = value.Substring(6, 4);
            }

            value = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(137488)).ToString();

            if (value.Length == 10)
            {
                FR.Text = value.Substring(0, 3);
                BU.Text = value.Substring(3, 3);
                AR.Text = value.Substring(6, 4);
            }

            this.QN.Text = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229751)).ToString();

            // IndexOf gives -1 when VB's result isn't in the list, which clears the selection
            // before the JIR.M fallback.
            ZU.SelectedIndex = ZU.Items.IndexOf(VB(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(68417))));

            if (ZU.SelectedIndex == -1 && JIR.M != null)
            {
                ZU.SelectedIndex = ZU.Items.IndexOf(VB(JIR.M.E));
            }

            ZS.SelectedIndex = ZS.Items.IndexOf(VB(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229762))));
            PS.SelectedIndex = PS.Items.IndexOf(VB(EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229775))));

            // EN and PN are each checked only on their exact value, so any other stored text
            // leaves both unchecked.
            EN.Checked = (EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229790)).Equals(global::A.OZ.R(10859)));
            this.PN.Checked = (EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229790)).Equals(global::A.OZ.R(10866)));

            string dateText = EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229801));

            // An eight-character value checks SQ and sets IQ; e.g. month text "12" and day text
            // "05" give month 12 and day 5.
            if (dateText.Length == 8)
            {
                int month = Convert.ToInt32(dateText.Substring(4, 2));
                int day = Convert.ToInt32(dateText.Substring(6, 2));
                int year = Convert.ToInt32(dateText.Substring(0, 4));

                SQ.Checked = true;
                IQ.Value = new DateTime(year, month, day);
            }
            else
            {
                SQ.Checked = false;
            }

            BW.Text = EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229829));

            // Next is worked out from the values just loaded.
            UV();
        }
        //------------------------------------------------------

        private void AV()
        {
            // Without an XM selection, the Next state is left as it is.
            if (XM.SelectedIndex == -1)
                return;

            L.EnableNextButton = WizardControl.Status.No;

            // Indexes 2 and higher enable Next outright; for 0 or 1, SU must give at least 1
            // through QW.O, or ZK must be checked. E.g. 0.5 with ZK unchecked keeps Next off.
            if (XM.SelectedIndex > 1)
            {
                L.EnableNextButton = WizardControl.Status.Yes;
            }
            else
            {
                if (XM.SelectedIndex != -1)
                {
                    double amount = 0;

                    if (SU.Text.Length != 0)
                    {
                        amount = global::A.QW.O(SU.Text);
                    }

                    if (amount < 1)
                    {
                        if (!ZK.Checked)
                        {
                            L.EnableNextButton = WizardControl.Status.No;
                            return;
                        }
                    }

                    L.EnableNextButton = WizardControl.Status.Yes;
                }
            }
        }

        //------------------------------------------------------
        public bool KV(string S)
        {
            // Passes when the first and last characters are letters or digits and no '#' or '&'
            // appears; e.g. "A1 B" passes, while "-A1" and "AB&C" fail. At least one character is
            // needed, since Chars[0] is read.
            char[] Chars = S.ToCharArray();
            int length = Chars.Length - 1;

            if ((Char.IsLetter(Chars[length]) == false && Char.IsNumber(Chars[length]) == false) || (Char.IsLetter(Chars[0]) == false && Char.IsNumber(Chars[0]) == false))
            {
                return false;
            }

            for (int i = 0; i <= length; i++)
            {
                // Check each CharACTER
                if (Chars[i] == '#')
                {
                    return false;
                }
                if (Chars[i] == '&')
                {
                    return false;
                }
            }

            return true;
        }

        //------------------------------------------------------
        private bool JV(string text)
        {
            // The first character must be a letter and the last a letter or '.', with no digits,
            // slashes or '&' in between; e.g. "Jr." passes and "O2" fails. Needs at least one
            // character.
            char[] Chars = text.ToCharArray();
            int length = Chars.Length - 1;
            if (((Char.IsLetter(Chars[length]) == false) && (Chars[length] != '.')) || Char.IsLetter(Chars[0]) == false)
            {
                return false;
            }

            if (Chars[0] == '.')
            {
                return false;
            }

            for (int i = 0; i <= length; i++)
            {
                //Check each character
                if (Char.IsNumber(Chars[i]))
                {
                    return false;
                }
                if (Chars[i] == '\\' || Chars[i] == '/')
                {
                    return false;
                }
                if (Chars[i] == '&')
                {
                    return false;
                }
            }

            return true;
        }

        //------------------------------------------------------
        private bool HV(string text)
        {
            // Returns false as soon as an '&' is found; empty text passes.
            char[] Chars = text.ToCharArray();
            int length = Chars.Length - 1;

            for (int i = 0; i <= length; i++)
            {
                if (Chars[i] == '&')
                {
                    return false;
                }
            }
            return true;
        }

        //------------------------------------------------------
        private bool GV(string text)
        {
            // Rejects '\\', '/' and '&'; e.g. "A/B" fails and empty text passes.
            char[] Chars = text.ToCharArray();
            int length = Chars.Length - 1;

            for (int i = 0; i <= length; i++)
            {
                if (Chars[i] == '\\' || Chars[i] == '/')
                {
                    return false;
                }
                if (Chars[i] == '&')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
