/*
 * Wires the event handlers of the SG wizard form: page-entry handlers, field-leave handlers that
 * write values back, key filters for text and combo boxes, and the load-time setup. Most entry
 * handlers test and set a bool flag (PX, IY, SY, UY, AY, KY, JY or HY) so their work runs only
 * once until a paired handler clears it. Those paired handlers return before saving when AS is
 * set. Values are read from and written to EY through MK and GA, keyed by a section string and a
 * field string. Many handlers drive the Next button through L.EnableNextButton, and CB fills
 * lists, labels and date limits according to the edition in JIR.O.
 */
namespace A
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using Crownwood.Magic.Controls;

    public partial class SG : Form
    {
        /// <summary>
        /// Shared by every page handler that follows. It enables Next, then reuses the ZJ in FY
        /// when its T already equals pageName, or otherwise builds a fresh ZJ over EY and the given
        /// panel, so callers can call the matching FY method right after. pageName is added to EX
        /// only once, so revisiting a page adds no duplicate entry; when EX is null nothing is
        /// recorded.
        /// </summary>
        private void EV(string pageName, Panel panel)
        {
            // Enable the next button.
            L.EnableNextButton = WizardControl.Status.Yes;

            // Display this form
            if ((FY == null) || (!FY.T.Equals(pageName)))
            {
                FY = new ZJ(EY, panel);
            }

            // Remember the names of the pages that were shown.
            if (EX != null)
            {
                if (!EX.Contains(pageName)) {int index = EX.Add(pageName);}
            }
        }

        /// <summary>
        /// All sixteen handlers from here through WZ share this shape and the single PX flag. The
        /// check-and-set means the body runs only while PX is false, and because PX is set before
        /// EV, whichever handler runs first also blocks every other one in the group until PX is
        /// set false again.
        /// </summary>
        private void FZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(55677), JA);
            // Called after EV so FY is the ZJ built for this page; every handler in this group
            // passes false in the same way.
            FY.C(false);
        }

        private void IZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(104908), EG);
            FY.UI(false);
        }

        private void SZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(68220), FT);
            FY.KI(false);
        }

        private void UZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(68236), IT);
            FY.GI(false);
        }

        private void RZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(131558), JQ);
            FY.AI(false);
        }

        private void AZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            // SelectedItem is null when nothing is chosen in ZU, so the comparison is guarded;
            // only the one matching form item triggers the extra WZ.PLI call on EY, and it runs
            // before the page is built.
            if (ZU.SelectedItem != null)
            {
                if (ZU.SelectedItem.Equals(global::A.OZ.R(68836))) {global::A.WZ.PLI(EY, global::A.OZ.R(55759));}
            }
            EV(global::A.OZ.R(68271), RT);
            // Unlike the other FY calls, TI also receives the page name, the same string that was
            // passed to EV.
            FY.TI(false, global::A.OZ.R(68271));
        }

        private void KZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(104838), HA);
            FY.V(false);
        }

        private void JZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(104889), GA);
            FY.Z(false);
        }

        private void HZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(104870), TA);
            FY.D(false);
        }

        private void GZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(132998), WX);
            FY.B(false);
        }

        private void TZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(230216), OA);
            FY.P(false);
        }

        private void MZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(104853), NA);
            FY.E(false);
        }

        private void OZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(68193), QA);
            FY.FI(false);
        }

        private void NZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(55733), HK);
            FY.JI(false);
        }

        private void QZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(68089), YI);
            FY.L(false);
        }

        private void WZ(object sender, EventArgs e)
        {
            if (PX) {return;}
            PX = true;
            EV(global::A.OZ.R(68094), TG);
            FY.HI(false);
        }

        /// <summary>
        /// Prepares the page held in JU once per visit, since IY blocks repeat calls until XZ
        /// clears it. The pattern match runs JS only when the first child of JU is a DQ; any other
        /// first child is skipped, though Next is still enabled. JU must hold at least one control,
        /// because Controls[0] is read directly.
        /// </summary>
        private void LZ(object sender, EventArgs e)
        {
            if (IY) {return;}
            IY = true;

            if (JU.Controls[0] is DQ page)
            {
                page.JS();
            }
            L.EnableNextButton = WizardControl.Status.Yes;
        }

        /// <summary>
        /// IY is cleared before the AS test so the next LZ call runs even when saving is skipped.
        /// The wait cursor is shown only around KS and restored right after it.
        /// </summary>
        private void XZ(object sender, EventArgs e)
        {
            IY = false;
            if (AS) {return;}
            Cursor = Cursors.WaitCursor;
            if (JU.Controls[0] is DQ page)
            {
                page.KS();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as LZ for HU and its CH page, guarded by SY. After OU it also calls XA on
        /// EY with two fixed keys, in that order.
        /// </summary>
        private void YZ(object sender, EventArgs e)
        {
            if (SY) {return;}
            SY = true;

            if (HU.Controls[0] is CH page)
            {
                page.OU();
            }
            L.EnableNextButton = WizardControl.Status.Yes;
            EY.XA(global::A.OZ.R(230237));
            EY.XA(global::A.OZ.R(10890));
        }

        /// <summary>
        /// Counterpart of YZ: clears SY first, then, unless AS is set, runs TU on the CH page under
        /// a wait cursor.
        /// </summary>
        private void CZ(object sender, EventArgs e)
        {
            SY = false;
            if (AS) {return;}
            Cursor = Cursors.WaitCursor;
            if (HU.Controls[0] is CH page)
            {
                page.TU();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the GJ caption by the selected form and the edition, then disables Next until DZ
        /// re-enables it. For the one matching form both editions get a caption. For any other form
        /// only the professional edition changes it, so under the standard edition GJ keeps its
        /// current text.
        /// </summary>
        private void VZ(object sender, EventArgs e)
        {
            if (UY) {return;}

            // Change button text based on the form being used.
            if (ZU.SelectedItem.Equals(global::A.OZ.R(68836)))
            {
                if (JIR.O == VFR.ProfessionalOffering) {GJ.Text = global::A.OZ.R(230248);}
                else {GJ.Text = global::A.OZ.R(230514);}
            }
            else
            {
                if (JIR.O == VFR.ProfessionalOffering) {GJ.Text = global::A.OZ.R(230712);}
            }

            // UY is set only after the caption change, so the guard blocks later calls, not this
            // one; DZ clears it.
            UY = true;

            L.EnableNextButton = WizardControl.Status.No;
        }

        private void DZ(object sender, EventArgs e)
        {
            UY = false;
            L.EnableNextButton = WizardControl.Status.Yes;
        }

        /// <summary>
        /// Enables WM and asks a yes/no question whose wording depends on the edition. Answering
        /// Yes checks WM, while No leaves it as it was, which is unchecked whenever PZ calls this.
        /// </summary>
        private void BZ()
        {
            WM.Enabled = true;

            string message = global::A.OZ.R(230978);
            if (JIR.O == VFR.ProfessionalOffering) {message = global::A.OZ.R(231192);}
            if (MessageBox.Show(message, global::A.OZ.R(23977), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                WM.Checked = true;
            }
        }

        /// <summary>
        /// When RY is set, six fields in one section are first written with one shared value,
        /// before the checks below read some of them back through FU.
        /// </summary>
        private void PZ(object sender, EventArgs e)
        {
            if (RY)
            {
                EY.GA(global::A.OZ.R(46331), global::A.OZ.R(72152), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46331), global::A.OZ.R(229840), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46331), global::A.OZ.R(231287), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46331), global::A.OZ.R(231302), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46331), global::A.OZ.R(231317), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46331), global::A.OZ.R(231332), global::A.OZ.R(10866));
            }

            // The option block is enabled when XM's index is 0 or 1, when it is 2 and FU is true
            // for the OZ.R(229840) field, or for any index when FU is true for the OZ.R(72152)
            // field and false for the OZ.R(231332) field. Example: index 3 with the first true and
            // the second false takes this branch; index 3 with both true falls to the reset
            // branch.
            if ((XM.SelectedIndex == 0) || (XM.SelectedIndex == 1) || ((XM.SelectedIndex == 2) && EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840))) || (EY.FU(global::A.OZ.R(46331), global::A.OZ.R(72152)) && !EY.FU(global::A.OZ.R(46331), global::A.OZ.R(231332))))
            {
                NJ.Enabled = true;
                // WM is offered through BZ only when JS is set, WM is not yet checked and FU is
                // false for the OZ.R(72152) field. In every other case here WM is disabled, but
                // its checked state is kept.
                if (JS && !WM.Checked)
                {
                    if (!EY.FU(global::A.OZ.R(46331), global::A.OZ.R(72152)))
                    {
                        BZ();
                    }
                    else
                    {
                        WM.Enabled = false;
                    }
                }
                else
                {
                    WM.Enabled = false;
                }

                // OV runs only on this branch, while BB below runs on both branches.
                OV();
            }
            else
            {
                // Set to No (deselect if previously selected).
                WM.Checked = false;
                WM.Enabled = false;

                // Turning the block off clears every dependent check box, text box and list
                // selection, so none of the old entries remain. When RY is set, BE is then invoked
                // directly with null sender and arguments.
                NJ.Enabled = false;
                UU.Checked = false;
                ZK.Checked = false;
                EJ.Text = "";
                SH.Text = "";
                PJ.Text = "";
                BJ.Text = "";
                DJ.Text = "";
                CJ.Text = "";
                XJ.SelectedIndex = -1;
                WJ.SelectedIndex = -1;
                QJ.Checked = false;
                OX.Checked = false;

                if (RY)
                {
                    BE(null, null);
                }
            }

            BB();
        }

        /// <summary>
        /// Next is enabled only when each of three radio pairs, YU/XU, OU/WU and ZL/DL, has one
        /// button checked. Example: YU and OU checked with neither ZL nor DL checked leaves Next
        /// disabled. This sets the button's Enabled directly rather than going through
        /// L.EnableNextButton.
        /// </summary>
        private void EZ(object sender, EventArgs e)
        {
            Button nextButton = L.NextButton;

            if ((YU.Checked || XU.Checked) && (OU.Checked || WU.Checked) && (ZL.Checked || DL.Checked))
            {
                nextButton.Enabled = true;
            }
            else
            {
                nextButton.Enabled = false;
            }
        }

        /// <summary>
        /// The notice is shown each time this fires while YU is checked. EZ then rechecks the Next
        /// button with the same sender and args.
        /// </summary>
        private void FD(object sender, EventArgs e)
        {
            if (YU.Checked)
            {
                DialogResult result = MessageBox.Show(this, XAU.O(WAU.OptionNotice), global::A.OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            EZ(sender, e);
        }

        /// <summary>
        /// SD, UD, RD, AD and KD all forward to AV, and JD and HD forward to BB, so changes to any
        /// of those controls run the same routine.
        /// </summary>
        private void SD(object sender, EventArgs e)
        {
            AV();
        }

        private void UD(object sender, EventArgs e)
        {
            AV();
        }

        private void RD(object sender, EventArgs e)
        {
            AV();
        }

        private void AD(object sender, EventArgs e)
        {
            AV();
        }

        private void KD(object sender, EventArgs e)
        {
            AV();
        }

        private void JD(object sender, EventArgs e)
        {
            BB();
        }

        private void HD(object sender, EventArgs e)
        {
            BB();
        }

        /// <summary>
        /// Setting Handled rejects the key, so only digits and control keys such as Backspace reach
        /// the box; ED and FB reuse this filter.
        /// </summary>
        private void GD(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Checks each typed character against its position, taken from PU.Text.Length before the
        /// key is applied: first a letter or digit, second a digit, third a letter, after which
        /// focus jumps to EU. A length of 3 or more has no case, so any key is then accepted.
        /// Example: with PU holding "A1", typing "b" falls under length 2 and is a letter, so it is
        /// accepted and EU gets focus. Position comes from the length, not the caret.
        /// </summary>
        private void TD(object sender, KeyPressEventArgs e)
        {
            int length = PU.Text.Length;

            e.Handled = false;
            // Control keys return before UV, so Backspace and similar keys do not trigger it here.
            if (char.IsControl(e.KeyChar)) {return;}
            switch (length)
            {
                case 0:
                    // Only allow numbers or letters.
                    if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar)) {e.Handled = true;}
                    break;
                case 1:
                    // Only allow numbers for the 2nd character.
                    if (!char.IsDigit(e.KeyChar)) {e.Handled = true;}
                    break;
                case 2:
                    // Only allow letters for the 3rd character.
                    if (char.IsDigit(e.KeyChar) || (!char.IsLetter(e.KeyChar))) {e.Handled = true;}
                    else {EU.Focus();}     // Jump to the next field.
                    break;
            }

            // UV runs only for accepted keys, and it runs before the character is inserted into
            // PU.Text.
            if (!e.Handled) {UV();}
        }

        /// <summary>
        /// Same position filter for EU: first a digit, second a letter or digit, third a digit,
        /// after which focus moves to IR. Example: with EU holding "4K", typing "7" is accepted and
        /// moves focus to IR.
        /// </summary>
        private void MD(object sender, KeyPressEventArgs e)
        {
            bool focused = false;
            int length = EU.Text.Length;

            e.Handled = false;
            if (char.IsControl(e.KeyChar)) {return;}
            switch (length)
            {
                case 0:
                    // Only allow numbers.
                    if (!char.IsDigit(e.KeyChar)) {e.Handled = true;}
                    break;
                case 1:
                    // Only allow numbers or letters.
                    if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar)) {e.Handled = true;}
                    break;
                case 2:
                    // Only allow numbers for the 3rd character.
                    if (!char.IsDigit(e.KeyChar)) {e.Handled = true;}
                    else {focused = IR.Focus();}     // Jump to the next field.
                    break;
            }

            if (!e.Handled) {UV();}
        }

        private void OD(object sender, EventArgs e)
        {
            UV();
        }

        private void ND(object sender, EventArgs e)
        {
            UV();
        }

        private void QD(object sender, EventArgs e)
        {
            MC();
        }

        private void WD(object sender, EventArgs e)
        {
            MC();
        }

        private void XD(object sender, KeyPressEventArgs e)
        {
            UV();
        }

        private void YD(object sender, KeyPressEventArgs e)
        {
            UV();
        }

        private void CD(object sender, EventArgs e)
        {
            UV();
        }

        private void VD(object sender, EventArgs e)
        {
            UV();
        }

        private void ZD(object sender, EventArgs e)
        {
            L.EnableNextButton = WizardControl.Status.Yes;
            
            if (JIR.QS.FU(global::A.OZ.R(46331), global::A.OZ.R(229654)))
            {
                SL.Checked = true;
                IL.Checked = false;
            }
            else
            {
                SL.Checked = false;
                IL.Checked = true;
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is true for any digit or control key. It
        /// is also true for '.' when text is not empty and does not already contain the OZ.R(22357)
        /// string. Example: "" with '.' gives false; "12" with '.' gives true unless that string
        /// occurs in "12".
        /// </summary>
        private bool DD(string text, char keyChar)
        {
            return char.IsDigit(keyChar) || char.IsControl(keyChar) || text.Length > 0 && keyChar.Equals('.') && text.IndexOf(global::A.OZ.R(22357)) == -1 ? true : false;
        }

        /// <summary>
        /// Filters keys for SU: '-' is rejected outright, and otherwise DD decides. Each accepted
        /// key unchecks ZK and calls AV. KeyPress fires before the text changes, so AV sees SU.Text
        /// without the new character.
        /// </summary>
        private void BD(object sender, KeyPressEventArgs e)
        {
            // Ignore negative number.
            if (e.KeyChar.Equals('-')) {e.Handled = true;}
            else
            {
                if (DD(SU.Text, e.KeyChar))
                {
                    e.Handled = false;
                    ZK.Checked = false;
                    AV();
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same DD filter to whichever TextBox raised the event; a sender that is not a
        /// TextBox leaves Handled unchanged.
        /// </summary>
        private void PD(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }
            else
            {
                if (DD(textBox.Text, e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void ED(object sender, KeyPressEventArgs e)
        {
            GD(sender, e);
        }

        private void FB(object sender, KeyPressEventArgs e)
        {
            GD(sender, e);
        }

        /// <summary>
        /// Loads TK and NK from EY once per visit. AY blocks repeat loads until SB clears it.
        /// </summary>
        private void IB(object sender, EventArgs e)
        {
            if (AY) {return;}
            AY = true;

            TK.Text = EY.MK(global::A.OZ.R(45395), global::A.OZ.R(231347)).ToString();
            NK.Text = EY.MK(global::A.OZ.R(46299), global::A.OZ.R(231362)).ToString();
        }

        /// <summary>
        /// Writes TK and NK back unless AS is set. An empty box is stored as 0d; otherwise QW.O
        /// converts the text. Any exception is swallowed, so if the first write throws, the second
        /// is skipped and nothing is reported.
        /// </summary>
        private void SB(object sender, EventArgs e)
        {
            AY = false;
            if (AS) {return;}

            try
            {
                if (TK.Text.Length == 0) {EY.GA(global::A.OZ.R(45395), global::A.OZ.R(231347), 0, 0d);}
                else {EY.GA(global::A.OZ.R(45395), global::A.OZ.R(231347), 0, global::A.QW.O(TK.Text));}
                if (NK.Text.Length == 0) {EY.GA(global::A.OZ.R(46299), global::A.OZ.R(231362), 0, 0d);}
                else {EY.GA(global::A.OZ.R(46299), global::A.OZ.R(231362), 0, global::A.QW.O(NK.Text));}
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Calls RO.OI once per visit. KY blocks repeats until RB clears it, and RB then calls
        /// RO.WI unless AS is set.
        /// </summary>
        private void UB(object sender, EventArgs e)
        {
            if (KY) {return;}
            KY = true;

            RO.OI();
        }

        private void RB(object sender, EventArgs e)
        {
            KY = false;
            if (AS) {return;}

            RO.WI();
        }

        /// <summary>
        /// Type-ahead for any ComboBox: selects the first item whose text starts with the typed
        /// character in lower or upper case, and leaves the selection alone if none matches.
        /// Handled is always set, so the typed character never enters the box's own text.
        /// StartsWith with a string argument compares using the current culture.
        /// </summary>
        private void KB(object sender, KeyPressEventArgs e)
        {
            if (!(sender is ComboBox comboBox)) {return;}

            // Select the first item that starts with the typed character.
            IEnumerator items = comboBox.Items.GetEnumerator();
            while (items.MoveNext())
            {
                if (items.Current.ToString().StartsWith(e.KeyChar.ToString().ToLower()) || items.Current.ToString().StartsWith(e.KeyChar.ToString().ToUpper()))
                {
                    comboBox.SelectedItem = items.Current;
                    break;
                }
            }
            // The enumerator is disposed only when it implements IDisposable.
            if (items is IDisposable disposable) {disposable.Dispose();}
            e.Handled = true;
        }

        /// <summary>
        /// Guarded by JY, which HB clears. For the one matching form, PH and DH are hidden, yet
        /// DH.Text is still filled below. XA and YA on EY run before the two values are read into
        /// ZH and DH.
        /// </summary>
        private void JB(object sender, EventArgs e)
        {
            if (JY) {return;}
            JY = true;

            if (ZU.SelectedItem.Equals(global::A.OZ.R(68836)))
            {
                PH.Visible = false;
                DH.Visible = false;
            }
            EY.XA(global::A.OZ.R(231373));
            EY.YA(global::A.OZ.R(46037));
            ZH.Text = EY.MK(global::A.OZ.R(45850), global::A.OZ.R(231382)).ToString();
            DH.Text = EY.MK(global::A.OZ.R(46037), global::A.OZ.R(231382)).ToString();
        }

        /// <summary>
        /// Writes ZH and DH back to two different sections under the same field. It uses the same
        /// empty-to-0d rule and swallowed exceptions as SB.
        /// </summary>
        private void HB(object sender, EventArgs e)
        {
            JY = false;
            if (AS) {return;}

            try
            {
                if (ZH.Text.Length == 0) {EY.GA(global::A.OZ.R(45850), global::A.OZ.R(231382), 0, 0d);}
                else {EY.GA(global::A.OZ.R(45850), global::A.OZ.R(231382), 0, global::A.QW.O(ZH.Text));}
                if (DH.Text.Length == 0) {EY.GA(global::A.OZ.R(46037), global::A.OZ.R(231382), 0, 0d);}
                else {EY.GA(global::A.OZ.R(46037), global::A.OZ.R(231382), 0, global::A.QW.O(DH.Text));}
            }
            catch (Exception) {}
        }

        private void GB(object sender, EventArgs e)
        {
            MC();
        }
        
        private void TB(object sender, EventArgs e)
        {
            MC();
        }

        /// <summary>
        /// Sets up the question page once per visit; HY guards it and WB clears it. Each of three
        /// pairs of form items relabels XK, YK, CK and VK by edition and adds a new dynamic control
        /// to KJ, ignoring any exception while building it. The single matching form instead hides
        /// KJ, XK and NK and hosts a JG in WK. For every selected form, the saved answer is then
        /// read back into CK and VK.
        /// </summary>
        private void OB(object sender, EventArgs e)
        {
            if (HY) {return;}
            HY = true;

            string savedValue;
            JG allocationPage;
            string selectedForm = ZU.SelectedItem.ToString();
            if (selectedForm == global::A.OZ.R(68891) || selectedForm == global::A.OZ.R(68934))
            {
                // Change field labels based on the edition.
                if (JIR.O == VFR.StandardOffering)
                {
                    XK.Text = global::A.OZ.R(214948);
                    YK.Text = global::A.OZ.R(231393);
                    CK.Text = global::A.OZ.R(231607);
                    VK.Text = global::A.OZ.R(231704);
                }
                else
                {
                    XK.Text = global::A.OZ.R(178636);
                    YK.Text = global::A.OZ.R(231813);
                    CK.Text = global::A.OZ.R(232021);
                    VK.Text = global::A.OZ.R(232144);
                }

                // Show dynamic form.
                try
                {
                    // K is called after Controls.Add, so the control already has KJ as its parent
                    // when K runs.
                    TQ dynamicForm = new TQ();
                    KJ.Controls.Add(dynamicForm);
                    dynamicForm.K();
                }
                catch (Exception) {}
            }
            else if (selectedForm == global::A.OZ.R(68538) || selectedForm == global::A.OZ.R(68589))
            {
                // Change field labels based on the edition.
                if (JIR.O == VFR.StandardOffering)
                {
                    XK.Text = global::A.OZ.R(232280);
                    YK.Text = global::A.OZ.R(232389);
                    CK.Text = global::A.OZ.R(232561);
                    VK.Text = global::A.OZ.R(232733);
                }
                else
                {
                    XK.Text = global::A.OZ.R(232915);
                    YK.Text = global::A.OZ.R(233063);
                    CK.Text = global::A.OZ.R(233293);
                    VK.Text = global::A.OZ.R(233503);
                }

                // Show dynamic form.
                try
                {
                    GQ dynamicForm = new GQ();
                    KJ.Controls.Add(dynamicForm);
                    dynamicForm.R();
                }
                catch (Exception) {}
            }
            else if (selectedForm == global::A.OZ.R(68464) || selectedForm == global::A.OZ.R(68497))
            {
                // Change field labels based on the edition.
                if (JIR.O == VFR.StandardOffering)
                {
                    XK.Text = global::A.OZ.R(233725);
                    YK.Text = global::A.OZ.R(233784);
                    CK.Text = global::A.OZ.R(233899);
                    VK.Text = global::A.OZ.R(234006);
                }
                else
                {
                    XK.Text = global::A.OZ.R(234125);
                    YK.Text = global::A.OZ.R(234196);
                    CK.Text = global::A.OZ.R(234311);
                    VK.Text = global::A.OZ.R(234436);
                }

                // Show dynamic form.
                try
                {
                    JA dynamicForm = new JA();
                    KJ.Controls.Add(dynamicForm);
                    dynamicForm.K();
                }
                catch (Exception) { }
            }
            else if (selectedForm == global::A.OZ.R(68836))
            {
                allocationPage = new JG(EY);

                KJ.Visible = false;
                XK.Visible = false;
                NK.Visible = false;

                // Update the question display.
                if (JIR.O == VFR.StandardOffering) {QK.Text = global::A.OZ.R(234574);}
                else {QK.Text = global::A.OZ.R(234760);}
                // WK is cleared first so this JG is its only child. Subscribing QB lets later
                // changes in the page update Next, while the check below covers the page's state
                // at entry.
                WK.Controls.Clear();
                WK.Controls.Add(allocationPage);
                allocationPage.JI += QB;

                // Update the next button.
                if (allocationPage.ZI) {L.EnableNextButton = WizardControl.Status.Yes;}
                else
                {
                    // Force user to enter data on this page.
                    L.EnableNextButton = WizardControl.Status.No;
                }
            }

            // Check for saved value.
            savedValue = "";
            try {savedValue = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(234984)).ToString();}
            catch (Exception) {}
            // savedValue stays empty when the read throws. A value equal to neither recognised
            // string leaves both CK and VK unchecked; the two recognised strings are the ones WB
            // writes for CK and VK.
            if (savedValue.Equals(global::A.OZ.R(10859)))
            {
                CK.Checked = true;
                VK.Checked = false;
            }
            else if (savedValue.Equals(global::A.OZ.R(10866)))
            {
                VK.Checked = true;
                CK.Checked = false;
            }
            else
            {
                CK.Checked = false;
                VK.Checked = false;
            }
        }

        /// <summary>
        /// Handler for JG.JI: copies the page's ZI flag onto Next, so Next stays disabled until ZI
        /// becomes true.
        /// </summary>
        private void QB(JG page)
        {
            // Update the next button.
            if (page.ZI)
            {
                L.EnableNextButton = WizardControl.Status.Yes;
            }
            else
            {
                // Force user to enter data on this page.
                L.EnableNextButton = WizardControl.Status.No;
            }
        }

        /// <summary>
        /// Clears HY, then, unless AS is set, stores which of CK or VK is checked under the same
        /// section and field that OB reads. When neither is checked, a default string is written.
        /// </summary>
        private void WB(object sender, EventArgs e)
        {
            HY = false;
            if (AS) {return;}

            string value = global::A.OZ.R(234997);

            // Save the selected value.
            if (CK.Checked) {value = global::A.OZ.R(10859);}
            else if (VK.Checked) {value = global::A.OZ.R(10866);}
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(234984), value);
        }

        /// <summary>
        /// XB and YB keep CK and VK mutually exclusive: checking one unchecks the other and enables
        /// Next. Unchecking does nothing, so Next keeps its state.
        /// </summary>
        private void XB(object sender, EventArgs e)
        {
            if (CK.Checked)
            {
                VK.Checked = false;

                // Update the next button.
                L.EnableNextButton = WizardControl.Status.Yes;
            }
        }

        private void YB(object sender, EventArgs e)
        {
            if (VK.Checked)
            {
                CK.Checked = false;

                // Update the next button.
                L.EnableNextButton = WizardControl.Status.Yes;
            }
        }

        /// <summary>
        /// Runs the form setup: caption text substitutions, date ranges, a maximum size, the title
        /// or an FV call, the help path and the list contents, most chosen by the edition in JIR.O.
        /// The form's maximum height is kept 20 pixels below the primary screen's working area.
        /// </summary>
        private void CB(object sender, EventArgs e)
        {
            // Each caption gets every occurrence of one string replaced by another. Replace
            // returns a new string, so each result is assigned back.
            L.Title = L.Title.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            SQ.Text = SQ.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            CS.Text = CS.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            WT.Text = WT.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            WQ.Text = WQ.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            ZK.Text = ZK.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            IU.Text = IU.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            UU.Text = UU.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            YK.Text = YK.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            CU.Text = CU.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));
            YA.Text = YA.Text.Replace(global::A.OZ.R(164744), global::A.OZ.R(26242));

            // Page 1 - Forms
            NW.MaxDate = DateTime.Today;
            // MaxDate values are set before MinDate and Value so each assigned Value lies inside
            // its picker's range. DateTimePicker throws ArgumentOutOfRangeException when Value
            // falls outside MinDate to MaxDate.
            XQ.MaxDate = XQ.MaxDate = HW.MaxDate = XT.MaxDate = LT.MaxDate = IQ.MaxDate = new DateTime(2020, 12, 31);
            XQ.MinDate = NW.MinDate = HW.MinDate = XT.MinDate = LT.MinDate = IQ.MinDate = IQ.Value = new DateTime(2020, 1, 1);
            XQ.Value = HW.Value = XT.Value = LT.Value = new DateTime(2020, 12, 31);

            // Size the form based on the display.
            MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height - 20);

            // When JS is set, the title is built from a prefix, switched by JL.XI, plus an edition
            // suffix, and is assigned to both the form and L. Otherwise FV receives two values
            // read from EY.
            if (JS)
            {
                string titlePrefix = global::A.OZ.R(78919);

                if (global::A.JL.XI) {titlePrefix = global::A.OZ.R(78940);}

                // Check for standard or pro.
                if (JIR.O == VFR.StandardOffering) {Text = L.Title = titlePrefix + global::A.OZ.R(235002);}
                else {Text = L.Title = titlePrefix + global::A.OZ.R(235049);}
            }
            else {FV(EY.JK(global::A.OZ.R(5918), global::A.OZ.R(5935)), EY.JK(global::A.OZ.R(5918), global::A.OZ.R(5957)));}

            // Populate dynamic help file link.
            string helpPath;
            // The help path is the application's install directory plus an edition-specific tail.
            // Backslashes in it are turned into the platform's directory separator.
            helpPath = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
            if (JIR.O == VFR.StandardOffering)
            {
                helpPath += global::A.OZ.R(72459);
                helpPath = helpPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                JN.HelpNamespace = helpPath;
            }
            else
            {
                helpPath += global::A.OZ.R(72508);
                helpPath = helpPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                JN.HelpNamespace = helpPath;
            }

            // Populate combobox items.
            if (JIR.O == VFR.StandardOffering) // Standard
            {
                TJ.Items.Clear();
                TJ.Items.AddRange(K);
                XJ.Items.Clear();
                XJ.Items.AddRange(K);
            }
            else // PRO
            {
                TJ.Items.Clear();
                TJ.Items.AddRange(T);
                XJ.Items.Clear();
                XJ.Items.AddRange(T);
            }

            // PS and ZS get an empty first item as their reset value, so index 0 is blank and the
            // first entry from M or O sits at index 1.
            if (JIR.O == VFR.StandardOffering) // Standard
            {
                PS.Items.Clear();
                int index = PS.Items.Add(""); // The non-initialized or reset value.
                PS.Items.AddRange(M);
                ZS.Items.Clear();
                int resetIndex = ZS.Items.Add(""); // The non-initialized or reset value.
                ZS.Items.AddRange(M);
            }
            else // PRO
            {
                PS.Items.Clear();
                PS.Items.Add(""); // The non-initialized or reset value.
                PS.Items.AddRange(O);
                ZS.Items.Clear();
                ZS.Items.Add(""); // The non-initialized or reset value.
                ZS.Items.AddRange(O);
            }

            // Update form list.
            if (JIR.O == VFR.StandardOffering) // Standard
            {
                ZU.Items.Clear();
                ZU.Items.AddRange(M);
            }
            else // PRO
            {
                ZU.Items.Clear();
                ZU.Items.AddRange(O);
            }

            XM.Items.Clear();
            if (JIR.O == VFR.StandardOffering) {XM.Items.AddRange(N);}
            else {XM.Items.AddRange(Q);}

            // Page 2 - Adjustments
            WG.Items.Clear();
            if (JIR.O == VFR.StandardOffering) {WG.Items.AddRange(S);}
            else {WG.Items.AddRange(U);}

            // Page 3 - Credits
            VG.Items.Clear();
            if (JIR.O == VFR.StandardOffering) {VG.Items.AddRange(R);}
            else {VG.Items.AddRange(A);}

            // Page 4
            if (JIR.O == VFR.StandardOffering)
            {
                VH.Text = global::A.OZ.R(235096) + System.Convert.ToString(2019) + global::A.OZ.R(235191);
                KL.Text = KL.Text.Replace(global::A.OZ.R(46331), global::A.OZ.R(53099));
            }
            else
            {
                // In the professional edition HM takes MaxDate first, then Value, then MinDate, so
                // Value lies within range at each step. BY runs only after HM is configured.
                HM.MaxDate = new DateTime(2030, 12, 31);
                HM.Value = new DateTime(2021, 12, 31);
                HM.MinDate = new DateTime(2021, 1, 1);
                BY();

                KX.Visible = false;

                KL.Text = KL.Text.Replace(global::A.OZ.R(53110), global::A.OZ.R(53127));
            }
        }
    }
}
