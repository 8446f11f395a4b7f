/*
 * A welcome panel that holds a tab control with three pages. The pages are a browser page, a
 * console page holding a UM control, and a page holding a PM control inside a panel. setupTabs
 * must run first in the constructor because every later step uses the pages it creates. A static
 * JL.RI event drives updateYear, which removes or restores the last two tabs; Dispose detaches
 * that handler. Non-English sessions retitle the tabs on Load.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace A
{
    #region Class WelcomeScreen
    public class WelcomeScreen : System.Windows.Forms.UserControl {
        private Crownwood.Magic.Controls.TabPage pageLoader;
        private System.Windows.Forms.ImageList largeIcons;
        private System.Windows.Forms.TabControl popularTabs;
        private System.Windows.Forms.TabPage _pagePopularForms;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage _pageSettings;
        private System.Windows.Forms.TabPage _pageHelp;
        private System.Windows.Forms.Panel _panelSettings;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosted on the second tab; created and configured in the constructor.
        /// </summary>
        private UM _tabConsoleControl;
        /// <summary>
        /// Hosted in _panelSettings, which sits on the third tab.
        /// </summary>
        private PM _settingsOrUpdate;

        public delegate void PrintPreviewClickedHandler(object sender);
        public delegate void StateClickedHandler(object sender);
        public delegate void ShowFilingInstructionsHandler(object sender);

        public event ShowFilingInstructionsHandler showFilingInstructionsButtonEvent;
        public event StateClickedHandler stateClickedEvent;
        public event PrintPreviewClickedHandler printPreviewClickedEvent;

        /// <summary>
        /// The sizes are computed once here from the control's current size; the Resize handlers
        /// attached in setupTabs do nothing, so later resizing does not update them.
        /// </summary>
        public WelcomeScreen()
        {
            setupTabs();
            // Height minus 20 leaves room for the tab strip; every hosted control copies this
            // size.
            _pageHelp.Size = new Size(this.Width, this.Height - 20);
            TabPage page = popularTabs.TabPages[0];
            // The browser is added to the first tab but kept in no field, so nothing else here can
            // reach it.
            WebBrowser ie = new WebBrowser();
            ie.Size = _pageHelp.Size;
            page.Controls.Add(ie);
            tabPage3 = popularTabs.TabPages[1];
            _tabConsoleControl = new UM();
            _tabConsoleControl.JI(UM.VT.S);
            _tabConsoleControl.Size = _pageHelp.Size;
            tabPage3.Controls.Add(_tabConsoleControl);
            // setupTabs adds the pages in the order _pagePopularForms, tabPage3, _pageHelp, so
            // index 2 is _pageHelp; _pageSettings and _pageHelp name the same page.
            _pageSettings = popularTabs.TabPages[2];
            _settingsOrUpdate = new PM();
            _settingsOrUpdate.Size = _pageHelp.Size;
            _panelSettings.Size = _pageHelp.Size;
            _panelSettings.Controls.Add(_settingsOrUpdate);
            // JL.RI is static and outlives this control, which is why Dispose removes the handler.
            JL.RI += new JL.EW(updateYear);
        }

        /// <summary>
        /// Overrides the tab texts set in setupTabs; _pageHelp's text also shows on _pageSettings,
        /// since both name one page.
        /// </summary>
        private void setLanguageTexts() {
            _pagePopularForms.Text = OZ.R(342893);
            tabPage3.Text = OZ.R(342932);
            _pageHelp.Text = OZ.R(342989);
        }

        /// <summary>
        /// False removes the second and third tabs; true restores any that are missing.
        /// </summary>
        private void updateYear(bool showPages) {
            if (!showPages) {
                popularTabs.TabPages.Remove(tabPage3);
                popularTabs.TabPages.Remove(_pageSettings);
                return;
            }
            // Re-added pages go to the end. Because both are removed together, restoring them in
            // this order rebuilds the original tab order.
            if (!popularTabs.TabPages.Contains(tabPage3)) {
                popularTabs.TabPages.Add(tabPage3);
            }
            if (!popularTabs.TabPages.Contains(_pageSettings)) {
                popularTabs.TabPages.Add(_pageSettings);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                // A fresh delegate for the same method and target compares equal, so this removes
                // the handler added in the constructor.
                JL.RI -= new JL.EW(updateYear);
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Creates the tab pages and containers and lays them out, nesting the tab control inside
        /// pageLoader, which is this control's only direct child.
        /// </summary>
        private void setupTabs()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeScreen));
            pageLoader = new Crownwood.Magic.Controls.TabPage();
            popularTabs = new TabControl();
            _pagePopularForms = new TabPage();
            tabPage3 = new TabPage();
            _pageHelp = new TabPage();
            _panelSettings = new Panel();
            largeIcons = new ImageList(this.components);
            pageLoader.SuspendLayout();
            popularTabs.SuspendLayout();
            _pageHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLoader
            // 
            pageLoader.AutoScroll = true;
            pageLoader.BackColor = System.Drawing.SystemColors.Control;
            pageLoader.Controls.Add(popularTabs);
            pageLoader.Cursor = System.Windows.Forms.Cursors.Default;
            pageLoader.Location = new System.Drawing.Point(0, 0);
            pageLoader.Name = OZ.R(80833);
            pageLoader.Selected = false;
            pageLoader.Size = new System.Drawing.Size(1080, 717);
            pageLoader.TabIndex = 5;
            pageLoader.Title = OZ.R(80852);

            // This order fixes the TabPages indices that the constructor relies on: 0, 1 and 2.
            popularTabs.Controls.Add(_pagePopularForms);
            popularTabs.Controls.Add(tabPage3);
            popularTabs.Controls.Add(_pageHelp);
            popularTabs.Location = new System.Drawing.Point(0, 0);
            popularTabs.Name = OZ.R(80259);
            popularTabs.SelectedIndex = 0;
            popularTabs.Size = new System.Drawing.Size(1047, 685);
            popularTabs.SizeMode = TabSizeMode.FillToRight;
            popularTabs.TabIndex = 0;
            popularTabs.SelectedIndexChanged += new System.EventHandler(this.popularTabs_SelectedIndexChanged);
            _pagePopularForms.BackColor = System.Drawing.SystemColors.Control;
            _pagePopularForms.Location = new System.Drawing.Point(4, 22);
            _pagePopularForms.Name = OZ.R(271690);
            _pagePopularForms.Padding = new System.Windows.Forms.Padding(3);
            _pagePopularForms.Size = new System.Drawing.Size(1039, 659);
            _pagePopularForms.TabIndex = 0;
            _pagePopularForms.Text = OZ.R(343038);
            tabPage3.BackColor = System.Drawing.Color.LightGray;
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = OZ.R(343067);
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(1039, 659);
            tabPage3.TabIndex = 1;
            tabPage3.Text = OZ.R(343080);
            tabPage3.UseVisualStyleBackColor = true;
            _pageHelp.AutoScroll = true;
            _pageHelp.BackColor = System.Drawing.Color.LightGray;
            _pageHelp.Controls.Add(this._panelSettings);
            _pageHelp.Location = new System.Drawing.Point(4, 22);
            _pageHelp.Name = OZ.R(343113);
            _pageHelp.Size = new System.Drawing.Size(1039, 659);
            _pageHelp.TabIndex = 2;
            _pageHelp.Text = OZ.R(343134);
            _pageHelp.UseVisualStyleBackColor = true;
            _pageHelp.Resize += new System.EventHandler(this._pageHelp_Resize);
            _panelSettings.BackColor = System.Drawing.SystemColors.Control;
            _panelSettings.Location = new System.Drawing.Point(-4, 0);
            _panelSettings.Name = OZ.R(343163);
            _panelSettings.Size = new System.Drawing.Size(624, 553);
            _panelSettings.TabIndex = 0;

            // The image list is filled from the form's resources; these lines only load it and
            // assign it to no control.
            largeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(OZ.R(80282))));
            largeIcons.TransparentColor = System.Drawing.Color.Transparent;
            largeIcons.Images.SetKeyName(0, "");
            //  Setup the control
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(pageLoader);
            this.Name = OZ.R(343200);
            this.Size = new System.Drawing.Size(1098, 786);
            this.Load += new System.EventHandler(this.WelcomeScreen_Load);
            this.Resize += new System.EventHandler(this.WelcomeScreen_Resize);
            pageLoader.ResumeLayout(false);
            popularTabs.ResumeLayout(false);
            _pageHelp.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// English keeps the texts from setupTabs; every other language gets the texts from
        /// setLanguageTexts.
        /// </summary>
        private void WelcomeScreen_Load(object sender, System.EventArgs e) {
            if (JIR.O == VFR.English) {
                return;
            }
            setLanguageTexts();
        }

        #region Control Events
        private void WelcomeScreen_Resize(object sender, EventArgs e) {
        }
        private void _pageHelp_Resize(object sender, System.EventArgs e) {
        }
        private void popularTabs_SelectedIndexChanged(object sender, System.EventArgs e) {
        }
        #endregion Control Events
    }
    #endregion Class WelcomeScreen
}
