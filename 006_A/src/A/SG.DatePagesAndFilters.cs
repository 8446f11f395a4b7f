/*
 * Loads, validates and saves settings for several wizard pages of SG through EY: an optional
 * month-day date with linked numeric fields, an options page with an optional full date, two
 * colour pickers, a set of one-shot handlers, a dialog that adjusts NJ and WM, and input filters
 * that strip regex matches from text boxes. The load handlers VP and SE each run once per guard
 * flag (WY, LY), and the matching save handlers DP and RE clear that flag, so a page is reloaded
 * only after it has been saved. VP and DP use the same key pairs, as do SE and RE, so a stored
 * format changed on one side must change on the other. After loading, VP ends in FE, which calls
 * ZP, and SE ends in UE; both decide which wizard buttons of L are enabled.
 */
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Net.Http;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Menus;
using System.Linq;
using AppUICtrl;
using System.Text.RegularExpressions;
namespace A
{
    public partial class SG : System.Windows.Forms.Form
    {
        private void VP(object S, EventArgs U)
        {
            // WY makes the load run once; only DP sets it back to false, so VP does nothing again
            // until a save has happened.
            if (WY) return;
            WY = true;
            // The value is expected as four characters, the first two parsed as the month and the
            // last two as the day, the form DP writes under this key pair; any other length leaves
            // VT unchecked and XT disabled.
            string sTemp = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(88848)).ToString();
            if (sTemp.Length == 4)
            {
                int mi = Convert.ToInt32(sTemp.Substring(0, 2));
                int dy = Convert.ToInt32(sTemp.Substring(2, 2));
                VT.Checked = true;
                // Only month and day are stored, so the year is fixed at 2020; because 2020 is a
                // leap year, a stored month 2 with day 29 still forms a valid DateTime.
                XT.Value = new DateTime(2020, mi, dy);
            }
            else
            {
                VT.Checked = false;
                XT.Enabled = false;
            }
            // Same four-character month-day form; the numeric fields and checkboxes below are
            // loaded only together with it, and without it all of them are blanked or unchecked.
            sTemp = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(235584)).ToString();
            if (sTemp.Length == 4)
            {
                int mi = Convert.ToInt32(sTemp.Substring(0, 2));
                int dy = Convert.ToInt32(sTemp.Substring(2, 2));
                ZT.Checked = true;
                LT.Value = new DateTime(2020, mi, dy);
                // Each text field shows its stored number through the same format resource; QQ is
                // paired with VW and NQ with YW, the pairs ZP checks together.
                QQ.Text = String.Format(global::A.OZ.R(6199), EY.MK(global::A.OZ.R(45180), global::A.OZ.R(235603)).ToString());
                NQ.Text = String.Format(global::A.OZ.R(6199), EY.MK(global::A.OZ.R(45180), global::A.OZ.R(235614)).ToString());
                // CHECKBOX
                YW.Checked = EY.MK(global::A.OZ.R(45180), global::A.OZ.R(235625)).ToString().Equals(global::A.OZ.R(10859));
                // A box is checked only when its stored value equals the R(10859) resource, the
                // value DP writes for a checked box; anything else, including an empty value,
                // reads as unchecked.
                VW.Checked = EY.MK(global::A.OZ.R(45180), global::A.OZ.R(235642)).ToString().Equals(global::A.OZ.R(10859));
                // The CQ fields (SW and UW with their boxes ZQ and EQ) are loaded only while EP
                // holds; otherwise they keep whatever they held before.
                if (EP)
                {
                    CQ.Visible = true;
                    CQ.Enabled = true;
                    SW.Text = String.Format(global::A.OZ.R(6199), EY.MK(global::A.OZ.R(45180), global::A.OZ.R(229987)).ToString());
                    UW.Text = String.Format(global::A.OZ.R(6199), EY.MK(global::A.OZ.R(45180), global::A.OZ.R(229976)).ToString());
                    EQ.Checked = EY.MK(global::A.OZ.R(45180), global::A.OZ.R(235659)).ToString().Equals(global::A.OZ.R(10859));
                    ZQ.Checked = EY.MK(global::A.OZ.R(45180), global::A.OZ.R(235676)).ToString().Equals(global::A.OZ.R(10859));
                }
            }
            else
            {
                ZT.Checked = false;
                LT.Enabled = false;
                QQ.Text = NQ.Text = SW.Text = UW.Text = "";
                YW.Checked = VW.Checked = EQ.Checked = ZQ.Checked = false;
            }
            // Finish starts disabled when JS is set and enabled otherwise, before FE and ZP may
            // disable it again.
            if (JS)
            {
                L.EnableFinishButton = WizardControl.Status.No;
            }
            else L.EnableFinishButton = WizardControl.Status.Yes;
            // FE aligns LT, HQ and CQ with ZT and then runs ZP, so the buttons reflect the loaded
            // values at once.
            FE(null, null);
        }// VP()

        /// <summary>
        /// With ZT unchecked, Next and Cancel are enabled. With ZT checked, each number must parse
        /// to at least 0.0001 unless its paired box is checked, and the first failure disables
        /// Next, Finish and Cancel and returns.
        /// </summary>
        private void ZP()
        {
            if (!ZT.Checked)
            {
                L.EnableNextButton = WizardControl.Status.Yes;
                L.EnableCancelButton = WizardControl.Status.Yes;
            }
            else
            {
                L.EnableNextButton = WizardControl.Status.Yes;
                L.EnableCancelButton = WizardControl.Status.Yes;
                double d = 0;
                // Empty text, text Double.TryParse rejects, zero, negatives and anything below
                // 0.0001 all fail; "0.00005" parses but still fails, while "0.0001" passes.
                if (NQ.Text.Length == 0 || ((Double.TryParse(NQ.Text, out d) == false) || (d == 0) || (d < 0.0001)))
                {
                    // YW exempts NQ, so an empty or zero NQ is accepted while YW is checked.
                    if (YW.Checked == false)
                    {
                        L.EnableNextButton = WizardControl.Status.No;
                        L.EnableFinishButton = WizardControl.Status.No;
                        L.EnableCancelButton = WizardControl.Status.No;
                        return;
                    }
                }
                d = 0;
                // Same rule for QQ, with VW as its exemption.
                if (QQ.Text.Length == 0 || ((Double.TryParse(QQ.Text, out d) == false) || (d == 0) || (d < 0.0001)))
                {
                    if (VW.Checked == false)
                    {
                        L.EnableNextButton = WizardControl.Status.No;
                        L.EnableFinishButton = WizardControl.Status.No;
                        L.EnableCancelButton = WizardControl.Status.No;
                        return;
                    }
                }
                // SW and UW are checked only while EP holds, which is also when FE shows CQ; ZQ
                // exempts SW and EQ exempts UW.
                if (EP)
                {
                    d = 0;
                    if (SW.Text.Length == 0 || ((Double.TryParse(SW.Text, out d) == false) || (d == 0) || (d < 0.0001)))
                    {
                        if (ZQ.Checked == false)
                        {
                            L.EnableNextButton = WizardControl.Status.No;
                            L.EnableFinishButton = WizardControl.Status.No;
                            L.EnableCancelButton = WizardControl.Status.No;
                            return;
                        }
                    }
                    d = 0;
                    if (UW.Text.Length == 0 || ((Double.TryParse(UW.Text, out d) == false) || (d == 0) || (d < 0.0001)))
                    {
                        if (EQ.Checked == false)
                        {
                            L.EnableNextButton = WizardControl.Status.No;
                            L.EnableFinishButton = WizardControl.Status.No;
                            L.EnableCancelButton = WizardControl.Status.No;
                            return;
                        }
                    }
                }
            }
        }// ZP()

        /// <summary>
        /// Clears WY so that VP reloads the page next time, then writes each control back under the
        /// key pair VP reads it from.
        /// </summary>
        private void DP(object S, EventArgs U)
        {
            WY = false;
            if (VT.Checked)
            {
                // Month and day each get the R(9200) resource as a prefix when below 10 before
                // they are joined, giving the month-day string that VP splits after its second
                // character.
                string mmdd = (XT.Value.Month < 10 ? global::A.OZ.R(9200) : "") + Convert.ToString(XT.Value.Month) + (XT.Value.Day < 10 ? global::A.OZ.R(9200) : "") + Convert.ToString(XT.Value.Day);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(88848), 0, mmdd);
            }
            else EY.GA(global::A.OZ.R(5918), global::A.OZ.R(88848), 0, "");
            if (ZT.Checked)
            {
                string mmdd = (LT.Value.Month < 10 ? global::A.OZ.R(9200) : "") + Convert.ToString(LT.Value.Month) + (LT.Value.Day < 10 ? global::A.OZ.R(9200) : "") + Convert.ToString(LT.Value.Day);
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(235584), 0, mmdd);
                double d = 0;
                // On empty or unparsable text the stored number is 0, since Double.TryParse sets
                // its out value to 0 when it fails.
                if (NQ.Text.Length != 0) Double.TryParse(NQ.Text, out d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235614), 0, d);
                // Boxes are stored as R(10859) when checked and R(10866) otherwise; VP treats only
                // R(10859) as checked.
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235625), 0, YW.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(10866));
                d = 0;
                if (QQ.Text.Length != 0) Double.TryParse(QQ.Text, out d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235603), 0, d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235642), 0, VW.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(10866));
                // When EP is false the CQ controls are not read, and zeros and the unchecked value
                // overwrite whatever was stored for them before.
                if (EP)
                {
                    d = 0;
                    if (UW.Text.Length != 0) Double.TryParse(UW.Text, out d);
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235659), 0, EQ.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(10866));
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(229976), 0, d);
                    d = 0;
                    if (SW.Text.Length != 0) Double.TryParse(SW.Text, out d);
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(229987), 0, d);
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235676), 0, ZQ.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(10866));
                }
                else
                {
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(229976), 0, 0d);
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(229987), 0, 0d);
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235659), 0, global::A.OZ.R(10866));
                    EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235676), 0, global::A.OZ.R(10866));
                }
            }
            else
            {
                // With ZT unchecked the date is stored empty, which VP reads as unset because its
                // length is not 4, and every linked number and flag is reset.
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(235584), 0, "");
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235614), 0, 0d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235603), 0, 0d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(229976), 0, 0d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(229987), 0, 0d);
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235625), 0, global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235642), 0, global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235659), 0, global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(45180), global::A.OZ.R(235676), 0, global::A.OZ.R(10866));
            }
        }// DP()

        private void BP(object S, EventArgs U)
        {
            // NW is usable only while OW is checked.
            if (OW.Checked) NW.Enabled = true; else NW.Enabled = false;
        }

        private void PP(object S, EventArgs U)
        {
            // HW, AX and KW are usable together only while TW is checked.
            HW.Enabled = AX.Enabled = KW.Enabled = TW.Checked;
        }

        /// <summary>
        /// True when XM has its first or second entry selected, or when either of two EY.FU checks
        /// passes; VP, ZP, DP and FE use it to decide whether the CQ group is loaded, validated,
        /// saved and shown.
        /// </summary>
        private bool EP
        {
            get
            {
                if (XM.SelectedIndex == 0 || XM.SelectedIndex == 1) return true;
                if (EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840))) return true;
                if (EY.FU(global::A.OZ.R(46331), global::A.OZ.R(72152))) return true;
                return false;
            }
        }

        /// <summary>
        /// VP calls this with null arguments, so it must not rely on S or U; LT and HQ follow ZT,
        /// and CQ is shown and enabled only when ZT is checked and EP holds.
        /// </summary>
        private void FE(object S, EventArgs U)
        {
            LT.Enabled = ZT.Checked;
            HQ.Enabled = LT.Enabled;
            CQ.Visible=CQ.Enabled = LT.Enabled && EP;
            // ZP runs last so the buttons match the enabled state just set.
            ZP();
        }

        private void IE(object S, EventArgs U)
        {
            // XT follows VT, matching VP, which disables XT when no date is stored.
            XT.Enabled = VT.Checked;
        }
        private void SE(object S, EventArgs U)
        {
            // LY makes the load run once; RE clears it so the page reloads after a save.
            if (LY) return;
            LY = true;
            // DY stays true while options are set here, so IFI shows no message during the load.
            DY = true;
            // All seven options are cleared first so that only those matching the source below end
            // up checked.
            TL.Checked = ZN.Checked = DN.Checked = YQ.Checked = AM.Checked = SM.Checked = UM.Checked = false;
            DFR G = JIR.M;
            // With JS set the values come from JIR.M rather than from stored settings, and XL, WL
            // and QL are left as they are.
            if (JS)
            {
                // G.Q and G.W choose the options only when G.FI equals R(10859); otherwise ZN, YQ
                // and SM are checked as a fixed set.
                if (G.FI.Equals(global::A.OZ.R(10859)))
                {
                    if (G.Q == global::A.OZ.R(235693)) UM.Checked = true;
                    else if (G.Q == global::A.OZ.R(235702)) SM.Checked = true;
                    if (G.W == global::A.OZ.R(235693)) AM.Checked = true;
                    else if (G.W == global::A.OZ.R(235702)) YQ.Checked = true;
                }
                else
                {
                    ZN.Checked = YQ.Checked = SM.Checked = true;
                }
            }
            else
            {
                // The stored strings use R(12640) for UM or AM and R(12643) for SM or YQ, the
                // codes RE writes; any other value leaves both options of the pair unchecked.
                string sTemp = EY.JK(global::A.OZ.R(46280), global::A.OZ.R(235715));
                if (sTemp.Equals(global::A.OZ.R(12640))) UM.Checked = true;
                else if (sTemp.Equals(global::A.OZ.R(12643))) SM.Checked = true;
                sTemp = EY.JK(global::A.OZ.R(46280), global::A.OZ.R(235722));
                if (sTemp.Equals(global::A.OZ.R(12640))) AM.Checked = true;
                else if (sTemp.Equals(global::A.OZ.R(12643))) YQ.Checked = true;
                // The type code picks the option: 1 checks DN and loads its date, 3 checks TL, and
                // any other value, including the 0 that RE writes, checks ZN.
                int tp = EY.IK(global::A.OZ.R(46280), global::A.OZ.R(235729));
                if (tp == 1)
                {
                    sTemp = EY.JK(global::A.OZ.R(46280), global::A.OZ.R(235742));
                    // The date is stored as eight characters, four for the year and two each for
                    // month and day, as RE builds it; a value of any other length leaves HM
                    // unchanged.
                    if (sTemp.Length == 8)
                    {
                        int year = Convert.ToInt32(sTemp.Substring(0, 4));
                        int month = Convert.ToInt32(sTemp.Substring(4, 2));
                        int day = Convert.ToInt32(sTemp.Substring(6, 2));
                        // An impossible combination such as month 13 makes the DateTime
                        // constructor throw; the exception is swallowed, HM keeps its previous
                        // value, and DN is still checked.
                        try { HM.Value = new DateTime(year, month, day); } catch (Exception) { }
                    }
                    DN.Checked = true;
                }
                else if (tp == 3)
                {
                    TL.Checked = true;
                }
                else ZN.Checked = true;
                XL.Checked = WL.Checked = QL.Checked = false;
                // XL, WL and QL are set by separate substring tests on one stored string, so any
                // number of them can end up checked.
                sTemp = EY.JK(global::A.OZ.R(36816), global::A.OZ.R(235759));
                if (sTemp.Contains(global::A.OZ.R(12637))) XL.Checked = true;
                if (sTemp.Contains(global::A.OZ.R(12643))) WL.Checked = true;
                if (sTemp.Contains(global::A.OZ.R(12646))) QL.Checked = true;
            }
            // DY is cleared before UE so that later user changes show IFI's message again.
            DY = false;
            UE();
        }// SE()

        private void UE()
        {
            // Next and Finish are enabled together only when at least one of XL, WL and QL is
            // checked.
            L.EnableNextButton = L.EnableFinishButton = XL.Checked || WL.Checked || QL.Checked ? WizardControl.Status.Yes : WizardControl.Status.No;
        }// UE()


        private void RE(object S, EventArgs U)
        {
            // Clearing LY makes SE reload this page the next time it runs.
            LY = false;
            string sTemp = global::A.OZ.R(26305);
            EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235766), sTemp);
            if (! sTemp.Equals(global::A.OZ.R(26305)))
            {
                if (sTemp.Equals(global::A.OZ.R(235773)) || sTemp.Equals(global::A.OZ.R(235778)))
                {
                    EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235783), global::A.OZ.R(10859));
                    EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235796), global::A.OZ.R(10866));
                }
                else
                {
                    EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235783), global::A.OZ.R(10866));
                    EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235796), global::A.OZ.R(10859));
                }
            }
            else
            {
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235783), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235796), global::A.OZ.R(10866));
            }
            // The UM/SM pair is saved as R(12640), R(12643) or, when neither is checked, R(9200),
            // which SE matches to neither option; the AM/YQ pair below follows the same rule.
            sTemp = global::A.OZ.R(9200);
            if (UM.Checked) sTemp = global::A.OZ.R(12640); else if (SM.Checked) sTemp = global::A.OZ.R(12643);
            EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235715), sTemp);
            sTemp = global::A.OZ.R(9200);
            if (AM.Checked) sTemp = global::A.OZ.R(12640); else if (YQ.Checked) sTemp = global::A.OZ.R(12643);
            EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235722), sTemp);
            // DN takes precedence: its date, type 1 and the R(10859) flag are written, and the
            // method returns before TL and ZN are considered.
            if (DN.Checked)
            {
                // Month and day strings of one character get the R(9200) prefix so that, for a
                // four-digit year, the joined value has the eight-character form SE requires.
                string sTemp1 = HM.Value.Year.ToString(), sTemp2 = HM.Value.Month.ToString(), sTemp3 = HM.Value.Day.ToString();
                if (sTemp2.Length == 1) sTemp2 = global::A.OZ.R(9200) + sTemp2 ;
                if (sTemp3.Length == 1) sTemp3 = global::A.OZ.R(9200) + sTemp3 ;
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235742), sTemp1 + sTemp2 + sTemp3);
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235729), 1);
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235809), global::A.OZ.R(10859));
                return;
            }
            // TL stores type 3 and the R(10859) flag, and every other case stores type 0 and
            // R(10866); both clear the stored date, so a later SE finds no eight-character value.
            if (TL.Checked)
            {
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235729), 3);
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235809), global::A.OZ.R(10859));
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235742), "");
            }
            else
            {
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235729), 0);
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235809), global::A.OZ.R(10866));
                EY.GA(global::A.OZ.R(46280), global::A.OZ.R(235742), "");
            }
        }// RE


        /// <summary>
        /// UM and SM exclude each other through AE and KE, as AM and YQ do through JE and HE; ZN is
        /// available only while neither UM nor AM is checked, and it is unchecked as soon as it is
        /// disabled.
        /// </summary>
        private void AE(object S, EventArgs Z)
        {
            if (UM.Checked) SM.Checked = false;
            ZN.Enabled = !UM.Checked && !AM.Checked;
            if (!ZN.Enabled) ZN.Checked = false;
        }
        private void KE(object S, EventArgs Z)
        {
            if (SM.Checked) UM.Checked = false;
        }
        private void JE(object S, EventArgs Z)
        {
            if (AM.Checked) YQ.Checked = false;
            // Same ZN rule as in AE, so ZN reacts to changes of either UM or AM.
            ZN.Enabled = !UM.Checked && !AM.Checked;
            if (!ZN.Enabled) ZN.Checked = false;
        }
        private void HE(object S, EventArgs Z)
        {
            if (YQ.Checked) AM.Checked = false;
        }

        /// <summary>
        /// A chosen colour is applied to NO and to the static ThemeColor of the Crownwood
        /// TabControl, which is shared by all its instances; it is then stored as an ARGB integer
        /// and the form is repainted, while Cancel changes nothing.
        /// </summary>
        private void GE(object S, EventArgs Z)
        {
            ColorDialog CD = new ColorDialog();
            if (CD.ShowDialog(this) == DialogResult.OK)
            {
                NO.BackColor = CD.Color;
                Crownwood.Magic.Controls.TabControl.ThemeColor = CD.Color;
                EY.GA(global::A.OZ.R(5918), global::A.OZ.R(91047), 0, CD.Color.ToArgb());
                Refresh();
            }
            // The dialog is disposed on both the OK and the Cancel path.
            CD.Dispose();
        }// GE

        /// <summary>
        /// Works like GE but colours only OO, and stores through the EY.GA overload that takes
        /// EY.SU's index; when the index is -1 the colour is shown but not stored.
        /// </summary>
        private void TE(object S, EventArgs Z)
        {
            ColorDialog CD = new ColorDialog();
            if (CD.ShowDialog(this) == DialogResult.OK)
            {
                OO.BackColor = CD.Color;
                int kk = EY.SU;
                if (kk != -1) EY.GA(kk, global::A.OZ.R(5918), global::A.OZ.R(91047), 0, CD.Color.ToArgb());
            }
            CD.Dispose();
        }// TE

        /// <summary>
        /// ME through ZE share one pattern: only a call made while PX is false goes through,
        /// calling EV with a resource key and a member and then FY.TI with false and the same key.
        /// Nothing here sets PX back to false, so after any of the nine runs, all of them do
        /// nothing until PX is cleared.
        /// </summary>
        private void ME(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68278), PO);
                FY.TI(false, global::A.OZ.R(68278));
            }
        }// ME

        private void NE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68285), EO);
                FY.TI(false, global::A.OZ.R(68285));
            }
        }
        private void QE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68292), YN);
                FY.TI(false, global::A.OZ.R(68292));
            }
        }
        private void WE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68299), FN);
                FY.TI(false, global::A.OZ.R(68299));
            }
        }
        private void XE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68306), IN);
                FY.TI(false, global::A.OZ.R(68306));
            }
        }
        private void YE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68336), UN);
                FY.TI(false, global::A.OZ.R(68336));
            }
        }
        private void CE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68345), RN);
                FY.TI(false, global::A.OZ.R(68345));
            }
        }
        private void VE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68372), AN);
                FY.TI(false, global::A.OZ.R(68372));
            }
        }
        private void ZE(object S, EventArgs Z)
        {
            if (!PX)
            {
                PX = true;
                EV(global::A.OZ.R(68390), KN);
                FY.TI(false, global::A.OZ.R(68390));
            }
        }

        private void DE(object S, EventArgs Z)
        {
            bool pOk = JN.GetShowHelp(this);
        }

        /// <summary>
        /// The mode given to VN follows XM: index 0 or 1 gives 'M', 2 gives 'W', and any other
        /// index, including -1 when nothing is selected, gives 'S'; the branch below reads dlg.P
        /// after the dialog has closed.
        /// </summary>
        private void BE(object S, EventArgs Z)
        {
            VN dlg = new VN();
            if (XM.SelectedIndex == 0 || XM.SelectedIndex == 1) dlg.P = 'M';
            else if (XM.SelectedIndex == 2) dlg.P = 'W';
            else dlg.P = 'S';
            DialogResult dr = dlg.ShowDialog(this);
            if (dlg.P == 'S')
            {
                if (EY.FU(global::A.OZ.R(46331), global::A.OZ.R(72152)))
                {
                    global::A.YH.D();
                    // While the EY.UK value stays within 1e-06 of zero and the EY.MK value does
                    // not start with R(6189), the error message is shown and YH.D runs again; the
                    // loop ends once either condition changes.
                    while (EE((EY.UK(global::A.OZ.R(5918), global::A.OZ.R(55554)))) && !EY.MK(global::A.OZ.R(5918), global::A.OZ.R(72167)).ToString().StartsWith(global::A.OZ.R(6189)))
                    {
                        MessageBox.Show(this, XAU.O(WAU.RJ_2022_FORMER_PRACTITIONER), global::A.OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        global::A.YH.D();
                    }
                    // WM is disabled on both outcomes, and only NJ depends on this check.
                    if (EY.FU(global::A.OZ.R(46331), global::A.OZ.R(231332)))
                    {
                        NJ.Enabled = false;
                        WM.Enabled = false;
                    }
                    else
                    {
                        NJ.Enabled = true;
                        WM.Enabled = false;
                    }
                }
            }
            else if (dlg.P == 'W')
            {
                if (EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840)))
                {
                    NJ.Enabled = true;
                    // With JS set and WM unchecked, BZ, OV and BB run in that order after NJ has
                    // been enabled.
                    if (JS)
                    {
                        if (WM.Checked == false)
                        {
                            BZ();
                            OV();
                            BB();
                        }
                    }
                }
            }
            // The dialog is disposed after every branch.
            dlg.Dispose();
        }// BE

        /// <summary>
        /// Treats values strictly between -1e-06 and 1e-06 as zero: 5e-07 gives true, while 1e-06
        /// itself and 0.001 give false.
        /// </summary>
        private bool EE(double d) { return -1e-06 < d && d < 1e-06; }

        private void FFI(object S, EventArgs U)
        {
        }

        /// <summary>
        /// Shows an information message whose text depends on whether JIR.O is VFR.Fiscal; it
        /// returns silently while DY is set during SE.
        /// </summary>
        private void IFI()
        {
            if (DY) return;
            DialogResult dr = MessageBox.Show(
            JIR.O != VFR.Fiscal ? global::A.OZ.R(236644) : global::A.OZ.R(235820), global::A.OZ.R(237330), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SFI(object S, EventArgs U)
        {
            // HM is usable only while DN is checked; SFI, UFI and RFI each uncheck the other two
            // of DN, ZN and TL when their own option becomes checked.
            HM.Enabled = DN.Checked;
            if (DN.Checked)
            {
                ZN.Checked = TL.Checked = false;
                IFI();
            }
        }

        private void UFI(object S, EventArgs U)
        {
            // Checking ZN shows no message, unlike DN and TL.
            if (ZN.Checked) DN.Checked = TL.Checked = false;
        }

        private void RFI(object S, EventArgs U)
        {
            if (TL.Checked)
            {
                DN.Checked = ZN.Checked = false;
                IFI();
            }
        }

        private void AFI(object S, EventArgs U)
        {
            IQ.Enabled = SQ.Checked;
        }// AFI

        private void KFI(object S, KeyPressEventArgs U) // accepts only digits and control characters
        {
            TextBox tb = S as TextBox;
            if (Char.IsDigit(U.KeyChar) || Char.IsControl(U.KeyChar))
            {
                U.Handled = false;
                if (tb != null)
                {
                    // Only an empty box rejects '0': typing 1 and then 0 gives 10, while a 0 typed
                    // as the first character is discarded; Backspace and other control characters
                    // always pass.
                    if (tb.Text.Length == 0 && U.KeyChar == '0')
                    {
                        U.Handled = true; // a leading zero is not allowed
                    }
                }
            }
            else U.Handled = true;
        }

        private void JFI(string TwoChar, string OneChar)
        {
            // The fiscal variant joins OneChar with one resource and the other variant joins
            // TwoChar with another; each filter below passes its own pair.
            DialogResult dr = MessageBox.Show(JIR.O == VFR.Fiscal ? OneChar + global::A.OZ.R(237379) : TwoChar + global::A.OZ.R(237515));
        }

        private void HFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237602);
            Regex regex = new Regex(pattern);
            // The match is tested on the trimmed text, but Regex.Replace runs on the full text,
            // removing every match and keeping surrounding spaces.
            if (regex.IsMatch(GM.Text.Trim()))
            {
                JFI(global::A.OZ.R(237689), global::A.OZ.R(237720));
                GM.Text = Regex.Replace(GM.Text, pattern, string.Empty);
            }
        }

        private void GFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237761);
            Regex regex = new Regex(pattern);
            // GFI and TFI use the same pattern and differ only in the box they filter and the
            // message pair they pass.
            if (regex.IsMatch(MS.Text.Trim()))
            {
                JFI(global::A.OZ.R(237840), global::A.OZ.R(237863));
                MS.Text = Regex.Replace(MS.Text, pattern, string.Empty);
            }
        }

        private void TFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237761);
            Regex regex = new Regex(pattern);
            if (regex.IsMatch(QS.Text.Trim()))
            {
                JFI(global::A.OZ.R(237870), global::A.OZ.R(237889));
                QS.Text = Regex.Replace(QS.Text, pattern, string.Empty);
            }
        }

        private void MFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237900);
            Regex regex = new Regex(pattern);
            // Text whose trimmed form starts with the R(17202) resource is reported as well; if it
            // still starts with it after the matches are removed, the first character of the
            // untrimmed text is cut off. MFI and NFI report with the same messages, as do OFI and
            // QFI.
            if (regex.IsMatch(RI.Text.Trim()) || RI.Text.Trim().StartsWith(global::A.OZ.R(17202)))
            {
                JFI(global::A.OZ.R(237965), global::A.OZ.R(237994));
                RI.Text = Regex.Replace(RI.Text, pattern, string.Empty);
                if (RI.Text.Trim().StartsWith(global::A.OZ.R(17202))) RI.Text = RI.Text.Substring(1);
            }
        }

        private void OFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237900);
            Regex regex = new Regex(pattern);
            if (regex.IsMatch(AI.Text.Trim()) || AI.Text.Trim().StartsWith(global::A.OZ.R(17202)))
            {
                JFI(global::A.OZ.R(238007), global::A.OZ.R(238034));
                AI.Text = Regex.Replace(AI.Text, pattern, string.Empty);
                if (AI.Text.Trim().StartsWith(global::A.OZ.R(17202))) AI.Text = AI.Text.Substring(1);
            }
        }

        private void NFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237900);
            Regex regex = new Regex(pattern);
            if (regex.IsMatch(EJ.Text.Trim()) || EJ.Text.Trim().StartsWith(global::A.OZ.R(17202)))
            {
                JFI(global::A.OZ.R(237965), global::A.OZ.R(237994));
                EJ.Text = Regex.Replace(EJ.Text, pattern, string.Empty);
                if (EJ.Text.Trim().StartsWith(global::A.OZ.R(17202))) EJ.Text = EJ.Text.Substring(1);
            }
            // NFI and QFI run BB after filtering, whether or not anything was removed.
            BB();
        }// EJ

        private void QFI(object S, EventArgs U)
        {
            string pattern = global::A.OZ.R(237900);
            Regex regex = new Regex(pattern);
            if (regex.IsMatch(SH.Text.Trim()) || SH.Text.Trim().StartsWith(global::A.OZ.R(17202)))
            {
                JFI(global::A.OZ.R(238007), global::A.OZ.R(238034));
                SH.Text = Regex.Replace(SH.Text, pattern, string.Empty);
                if (SH.Text.Trim().StartsWith(global::A.OZ.R(17202))) SH.Text = SH.Text.Substring(1);
            }
            BB();
        }// SH

        private void WFI(object S, LinkLabelLinkClickedEventArgs U)
        {
            // The help target passed to Help.ShowHelp is chosen by whether JIR.O is VFR.Fiscal.
            if (JIR.O == VFR.Fiscal)
            {
                Help.ShowHelp(this, global::A.OZ.R(238053));
            }
            else
            {
                Help.ShowHelp(this, global::A.OZ.R(238321));
            }
        }

        private void LFI(object S, EventArgs U)
        {
            // FE also sets CQ.Enabled, so whichever of FE and LFI runs last decides it; XQ follows
            // only LQ.
            CQ.Enabled = LQ.Checked;
            XQ.Enabled = LQ.Checked;
        }
    }
}
