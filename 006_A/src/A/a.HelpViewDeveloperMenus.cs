/*
 * Part of the main form: event handlers that open modal dialogs after checks run in a fixed order,
 * builders for the View and Developer dropdown menus, one-time setup of a left-docked panel,
 * button style toggles, a vertical gradient painter and a stream-to-bitmap loader. Each dialog
 * handler stops at the first check that hits, showing a message through KO or YH or calling WH,
 * and only otherwise opens its dialog inside a using block. ZH records the checked zoom item in EI
 * from KJ. BH creates the docking manager once and later calls only show its contents again.
 */
using ZenleRex.TaxEngine;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace A
{
    public partial class a : Form, NH, JH
    {
        /// <summary>
        /// If JIR.VI() returns true, WH(this) runs instead of the dialog. Otherwise XK is shown
        /// modally and disposed when the using block ends.
        /// </summary>
        private void XH(object sender, EventArgs e)
        {
            if (JIR.VI())
            {
                WH(this);
                return;
            }
            using (XK xk = new XK())
            {
                DialogResult dr = xk.ShowDialog(this);
            }
        }

        /// <summary>
        /// The message text depends on whether JIR.O equals VFR.YE. The caption is fixed and the
        /// box offers only an OK button.
        /// </summary>
        private void YH()
        {
            MessageBox.Show(this, (JIR.O == VFR.YE) ? OZ.R(64221) : OZ.R(64102), OZ.R(64322), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Checks run in this order: the K flag, then JIR.VI(), then ApplicationStorage.UI(). The
        /// first one that hits shows its message or calls WH and returns.
        /// </summary>
        private void CH(object sender, EventArgs e)
        {
            if(K)
            {
                KO(OZ.R(64333), OZ.R(64390));
                return;
            }
            if (JIR.VI())
            {
                WH(this);
                return;
            }
            // Reads JIR.O and discards the value, so whatever its getter does runs before the
            // storage check.
            _ = JIR.O;
            if(ApplicationStorage.UI())
            {
                YH();
                return;
            }
            using (var dialog = new BA())
            {
                // BA is shown only when its M method returns true for this owner. Either way the
                // using block disposes it.
                if (dialog.M(this))
                {
                    DialogResult dr = dialog.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Follows the same early-return pattern as CH, but checks the Q flag and skips the
        /// JIR.VI() check.
        /// </summary>
        private void VH(object sender, EventArgs e)
        {

            if (Q)
            {
                KO(OZ.R(64443), OZ.R(64484));
                return;
            }
            if(ApplicationStorage.UI())
            {
                YH();
                return;
            }
            using (UO uo = new UO())
            {
                DialogResult dr = uo.ShowDialog(this);
            }
        }

    

        /// <summary>
        /// Builds the View menu. All six zoom items share the click handler DM.
        /// </summary>
        protected ToolStripMenuItem ZH()
        {
            var view = new ToolStripMenuItem(OZ.R(64519));
            var projectWindowToolStripMenuItem = new ToolStripMenuItem(OZ.R(64532), VI.N.Images[2]);
            var projectTreeToolStripMenuItem = new ToolStripMenuItem(OZ.R(64541), null);
            var f75ToolStripMenuItem = new ToolStripMenuItem(OZ.R(64558), null, DM);
            // Only the item whose value equals KJ is checked and stored in EI. For example, KJ =
            // 150 checks f150 alone. A value such as 110 matches none, so no item is checked and
            // EI keeps its previous value.
            if (KJ == 75)
            {
                f75ToolStripMenuItem.Checked = true;
                EI = f75ToolStripMenuItem;
            }
            var f100ToolStripMenuItem = new ToolStripMenuItem(OZ.R(64565), null, DM);
            if (KJ == 100)
            {
                f100ToolStripMenuItem.Checked = true;
                EI = f100ToolStripMenuItem;
            }
            var f125ToolStripMenuItem = new ToolStripMenuItem(OZ.R(64574), null, DM);
            if (KJ == 125)
            {
                f125ToolStripMenuItem.Checked = true;
                EI = f125ToolStripMenuItem;
            }
            var f150ToolStripMenuItem = new ToolStripMenuItem(OZ.R(64583), null, DM);
            if (KJ == 150)
            {
                f150ToolStripMenuItem.Checked = true;
                EI = f150ToolStripMenuItem;
            }
            var f175ToolStripMenuItem = new ToolStripMenuItem(OZ.R(64592), null, DM);
            if (KJ == 175)
            {
                f175ToolStripMenuItem.Checked = true;
                EI = f175ToolStripMenuItem;
            }
            var f200ToolStripMenuItem = new ToolStripMenuItem(OZ.R(64601), null, DM);
            if (KJ == 200)
            {
                f200ToolStripMenuItem.Checked = true;
                EI = f200ToolStripMenuItem;
            }
            // Each zoom item gets its own string Tag from OZ.R, set after the checked state is
            // decided.
            f75ToolStripMenuItem.Tag = OZ.R(64610);
            f100ToolStripMenuItem.Tag = OZ.R(64615);
            f125ToolStripMenuItem.Tag = OZ.R(64622);
            f150ToolStripMenuItem.Tag = OZ.R(64629);
            f175ToolStripMenuItem.Tag = OZ.R(64636);
            f200ToolStripMenuItem.Tag = OZ.R(64643);

            // FS and IS are kept in fields and share the handler RN. IS starts checked whatever
            // the current state is.
            FS = new ToolStripMenuItem(OZ.R(64650), null, RN);
            IS = new ToolStripMenuItem(OZ.R(64667), null, RN);

            IS.Checked = true;
           
            projectTreeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2] { IS, FS });
            projectWindowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[6] { f75ToolStripMenuItem, f100ToolStripMenuItem, f125ToolStripMenuItem, f150ToolStripMenuItem, f175ToolStripMenuItem, f200ToolStripMenuItem });
            view.DropDownItems.AddRange(new ToolStripItem[2] { projectWindowToolStripMenuItem, projectTreeToolStripMenuItem });
            return view;
            
        }

        /// <summary>
        /// Builds the Developer menu. Each item's Tag holds a b built from two OZ.R strings, and
        /// most pair the item's own text with a second string.
        /// </summary>
        protected ToolStripMenuItem DH()
        {
            var developer = new ToolStripMenuItem(OZ.R(64682));
            var editWebAPIToolStripMenuItem = new ToolStripMenuItem(OZ.R(64693), VI.N.Images[8], YM);
            var runDemo = new ToolStripMenuItem(OZ.R(64742), null, CM);
            var hiddenItem1 = new ToolStripMenuItem(OZ.R(64789), null, VM);
            var hiddenItem2 = new ToolStripMenuItem(OZ.R(64816), null, ZM);
            var i2020 = new ToolStripMenuItem(OZ.R(64837), null, WM);
            i2020.Tag = new b(OZ.R(64837), OZ.R(64882));
            var stillToBe2021 = new ToolStripMenuItem(OZ.R(64925), null, XM);

            developer.Tag = new b(OZ.R(64962), OZ.R(64971));
            editWebAPIToolStripMenuItem.Tag = new b(OZ.R(64693), OZ.R(64980));
            runDemo.Tag = new b(OZ.R(64742), OZ.R(65041));
            stillToBe2021.Tag = new b(OZ.R(64925), OZ.R(65094));
            hiddenItem1.Tag = new b(OZ.R(64789), OZ.R(65147));
            hiddenItem2.Tag = new b(OZ.R(64816), OZ.R(65174));

            var archiveMasterToolStripMenuItem = new ToolStripMenuItem(OZ.R(65209), null, LM);
            archiveMasterToolStripMenuItem.Tag = new b(OZ.R(65256), OZ.R(65301));

            // The eight-slot array holds five items and three separators, in the order shown.
            developer.DropDownItems.AddRange(new ToolStripItem[8] { runDemo, new ToolStripSeparator(), i2020, stillToBe2021, new ToolStripSeparator(), archiveMasterToolStripMenuItem, new ToolStripSeparator(), editWebAPIToolStripMenuItem });
            return developer;
        }


        /// <summary>
        /// The first call creates XI and the docking manager. Once OI is set, later calls only call
        /// ShowAllContents and return, so the events on XI are never wired twice.
        /// </summary>
        protected void BH()
        {
            if (OI != null)
            {
                OI.ShowAllContents();
                return;
            }
            // The UN panel is built over HJ, and its A and K events are routed to HN and VN.
            XI = new UN(HJ);
            XI.A += HN;
            XI.K += VN;
            OI = new Crownwood.Magic.Docking.DockingManager(this, Crownwood.Magic.Common.VisualStyle.IDE);
            // RU is the inner control and VS the outer control that docked windows arrange around.
            OI.InnerControl = RU;
            OI.OuterControl = VS;
            OI.CaptionFont = new Font(OZ.R(8946), 12.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            OI.ActiveTextColor = Color.White;
            OI.InactiveTextColor = Color.Black;
            Crownwood.Magic.Docking.Content content = OI.Contents.Add(XI, OZ.R(65352));
            // The floating size and the auto-hide size are both 250 by 400, and the floating
            // position is 150, 150.
            content.DisplaySize = new Size(250, 400);
            content.DisplayLocation = new Point(150, 150);
            content.AutoHideSize = new Size(250, 400);
            // With no close button, the panel can only be hidden or auto-hidden, not closed.
            content.CloseButton = false;
            (OI.AddContentWithState(content, Crownwood.Magic.Docking.State.DockLeft) as Crownwood.Magic.Docking.Window).RedockAllowed = false;
            // Publishes the panel through A.XT.AI so it can be reached outside this form.
            global::A.XT.AI = XI;
        }

        /// <summary>
        /// Ignores any sender that is not a Button. It pairs with EH, which sets the style back to
        /// Flat.
        /// </summary>
        private void PH(object sender, EventArgs e)
        {
            if (!(sender is Button button))
            {
                return;
            }
            button.FlatStyle = FlatStyle.Standard;
        }

        private void EH(object sender, EventArgs e)
        {
            if (!(sender is Button button))
            {
                return;
            }
            button.FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// Draws one horizontal line per pixel row and blends each ARGB channel linearly, from
        /// topColor on the first row to bottomColor on the last. For example, with a height of 3, a
        /// top alpha of 255 and a bottom alpha of 0, the rows get 255, 127 and 0, because integer
        /// division truncates.
        /// </summary>
        private void FG(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, System.Drawing.Color topColor, System.Drawing.Color bottomColor)
        {
            System.Drawing.Pen aPen = new System.Drawing.Pen(System.Drawing.Color.Empty);
            int comA;
            int comR;
            int comG;
            int comB;
            for (int level = 0; level < bounds.Height; level++)
            {
                // Math.Max(1, ...) avoids dividing by zero at a height of 1, and that single row
                // takes bottomColor. A height of zero or less draws nothing.
                comA = bottomColor.A + ((bounds.Height - 1) - level) * (topColor.A - bottomColor.A) / Math.Max(1, bounds.Height - 1);
                comR = bottomColor.R + ((bounds.Height - 1) - level) * (topColor.R - bottomColor.R) / Math.Max(1, bounds.Height - 1);
                comG = bottomColor.G + ((bounds.Height - 1) - level) * (topColor.G - bottomColor.G) / Math.Max(1, bounds.Height - 1);
                comB = bottomColor.B + ((bounds.Height - 1) - level) * (topColor.B - bottomColor.B) / Math.Max(1, bounds.Height - 1);
                aPen.Color = System.Drawing.Color.FromArgb(comA, comR, comG, comB);
                graphics.DrawLine(aPen, bounds.Left, bounds.Top + level, bounds.Right - 1, bounds.Top + level);

            }
        }

        /// <summary>
        /// Returns null on any exception, including an image that decodes but is not a Bitmap, so
        /// callers must check for null. The stream is not closed here.
        /// </summary>
        private System.Drawing.Bitmap IG(Stream stream)
        {
            try
            {
                return (System.Drawing.Bitmap)System.Drawing.Image.FromStream(stream);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
