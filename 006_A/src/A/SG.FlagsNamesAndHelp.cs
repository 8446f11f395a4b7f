/*
 * These are event handlers and helpers for the SG form. They move values between the form's
 * controls and the store reached through EY.MK, EY.JK and EY.GA, each addressed by a pair of
 * resource keys from OZ.R. Two date checkbox and picker pairs are loaded from fixed-position digit
 * strings and written back in the same layout. Three checkboxes (XL, WL and QL) edit one token
 * string, where XL and WL each exclude QL, and each handler finishes by calling UE. Other handlers
 * show help pages selected by JIR.O, load an embedded text resource, filter text-box input and
 * open name dialogs.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using System.IO;
using System.Text;
using AppUICtrl;
using DataMatrix.net;
using System.Drawing.Imaging;
using SeriousBit.Licensing;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Net.Http;
using System.Net.Http.Headers;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Reflection;
using MagicLocalLibrary;
using PdfSharp.Drawing;
using Crownwood.Magic.Menus;
using TaxEngine;
using TaxFormGraphics;
using Points = PdfSharp.Drawing.XPoint;
using Point = System.Drawing.Point;
using System.Linq;
using NativeDatabase;
using Device = System.Drawing.Graphics;
namespace A {
   public partial class SG : Form {
      /// <summary>
      /// Enumeration with sixteen members, numbered 0 through 15 by default.
      /// </summary>
      private enum FG {
         S,
         U,
         R,
         A,
         K,
         T,
         M,
         O,
         N,
         Q,
         W,
         L,
         C,
         V,
         Z,
         D,
      }
      /// <summary>
      /// Enumeration with ten members, numbered 0 through 9 by default.
      /// </summary>
      private enum IG {
         S,
         U,
         R,
         A,
         K,
         T,
         M,
         O,
         N,
         Q,
      }
      /// <summary>
      /// Each field holds one distinct power of two, from 1 up to 2^31, so any set of them can be
      /// combined with bitwise OR into a single uint without overlap. The type must be uint because
      /// NI (2^31) is larger than int.MaxValue.
      /// </summary>
      private class EH {
         public EH() { }
         public static uint S = 1U, U = 2U, R = 4U, A = 8U, K = 16U, T = 32U, M = 64U, O = 128U, N = 256U, Q = 512U, W = 1024U, L = 2048U, C = 4096U, V = 8192U, Z = 16384U, D = 32768U, B = 65536U, P = 131072, E = 262144, FI = 524288, II = 1048576, UI = 2097152, RI = 4194304, AI = 8388608, KI = 16777216, JI = 33554432, HI = 67108864, GI = 134217728, TI = 268435456, MI = 536870912, OI = 1073741824, NI = 2147483648;
      }
      /// <summary>
      /// Fills both date sections from stored text laid out with the year in characters 0-3, the
      /// month in 4-5 and the day in 6-7. Any other length is treated as "not set": the checkbox is
      /// cleared and the picker is disabled. The try block discards an impossible month or day,
      /// which leaves NW at its previous value while OW stays checked. Setting MaxDate first stops
      /// the first picker from going past the current moment. The second picker only uses the
      /// stored month and day and places them in a fixed leap year, so a stored day of 29 in month
      /// 2 still builds a valid date. KW and AX are filled only when that second date is present.
      /// </summary>
      private void XFI(object sender, EventArgs e) {
         NW.MaxDate = System.DateTime.Now;
         var dateText = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(235320)).ToString();
         if (dateText.Length == 8) {
            int month = Convert.ToInt32(dateText.Substring(4, 2));
            int day = Convert.ToInt32(dateText.Substring(6, 2));
            int year = Convert.ToInt32(dateText.Substring(0, 4));
            OW.Checked = true;
            try {
               NW.Value = new System.DateTime(year, month, day);
            } catch (System.Exception) {
            }
         } else {
            OW.Checked = false;
            NW.Enabled = false;
         }
         dateText = EY.MK(global::A.OZ.R(5918), global::A.OZ.R(238561)).ToString();
         if (dateText.Length == 8) {
            int month = Convert.ToInt32(dateText.Substring(4, 2));
            int day = Convert.ToInt32(dateText.Substring(6, 2));
            TW.Checked = true;
            HW.Value = new System.DateTime(2020, month, day);
            KW.Text = string.Format(global::A.OZ.R(6199), EY.MK(global::A.OZ.R(5918), global::A.OZ.R(238590)).ToString());
            AX.Text = string.Format(global::A.OZ.R(6199), EY.MK(global::A.OZ.R(45180), global::A.OZ.R(238621)).ToString());
         } else {
            TW.Checked = false;
            HW.Enabled = false;
            KW.Text = AX.Text = "";
         }
      }
      /// <summary>
      /// Writes both date sections back in the layout that XFI parses by position. Months and days
      /// below 10 get an extra prefix string so the month and day stay at the offsets XFI reads. A
      /// second section's date text starts with a resource string in place of the year, because XFI
      /// ignores characters 0-3 there.
      /// </summary>
      private void YFI(object sender, EventArgs e) {
         if (OW.Checked) {
            var dateText = System.Convert.ToString(NW.Value.Year) + (NW.Value.Month < 10 ? global::A.OZ.R(9200) : "") + System.Convert.ToString(NW.Value.Month) + (NW.Value.Day < 10 ? global::A.OZ.R(9200) : "") + System.Convert.ToString(NW.Value.Day);
            // When EY.IU is true, a date at or before the first cutoff causes EY.KJ to be called
            // and OW to be unchecked. The method then returns before anything is stored, so the
            // second date section is not saved on this call either.
            if (EY.IU) {
               if (NW.Value <= new System.DateTime(2019, 12, 31)) {
                  EY.KJ(QAU.R, WAU.EV, global::A.OZ.R(26242));
                  OW.Checked = false;
                  return;
               };
            };
            // IS is set only when the new text differs from what is already stored. An unchanged
            // date therefore leaves IS as it was.
            if (!EY.MK(global::A.OZ.R(5918), global::A.OZ.R(235320)).ToString().Equals(dateText)) {
               IS = true;
            };
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(235320), 0, (object)dateText);
            // Under EY.IU, a date on or before the later cutoff is also copied to EY.UU under a
            // separate key. Further keys are written only when the date falls in the window
            // beginning after the first cutoff, and one more key depends on whether the date is
            // past the mid-point threshold.
            if (EY.IU) {
               if (NW.Value <= new System.DateTime(2020, 12, 31)) {
                  VIR linkedReturn = EY.UU;
                  linkedReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(235301), 0, (object)dateText);
                  if (NW.Value >= new System.DateTime(2020, 1, 1)) {
                     linkedReturn.GA(global::A.OZ.R(46331), global::A.OZ.R(229840), global::A.OZ.R(10859));
                     linkedReturn.GA(global::A.OZ.R(46331), global::A.OZ.R(72152), global::A.OZ.R(10859));
                     if (NW.Value > new System.DateTime(2020, 6, 30)) {
                        linkedReturn.GA(global::A.OZ.R(46331), global::A.OZ.R(231287), global::A.OZ.R(10859));
                     };
                     var applies = true;
                     linkedReturn.GA(global::A.OZ.R(46331), global::A.OZ.R(231317), applies ? global::A.OZ.R(10859) : global::A.OZ.R(10866));
                     linkedReturn.GA(global::A.OZ.R(46331), global::A.OZ.R(231332), global::A.OZ.R(10866));
                  };
                  linkedReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(72125), 0, (object)3);
               };
            };
         } else {
            // Unchecking OW clears the stored date. Under EY.IU it also clears the copy held by
            // EY.UU.
            if (EY.IU) {
               EY.UU.GA(global::A.OZ.R(5918), global::A.OZ.R(235301), 0, (object)"");
            };
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(235320), 0, (object)"");
         };
         if (TW.Checked) {
            var dateText = global::A.OZ.R(26242) + (HW.Value.Month < 10 ? global::A.OZ.R(9200) : "") + System.Convert.ToString(HW.Value.Month) + (HW.Value.Day < 10 ? global::A.OZ.R(9200) : "") + System.Convert.ToString(HW.Value.Day);
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(238561), 0, (object)dateText);
            // An empty amount box or text that cannot be parsed stores 0. A failed TryParse sets
            // its out value to 0.
            double amount = 0;
            if (KW.Text.Length != 0) {
               bool parsed = double.TryParse(KW.Text, out amount);
            };
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(238590), 0, (object)amount);
            amount = 0;
            if (AX.Text.Length != 0) {
               bool parsedOther = double.TryParse(AX.Text, out amount);
            };
            EY.GA(global::A.OZ.R(45180), global::A.OZ.R(238621), 0, (object)amount);
         } else {
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(238561), 0, (object)"");
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(238590), 0, (object)0d);
            EY.GA(global::A.OZ.R(45180), global::A.OZ.R(238621), 0, (object)0d);
         };
      }
      private void CFI(object sender, EventArgs e) {
         ZP();
      }
      private void VFI(object sender, EventArgs e) {
         AV();
      }
      /// <summary>
      /// When JL.XI is true, only an informational message is shown and the name cannot be edited.
      /// Otherwise the dialog starts from BW.Text, and on OK both BW and the stored value are
      /// updated. A form shown with ShowDialog is not disposed when it closes, which is why Dispose
      /// is called explicitly.
      /// </summary>
      private void ZFI(object sender, EventArgs e) {
         if (global::A.JL.XI) {
            System.Windows.Forms.DialogResult result = MessageBox.Show(JIR.O == VFR.S? global::A.OZ.R(239186) : global::A.OZ.R(238640),
            global::A.OZ.R(237330), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
         };
         XA dialog = new XA();
         dialog.C = BW.Text;
         if (dialog.ShowDialog(this) == DialogResult.OK) {
            BW.Text = dialog.C;
            EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229829), BW.Text);
         };
         dialog.Dispose();
      }
      private void DFI(object sender, LinkLabelLinkClickedEventArgs e) {
         if (JIR.O == VFR.U) Help.ShowHelp(this, global::A.OZ.R(99990));
         else Help.ShowHelp(this, global::A.OZ.R(100063));
      }
      /// <summary>
      /// A current XY whose II is true is kept as it is. Otherwise GL's child controls are replaced
      /// by a new WK anchored on all four sides, so it resizes with GL.
      /// </summary>
      private void BFI(object sender, EventArgs e) {
         if (XY != null) {
            if (XY.II) {
               return;
            };
         };
         GL.Controls.Clear();
         XY = new WK();
         XY.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         GL.Controls.Add(XY);
      }
      private void PFI(object sender, EventArgs e) {
      }
      /// <summary>
      /// When DY is true the handler does nothing at all. Checking XL removes QL's token and
      /// unchecks QL, then appends XL's token if it is missing. Contains and Replace match
      /// substrings, so Replace removes every occurrence of a token.
      /// </summary>
      private void EFI(object sender, EventArgs e) {
         if (DY) return;
         string flags = EY.JK(global::A.OZ.R(36816), global::A.OZ.R(235759));
         if (XL.Checked) {
            if (flags.Contains(global::A.OZ.R(12646))) {
               flags = flags.Replace(global::A.OZ.R(12646), "");
            };
            QL.Checked = false;
            if (!flags.Contains(global::A.OZ.R(12637))) {
               flags += global::A.OZ.R(12637);
               EY.GA(global::A.OZ.R(36816), global::A.OZ.R(235759), flags);
            };
         } else {
            if (flags.Contains(global::A.OZ.R(12637))) {
               flags = flags.Replace(global::A.OZ.R(12637), "");
               EY.GA(global::A.OZ.R(36816), global::A.OZ.R(235759), flags);
            };
         };
         // OL can be used only while XL is checked. The message that follows is chosen by the
         // stored value compared with OZ.R(10859) and by JIR.O, and it gets a suffix made from VY
         // and YY or from ZY and CY.
         OL.Enabled = XL.Checked;
         if (XL.Checked) {
            var isSet = EY.JK(global::A.OZ.R(45320), global::A.OZ.R(239588)).Equals(global::A.OZ.R(10859));
            var message = "";
            if (isSet) {
               message = JIR.O == VFR.S? global::A.OZ.R(239981) : global::A.OZ.R(239605);
            } else {
               message = JIR.O == VFR.S? global::A.OZ.R(240571) : global::A.OZ.R(240309);
            };
            MessageBox.Show(message + (JIR.O == VFR.S ? VY + YY : ZY + CY),
            global::A.OZ.R(237330), MessageBoxButtons.OK, MessageBoxIcon.Information);
         };
         UE();
      }
      /// <summary>
      /// Handles WL's token the same way EFI handles XL's: checking WL removes QL's token and
      /// unchecks QL.
      /// </summary>
      private void FII(object sender, EventArgs e) {
         if (DY) return;
         string flags = EY.JK(global::A.OZ.R(36816), global::A.OZ.R(235759));
         if (WL.Checked) {
            if (flags.Contains(global::A.OZ.R(12646))) {
               flags = flags.Replace(global::A.OZ.R(12646), "");
            };
            QL.Checked = false;
            if (!flags.Contains(global::A.OZ.R(12643))) {
               flags += global::A.OZ.R(12643);
               EY.GA(global::A.OZ.R(36816), global::A.OZ.R(235759), flags);
            };
         } else {
            if (flags.Contains(global::A.OZ.R(12643))) {
               flags = flags.Replace(global::A.OZ.R(12643), "");
               EY.GA(global::A.OZ.R(36816), global::A.OZ.R(235759), flags);
            };
         };
         // When the stored value does not match and the stored name has four or fewer characters,
         // message stays empty and only the formatted suffix is shown. The format argument is
         // empty only when WL's token is the only content of the flags after trimming.
         if (WL.Checked) {
            string name = EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229829));
            var isSet = EY.JK(global::A.OZ.R(45320), global::A.OZ.R(239588)).Equals(global::A.OZ.R(10859));
            var message = "";
            if (isSet) {
               message = JIR.O == VFR.S? global::A.OZ.R(241049) + VY : global::A.OZ.R(240785) + ZY;
            } else { 
               if (name.Length > 4) message = JIR.O == VFR.S? global::A.OZ.R(241551) + VY : global::A.OZ.R(241307) + ZY;
            };
            System.Windows.Forms.DialogResult result = MessageBox.Show(message + (JIR.O == VFR.S? string.Format(global::A.OZ.R(242370), (flags.Trim().Equals(global::A.OZ.R(12643)) ? "" : global::A.OZ.R(242520))) + global::A.OZ.R(242531) + YY : string.Format(global::A.OZ.R(241749), (flags.Trim().Equals(global::A.OZ.R(12643)) ? "" : global::A.OZ.R(241909))) + global::A.OZ.R(241922) + CY),
            global::A.OZ.R(237330), MessageBoxButtons.OK, MessageBoxIcon.Information);
         };
         UE();
      }
      /// <summary>
      /// Checking QL removes both the XL and WL tokens and unchecks both boxes, so QL cannot stay
      /// checked together with either of them. One of two messages is shown: the first when the
      /// stored value matches or the stored name is longer than four characters.
      /// </summary>
      private void III(object sender, EventArgs e) {
         if (DY) return;
         var flags = EY.JK(global::A.OZ.R(36816), global::A.OZ.R(235759));
         if (QL.Checked) {
            if (flags.Contains(global::A.OZ.R(12637))) {
               flags = flags.Replace(global::A.OZ.R(12637), "");
            };
            if (flags.Contains(global::A.OZ.R(12643))) {
               flags = flags.Replace(global::A.OZ.R(12643), "");
            };
            XL.Checked = WL.Checked = false;
            if (!flags.Contains(global::A.OZ.R(12646))) {
               flags += global::A.OZ.R(12646);
               EY.GA(global::A.OZ.R(36816), global::A.OZ.R(235759), flags);
            };
         } else {
            if (flags.Contains(global::A.OZ.R(12646))) {
               flags = flags.Replace(global::A.OZ.R(12646), "");
               EY.GA(global::A.OZ.R(36816), global::A.OZ.R(235759), flags);
            };
         };
         if (QL.Checked) {
            var name = EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229829));
            if (EY.JK(global::A.OZ.R(45320), global::A.OZ.R(239588)).Equals(global::A.OZ.R(10859)) || name.Length > 4) {
               MessageBox.Show(JIR.O == VFR.S? global::A.OZ.R(243679) : global::A.OZ.R(242905),
               global::A.OZ.R(237330), MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
               MessageBox.Show(JIR.O == VFR.S? global::A.OZ.R(244821) : global::A.OZ.R(244423),
               global::A.OZ.R(237330), MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
         };
         UE();
      }
      /// <summary>
      /// The name is stored only after OK and only when the dialog's text differs from the current
      /// value.
      /// </summary>
      private void SII(object sender, EventArgs e) {
         XA dialog = new XA();
         var currentName = EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229829));
         dialog.C = currentName;
         if (dialog.ShowDialog(this) == DialogResult.OK) {
            if (!dialog.C.Equals(currentName)) {
               EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229829), dialog.C);
            };
         };
         dialog.Dispose();
      }
      private void UII(object sender, EventArgs e) {
         EZ(sender, e);
      }
      private void RII(object sender, EventArgs e) {
         EZ(sender, e);
      }
      /// <summary>
      /// EL is visible only while UX is checked, and one of two resource strings is stored to
      /// record the checkbox state.
      /// </summary>
      private void AII(object sender, EventArgs e) {
         EL.Visible = UX.Checked;
         EY.GA(global::A.OZ.R(72685), global::A.OZ.R(72696), UX.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(72703));
      }
      private void KII(object sender, LinkLabelLinkClickedEventArgs e) {
         if (JIR.O == VFR.S)
            Help.ShowHelp(this, global::A.OZ.R(245177));
         else
            Help.ShowHelp(this, global::A.OZ.R(245557));
      }
      /// <summary>
      /// Builds the manifest resource name as the assembly name, a separator string and a file name
      /// chosen by JIR.O. The whole stream is read and decoded as UTF-8 into MX.DocumentText.
      /// GetManifestResourceStream returns null for an unknown name, and that failure, like any
      /// other, is caught and leaves MX unchanged.
      /// </summary>
      private void JII() {
         try {
            string resourceName = global::A.OZ.R(245977);
            if (JIR.O == VFR.U) resourceName = global::A.OZ.R(246010);
            Assembly assembly = Assembly.GetExecutingAssembly();
            string assemblyName = assembly.GetName().Name;
            Stream stream = assembly.GetManifestResourceStream(assemblyName + global::A.OZ.R(246043) + resourceName);
            byte[] buffer = new byte[stream.Length];
            stream.Position = 0;
            int read = stream.Read(buffer, 0, (int)stream.Length);
            MX.DocumentText = System.Text.Encoding.UTF8.GetString(buffer);
         } catch (System.Exception) {
         }
      }
      /// <summary>
      /// Strips every match of the resource pattern from the text box. Assigning Text resets the
      /// caret, so the saved SelectionStart is put back afterwards.
      /// </summary>
      private void HII(object sender, EventArgs e) {
         TextBox textBox = (TextBox)sender;
         int position = textBox.SelectionStart;
         textBox.Text = Regex.Replace(textBox.Text, global::A.OZ.R(246066), "");
         textBox.SelectionStart = position;
      }
      /// <summary>
      /// When the stored value equals OZ.R(91325), GX becomes read-only and JX shows an explanation
      /// in the language selected by JIR.O.
      /// </summary>
      private void GII(object sender, EventArgs e) {
         GX.Text = EY.JK(global::A.OZ.R(46331), global::A.OZ.R(229522));
         if (EY.JK(global::A.OZ.R(5918), global::A.OZ.R(229465)).Equals(global::A.OZ.R(91325))) {
            GX.Enabled = false;
            JX.Text = JIR.O == VFR.S? global::A.OZ.R(246451) : global::A.OZ.R(246093);
         };
      }
      /// <summary>
      /// Saves GX's text under the same keys GII loads it from.
      /// </summary>
      private void TII(object sender, EventArgs e) {
         EY.GA(global::A.OZ.R(46331), global::A.OZ.R(229522), GX.Text);
      }
      private void MII(object sender, LinkLabelLinkClickedEventArgs e) {
         if (JIR.O == VFR.S) Help.ShowHelp(this, global::A.OZ.R(246745));
         else Help.ShowHelp(this, global::A.OZ.R(246832));
      }
   }
}
