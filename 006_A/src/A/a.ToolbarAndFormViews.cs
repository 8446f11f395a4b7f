/*
 * Builds and lays out the main window's toolbar and the list of form buttons, and opens and closes
 * the return's form and worksheet views. Toolbar buttons are placed left to right inside VS
 * through a shared running offset and kept in slots of P or in fields, with captions, tooltips and
 * images chosen by the JL.XI flag and the storage check. Form buttons are stacked down IU at a
 * fixed pitch, and their control indexes are kept in fields. Opening the views builds DI over the
 * first tab group of OS and routes its messages, and those of ZI when present, to XI; closing
 * releases DI and ZI and empties both tab groups.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace A
{
    public partial class a
    {
        /// <summary>
        /// When basicOnly is true, only P[0], P[1], P[10] and JI are created, and P[2] is set to
        /// null. Otherwise every button advances left by its width, so P[8] starts at 5 × 72 = 360,
        /// P[9] at 360 + 78 = 438 and P[11] at 438 + 96 = 534. Slot numbers in P therefore do not
        /// follow screen order.
        /// </summary>
        protected void CreateToolbarButtons(bool basicOnly)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            int left = 0;
            int width = 72;
            int height = VS.Height;

            P[0] = AddToolbarButton(assembly, OZ.R(65377), OZ.R(65394), 3, OZ.R(65409), OZ.R(65416), width, height, ref left, IT);
            P[1] = AddToolbarButton(assembly, OZ.R(65455), OZ.R(65474), 4, OZ.R(65489), OZ.R(65498), width, height, ref left, TT);
            // Cleared before the basicOnly check, so in basic mode this slot holds null and not an
            // earlier button.
            P[2] = null;

            if (!basicOnly)
            {
                P[2] = AddToolbarButton(assembly, OZ.R(65545), OZ.R(65564), 5, OZ.R(65579), OZ.R(65588), width, height, ref left, IM);
                P[3] = AddToolbarButton(assembly, OZ.R(65621), OZ.R(65564), 6, OZ.R(36349), OZ.R(65646), width, height, ref left, RO);
                P[4] = AddToolbarButton(assembly, OZ.R(65681), OZ.R(65704), 7, OZ.R(65704), OZ.R(65717), width, height, ref left, VO);
                P[8] = AddToolbarButton(assembly, OZ.R(65776), OZ.R(65807), 8, OZ.R(65807), OZ.R(65828), width + 6, height, ref left, PN);
                P[9] = AddToolbarButton(assembly, OZ.R(65901), OZ.R(65920), 9, OZ.R(65929), OZ.R(65964), width + 24, height, ref left, EN);
                P[9].Font = new Font(OZ.R(8946), 7.5f, FontStyle.Regular);
                P[11] = AddToolbarButton(assembly, OZ.R(66057), OZ.R(66086), 9, OZ.R(66086), OZ.R(66105), width, height, ref left, IQ);
                P[5] = AddToolbarButton(assembly, OZ.R(66174), OZ.R(65564), 10, OZ.R(66201), OZ.R(66218), width, height, ref left, JO);
                P[6] = AddToolbarButton(assembly, OZ.R(66303), OZ.R(66324), 11, OZ.R(66339), OZ.R(66350), width, height, ref left, ET);

                string serviceText;
                string serviceToolTip;
                // The same flag also decides further down whether the HI button is added at all.
                if (JL.XI)
                {
                    serviceText = OZ.R(53099);
                    serviceToolTip = OZ.R(66421);
                }
                else
                {
                    serviceText = OZ.R(46331);
                    serviceToolTip = OZ.R(66493);
                }
                P[7] = AddToolbarButton(assembly, OZ.R(66468), OZ.R(65564), 12, serviceText, serviceToolTip, width, height, ref left, HO);

                if (JL.XI)
                {
                    HI = AddToolbarButton(assembly, OZ.R(66544), OZ.R(66563), 13, OZ.R(66578), OZ.R(66599), width, height, ref left, OnOnlineServiceButtonClick);
                }
            }

            // Uses the same storage check as SetStorageButtonImage, so the tooltip matches the
            // image picked there.
            string storageToolTip = ZenleRex.TaxEngine.ApplicationStorage.UI() ? OZ.R(66740) : OZ.R(66811);
            // A null image resource makes AddToolbarButton take its image from
            // SetStorageButtonImage.
            P[10] = AddToolbarButton(assembly, null, OZ.R(66702), 13, OZ.R(66723), storageToolTip, width, height, ref left, LM);
            JI = AddToolbarButton(assembly, OZ.R(66872), OZ.R(66899), 14, OZ.R(64650), OZ.R(66922), width, height, ref left, RN);

            VS.Refresh();
        }

        /// <summary>
        /// Creates one button at the current left offset and adds left by width, so consecutive
        /// calls place buttons side by side. The button is added to VS and returned to the caller.
        /// If the resource stream is missing, the button simply has no image.
        /// </summary>
        private AHJ AddToolbarButton(Assembly assembly, string imageResource, string name, int tabIndex, string text, string toolTip, int width, int height, ref int left, EventHandler onClick)
        {
            AHJ button = new AHJ();
            if (imageResource != null)
            {
                // The resource name is the assembly's simple name followed directly by the given
                // suffix.
                Stream image = assembly.GetManifestResourceStream(assembly.GetName().Name + imageResource);
                if (image != null)
                {
                    button.Image = (Image)IG(image);
                }
            }
            else
            {
                SetStorageButtonImage(button, assembly);
            }
            button.Location = new Point(left, 0);
            left += width;
            button.Name = name;
            button.Size = new Size(width, height);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.GS = toolTip;
            button.KS = Color.Transparent;
            button.CS = Color.Transparent;
            button.HS = 1;
            button.RS = Color.RoyalBlue;
            button.ImageAlign = ContentAlignment.TopCenter;
            button.ZS = Color.Red;
            button.TextAlign = ContentAlignment.BottomCenter;
            button.ZI = true;
            button.Click += onClick;
            VS.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Falls back to the executing assembly when none is passed. If the chosen stream is
        /// missing, the button's current image is left unchanged.
        /// </summary>
        private void SetStorageButtonImage(AHJ button, Assembly assembly = null)
        {
            if (assembly == null)
            {
                assembly = Assembly.GetExecutingAssembly();
            }
            Stream image;
            if (ZenleRex.TaxEngine.ApplicationStorage.UI())
            {
                image = assembly.GetManifestResourceStream(assembly.GetName().Name + OZ.R(66981));
            }
            else
            {
                image = assembly.GetManifestResourceStream(assembly.GetName().Name + OZ.R(67006));
            }
            if (image != null)
            {
                button.Image = (Image)IG(image);
            }
        }

        /// <summary>
        /// Checks are made in a fixed order. When O is set, one of two messages is shown, chosen by
        /// whether JIR.O equals the default VFR, and the method stops. Otherwise the storage check
        /// chooses between YH and JL.BI.
        /// </summary>
        private void OnOnlineServiceButtonClick(object sender, EventArgs e)
        {
            if (O)
            {
                if (JIR.O == default(VFR))
                {
                    MessageBox.Show(this, OZ.R(67037), OZ.R(67459), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                MessageBox.Show(this, OZ.R(67478), OZ.R(68058), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ZenleRex.TaxEngine.ApplicationStorage.UI())
            {
                YH();
                return;
            }
            JL.BI();
        }

        private void OnOnlineServiceMenuClick(object sender, EventArgs e)
        {
            JL.PI();
        }

        /// <summary>
        /// Adds a flat 80×20 button to IU, with every button wired to the same KN handler. It
        /// returns the button's position in IU.Controls, which stays valid only until IU is cleared
        /// again.
        /// </summary>
        private int AddFormButton(string name, Point location)
        {
            AHJ button = new AHJ();
            button.HS = 10;
            button.RS = Color.DarkBlue;
            button.VS = Color.White;
            button.ZS = Color.Red;
            button.Font = new Font(OZ.R(6277), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.Location = location;
            button.Name = name;
            button.TS = true;
            button.LS = AHJ.UHJ.Flat;
            button.KS = Color.Transparent;
            button.CS = Color.Transparent;
            button.Size = new Size(80, 20);
            button.TabIndex = 2;
            button.Text = name;
            button.AS = Color.White;
            button.Click += KN;
            IU.Controls.Add(button);
            return IU.Controls.IndexOf(button);
        }

        /// <summary>
        /// Stacks buttons at x = 10 with a 25-pixel pitch, leaving a 5-pixel gap under each
        /// 20-pixel button. For example, the first three rows sit at 10, 35 and 60.
        /// </summary>
        private int AddFormButtonRow(string name, ref int top)
        {
            int index = AddFormButton(name, new Point(10, top));
            top += 25;
            return index;
        }

        private void OnShowDialogClick(object sender, EventArgs e)
        {
            VA dialog = new VA(global::A.AH.T());
            dialog.ShowDialog();
        }

        /// <summary>
        /// Only IU is cleared. Each call adds another 1×1000 spacer panel to TS without removing
        /// earlier ones.
        /// </summary>
        private void ResetFormButtonList()
        {
            IU.Controls.Clear();
            Panel spacer = new Panel();
            spacer.Size = new Size(1, 1000);
            TS.Controls.Add(spacer);
        }

        /// <summary>
        /// IU is emptied first, so the 18 indexes stored run from 0 (OU) to 17 (JR), and the last
        /// row sits at 10 + 17 × 25 = 435.
        /// </summary>
        protected void BuildFormList()
        {
            int top = 10;
            ResetFormButtonList();
            OU = AddFormButtonRow(OZ.R(68089), ref top);
            WU = AddFormButtonRow(OZ.R(68094), ref top);
            LU = AddFormButtonRow(OZ.R(68103), ref top);
            XU = AddFormButtonRow(OZ.R(68110), ref top);
            YU = AddFormButtonRow(OZ.R(68117), ref top);
            CU = AddFormButtonRow(OZ.R(68128), ref top);
            VU = AddFormButtonRow(OZ.R(68139), ref top);
            ZU = AddFormButtonRow(OZ.R(68148), ref top);
            DU = AddFormButtonRow(OZ.R(68165), ref top);
            BU = AddFormButtonRow(OZ.R(68178), ref top);
            PU = AddFormButtonRow(OZ.R(68193), ref top);
            EU = AddFormButtonRow(OZ.R(68198), ref top);
            FR = AddFormButtonRow(OZ.R(68209), ref top);
            IR = AddFormButtonRow(OZ.R(68220), ref top);
            UR = AddFormButtonRow(OZ.R(68231), ref top);
            AR = AddFormButtonRow(OZ.R(68236), ref top);
            KR = AddFormButtonRow(OZ.R(68247), ref top);
            JR = AddFormButtonRow(OZ.R(68254), ref top);
        }

        /// <summary>
        /// The first row is always added. The 17 further rows appear only when HJ.HU equals the
        /// compared string. No index is kept for any of these buttons.
        /// </summary>
        protected void BuildAlternateFormList()
        {
            int top = 10;
            ResetFormButtonList();
            AddFormButtonRow(OZ.R(68271), ref top);
            if (HJ.HU.Equals(OZ.R(55759)))
            {
                int[] labels = { 68278, 68285, 68292, 68299, 68306, 68313, 68320, 68327, 68336, 68345, 68354, 68363, 68372, 68381, 68390, 68399, 68408 };
                foreach (int label in labels)
                {
                    AddFormButtonRow(OZ.R(label), ref top);
                }
            }
        }

        /// <summary>
        /// Nothing happens if the first tab group of OS already holds more than one page. Otherwise
        /// VG runs before the views are built, and the hook runs last.
        /// </summary>
        protected void OpenReturnViews()
        {
            if ((OS.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf).TabPages.Count > 1)
            {
                return;
            }
            VG();
            CreateFormViews();
            AfterReturnViewsOpened();
        }

        /// <summary>
        /// YI is set before any teardown begins. Form views are closed before worksheet views.
        /// </summary>
        protected void CloseReturnViews()
        {
            YI = true;
            BeforeReturnViewsClosed();
            CloseFormViews();
            CloseWorksheetViews();
        }

        /// <summary>
        /// Empty hook that CloseReturnViews calls before anything is closed.
        /// </summary>
        protected void BeforeReturnViewsClosed()
        {
        }

        /// <summary>
        /// RJ is called only on an existing DI, while DI is cleared in every case. After that,
        /// UI.NK runs and the form tab pages are removed.
        /// </summary>
        protected void CloseFormViews()
        {
            if (DI != null)
            {
                DI.RJ();
            }
            DI = null;
            global::A.UI.NK();
            (OS.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf).TabPages.Clear();
        }

        /// <summary>
        /// Same sequence as CloseFormViews, but for ZI, which is cast to KI for the RJ call and for
        /// the worksheet tab group of QS.
        /// </summary>
        protected void CloseWorksheetViews()
        {
            if (this.ZI != null)
            {
                ((KI)this.ZI).RJ();
            }
            this.ZI = null;
            (QS.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf).TabPages.Clear();
        }

        /// <summary>
        /// Empty hook that OpenReturnViews calls after the views have been created.
        /// </summary>
        protected void AfterReturnViewsOpened()
        {
        }

        /// <summary>
        /// The order of steps matters here. DI is built over the tab host and ZK is called. DI is
        /// then handed to ZI through OA before DI.VA runs, and only after that are the message
        /// events subscribed. LayoutLock is set to true here and is not reset in this method.
        /// </summary>
        protected void CreateFormViews()
        {
            JN tabHost = new JN(OS.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf);
            OS.LayoutLock = true;
            DI = new UI(HJ, (FS)tabHost, this.FI, this.II);
            DI.ZK();
            if (this.ZI != null)
            {
                this.ZI.OA(DI);
            }
            DI.VA();
            DI.IS += new KI.AI(this.OnViewMessage);
            if (this.ZI != null)
            {
                ((KI)this.ZI).IS += new KI.AI(this.OnViewMessage);
            }
        }

        /// <summary>
        /// Passes each message raised by DI or ZI on to XI.DI unchanged.
        /// </summary>
        private void OnViewMessage(object sender, string message)
        {
            this.XI.DI(message);
        }
    }
}
